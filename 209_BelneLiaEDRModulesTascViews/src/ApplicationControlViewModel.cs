/*
 * Builds the view model behind the "Application Control" tab of the Tasc application.
 * InitViewModel stores the app, derives a metadata database path from the service path, and then
 * creates six combo box view models, each from a property bag that names one scalar variable. Each
 * combo is created inside its own empty catch, so a failing one stays null while the rest are
 * still built. The CallingProgram combo is disabled when the service reports StartUpMode 0.
 */
using System.Windows;
using ATVInterfacesVB;

using Microsoft.Practices.Unity;

using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Resources;
using BelneLia.EDR.Infrastructure.BasicDataTypes;


namespace BelneLia.EDR.Modules.TascViews
{
    public class ApplicationControlViewModel : FormTabViewModelBase
    {
        #region Variables
        /// <summary>
        /// Assigned the same app as App in InitViewModel, just before LoadLanguage runs.
        /// </summary>
        private IATVApp mApp = null;
        /// <summary>
        /// Has no body, so the call from InitViewModel changes nothing in this class.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {

        }

        #endregion

        #region constructor
        public ApplicationControlViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // Default caption and lookup key are the same text, so the tab shows "Application
            // Control" whether or not the key resolves.
            TabCaptionDefault = "Application Control";
            TabCaptionKey = "Application Control";
        }

        public override void InitViewModel(IATVApp pApp)
        {
            // A null app leaves every combo property null and MetaDBPath unset, so bindings to
            // them see nulls.
            if (pApp == null)
                return;

            App = pApp;

            var AppName = "Tasc";
            // Plain concatenation assumes GetPath ends with a separator: for a service path ending
            // in a backslash the result is that path plus DAT\MDB\Navigator_Tasc.mdb. This runs
            // outside any try, so a failing cast or call stops the whole method before any combo
            // is built.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\" +
                         "Navigator_" + AppName + ".mdb";

            mApp = pApp;
            LoadLanguage(pApp);

            try
            {
                // Bag settings shared by all six combos: Variable names the bound scalar,
                // ElementInArray 0 selects its first element, the caption is collapsed, and zero
                // image sizes mean no image.
                EDRPropertyBag myEDRPropertyBag7 = new EDRPropertyBag();
                myEDRPropertyBag7.WriteProperty("TabViewModel", this);
                myEDRPropertyBag7.WriteProperty("Variable", "Calc_PropRecalc");
                myEDRPropertyBag7.WriteProperty("ElementInArray", 0);
                myEDRPropertyBag7.WriteProperty("CaptionWidth", 3500);
                myEDRPropertyBag7.WriteProperty("CaptionVisibility", CBCaptionStyle.Collapsed);
                myEDRPropertyBag7.WriteProperty("ImageHeight", 0);
                myEDRPropertyBag7.WriteProperty("ImageWidth", 0);

                // The property is assigned only if the factory returns; an exception leaves it
                // null and moves on to the next combo.
                Calc_PropRecalc = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, myEDRPropertyBag7);

            }
            catch { }


            try
            {
                EDRPropertyBag myEDRPropertyBag9 = new EDRPropertyBag();
                myEDRPropertyBag9.WriteProperty("TabViewModel", this);
                myEDRPropertyBag9.WriteProperty("Variable", "OutputRepMess");
                myEDRPropertyBag9.WriteProperty("ElementInArray", 0);
                myEDRPropertyBag9.WriteProperty("CaptionWidth", 3500);
                myEDRPropertyBag9.WriteProperty("CaptionVisibility", CBCaptionStyle.Collapsed);
                myEDRPropertyBag9.WriteProperty("ImageHeight", 0);
                myEDRPropertyBag9.WriteProperty("ImageWidth", 0);

                OutputRepMess = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, myEDRPropertyBag9);

            }
            catch { }

            try
            {
                EDRPropertyBag myEDRPropertyBag10 = new EDRPropertyBag();
                myEDRPropertyBag10.WriteProperty("TabViewModel", this);
                myEDRPropertyBag10.WriteProperty("Variable", "Calc_RecapStorage");
                myEDRPropertyBag10.WriteProperty("ElementInArray", 0);
                // This combo alone uses a caption width of 4500 instead of 3500.
                myEDRPropertyBag10.WriteProperty("CaptionWidth", 4500);
                myEDRPropertyBag10.WriteProperty("CaptionVisibility", CBCaptionStyle.Collapsed);
                myEDRPropertyBag10.WriteProperty("ImageHeight", 0);
                myEDRPropertyBag10.WriteProperty("ImageWidth", 0);

                Calc_RecapStorage = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, myEDRPropertyBag10);

            }
            catch { }


            try
            {
                EDRPropertyBag myEDRPropertyBag23 = new EDRPropertyBag();
                myEDRPropertyBag23.WriteProperty("TabViewModel", this);
                myEDRPropertyBag23.WriteProperty("Variable", "Calc_FullOutput");
                myEDRPropertyBag23.WriteProperty("ElementInArray", 0);
                myEDRPropertyBag23.WriteProperty("CaptionWidth", 3500);
                myEDRPropertyBag23.WriteProperty("CaptionVisibility", CBCaptionStyle.Collapsed);
                myEDRPropertyBag23.WriteProperty("ImageHeight", 0);
                myEDRPropertyBag23.WriteProperty("ImageWidth", 0);

                Calc_FullOutput = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, myEDRPropertyBag23);

            }
            catch { }

            try
            {
                EDRPropertyBag myEDRPropertyBag55 = new EDRPropertyBag();
                myEDRPropertyBag55.WriteProperty("TabViewModel", this);
                myEDRPropertyBag55.WriteProperty("Variable", "Calc_UseComposition");
                myEDRPropertyBag55.WriteProperty("ElementInArray", 0);
                myEDRPropertyBag55.WriteProperty("CaptionWidth", 3500);
                myEDRPropertyBag55.WriteProperty("CaptionVisibility", CBCaptionStyle.Collapsed);
                myEDRPropertyBag55.WriteProperty("ImageHeight", 0);
                myEDRPropertyBag55.WriteProperty("ImageWidth", 0);

                Calc_UseComposition = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, myEDRPropertyBag55);

            }
            catch { }

            try
            {
                EDRPropertyBag myEDRPropertyBag75 = new EDRPropertyBag();
                myEDRPropertyBag75.WriteProperty("TabViewModel", this);
                myEDRPropertyBag75.WriteProperty("Variable", "CallingProgram");
                myEDRPropertyBag75.WriteProperty("ElementInArray", 0);
                myEDRPropertyBag75.WriteProperty("CaptionWidth", 3500);
                myEDRPropertyBag75.WriteProperty("CaptionVisibility", CBCaptionStyle.Collapsed);
                myEDRPropertyBag75.WriteProperty("ImageHeight", 0);
                myEDRPropertyBag75.WriteProperty("ImageWidth", 0);

                CallingProgram = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, myEDRPropertyBag75);
                // This check sits inside the same try, so an exception here is swallowed after
                // CallingProgram has already been assigned.
                if ((pApp.ATVService as IATVService).StartUpMode == 0)
                    CallingProgram.Enabled = false;
            }
            catch { }
        }
        #endregion


        #region Properties
        /// <summary>
        /// Written only through the private setter, which InitViewModel calls.
        /// </summary>
        private string metaDBPath;
        public string MetaDBPath
        {
            get { return metaDBPath; }
            private set
            {
                metaDBPath = value;
            }
        }

        /// <summary>
        /// The combo setters below are private and raise no notification here, so each value is
        /// fixed once InitViewModel has run.
        /// </summary>
        private EDRComboBoxViewModel _Calc_PropRecalc;
        public EDRComboBoxViewModel Calc_PropRecalc
        {
            get { return _Calc_PropRecalc; }
            private set { _Calc_PropRecalc = value; }
        }
        
        private EDRComboBoxViewModel _OutputRepMess;
        public EDRComboBoxViewModel OutputRepMess
        {
            get { return _OutputRepMess; }
            private set { _OutputRepMess = value; }
        }

        private EDRComboBoxViewModel _Calc_RecapStorage;
        public EDRComboBoxViewModel Calc_RecapStorage
        {
            get { return _Calc_RecapStorage; }
            private set { _Calc_RecapStorage = value; }
        }

        private EDRComboBoxViewModel _Calc_FullOutput;
        public EDRComboBoxViewModel Calc_FullOutput
        {
            get { return _Calc_FullOutput; }
            private set { _Calc_FullOutput = value; }
        }

        private EDRComboBoxViewModel _Calc_UseComposition;
        public EDRComboBoxViewModel Calc_UseComposition
        {
            get { return _Calc_UseComposition; }
            private set { _Calc_UseComposition = value; }
        }

        private EDRComboBoxViewModel _CallingProgram;
        public EDRComboBoxViewModel CallingProgram
        {
            get { return _CallingProgram; }
            private set { _CallingProgram = value; }
        }
        #endregion Properties

    }
}
