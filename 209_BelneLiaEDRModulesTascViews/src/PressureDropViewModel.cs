/*
 * Backs a pressure-drop options tab: it holds three localized labels, two edit view models and
 * four combo-box view models. InitViewModel stores the app, builds a metadata database path, loads
 * the labels and then creates each child view model from a property bag. Each child is created in
 * its own try block with an empty catch, so one that throws keeps its previous value (null on
 * first use) while the rest are still created. The label setters raise change notifications, so
 * bound text refreshes whenever LoadLanguage runs again.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TascViews
{
    public class PressureDropViewModel : BelneLia.EDR.Infrastructure.FormTabViewModelBase
    {
        /// <summary>
        /// The container goes to the base class; only the default caption is set here, and the
        /// child view models stay null until InitViewModel runs.
        /// </summary>
        public PressureDropViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Pressure Drop";
        }

        #region Properties
        /// <summary>
        /// Built by joining the service path and the relative file name directly, so the path
        /// returned by GetPath must end with a separator for the result to be a valid file path.
        /// </summary>
        public string MetaDBPath { get; private set; }     
          
        /// <summary>
        /// Edit view models bound to the PrDrMultHS and PrDrMultCS variables, created in
        /// InitViewModel with caption width 800.
        /// </summary>
        public EDREditViewModel PrDrMultHS { get; private set; }
        public EDREditViewModel PrDrMultCS { get; private set; }
        
        /// <summary>
        /// Combo-box view models created in InitViewModel with caption width 4500 and a zero image
        /// size.
        /// </summary>
        public EDRComboBoxViewModel PrDrCalcHS { get; private set; }
        public EDRComboBoxViewModel PrDrCalcCS { get; private set; }

        public EDRComboBoxViewModel PrDrCalcAccHS { get; private set; }
        public EDRComboBoxViewModel PrDrCalcAccCS { get; private set; }

        public EDREditViewModel FFEVelHdLoss { get; private set; }
        #endregion

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            //#additional code start
            App = pApp;

            string strAppName = "Tasc";

            // The as-cast gives null if ATVService is not an IATVService, and calling GetPath on
            // null throws outside any try block, so InitViewModel stops before any child view
            // model is created.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\Navigator_" + strAppName + @".mdb";

            // Labels are loaded before the children are created.
            LoadLanguage(pApp);
      
            try
            {
                // The bag tells the factory which tab owns the control, which variable to bind and
                // which array element to use (0, the first), plus the caption layout.
                EDRPropertyBag oPropertyBag = new EDRPropertyBag();             
                oPropertyBag.WriteProperty("TabViewModel", this);
                oPropertyBag.WriteProperty("Variable", "PrDrMultHS");
                oPropertyBag.WriteProperty("ElementInArray", 0);
                oPropertyBag.WriteProperty("CaptionWidth", 800);
                oPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                PrDrMultHS = EDREditViewModel.GetEDREditViewModel(pApp, oPropertyBag);

            }
            catch { }

            try
            {
                EDRPropertyBag oPropertyBag = new EDRPropertyBag();
                oPropertyBag.WriteProperty("TabViewModel", this);
                oPropertyBag.WriteProperty("Variable", "PrDrMultCS");
                oPropertyBag.WriteProperty("ElementInArray", 0);
                oPropertyBag.WriteProperty("CaptionWidth", 800);
                oPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                PrDrMultCS = EDREditViewModel.GetEDREditViewModel(pApp, oPropertyBag);

            }
            catch { }

            try
            {
                EDRPropertyBag oPropertyBag = new EDRPropertyBag();
                oPropertyBag.WriteProperty("TabViewModel", this);
                oPropertyBag.WriteProperty("Variable", "PrDrCalcHS");
                oPropertyBag.WriteProperty("ElementInArray", 0);
                // Combo boxes get a wider caption than the edits (4500 versus 800) and set both
                // image dimensions to 0; the edit bags leave these keys out.
                oPropertyBag.WriteProperty("CaptionWidth", 4500);
                oPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                oPropertyBag.WriteProperty("ImageHeight", 0);
                oPropertyBag.WriteProperty("ImageWidth", 0);
                PrDrCalcHS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oPropertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag oPropertyBag = new EDRPropertyBag();
                oPropertyBag.WriteProperty("TabViewModel", this);
                oPropertyBag.WriteProperty("Variable", "PrDrCalcCS");
                oPropertyBag.WriteProperty("ElementInArray", 0);
                oPropertyBag.WriteProperty("CaptionWidth", 4500);
                oPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                oPropertyBag.WriteProperty("ImageHeight", 0);
                oPropertyBag.WriteProperty("ImageWidth", 0);
                PrDrCalcCS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oPropertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag oPropertyBag = new EDRPropertyBag();
                oPropertyBag.WriteProperty("TabViewModel", this);
                oPropertyBag.WriteProperty("Variable", "PrDrCalcAccHS");
                oPropertyBag.WriteProperty("ElementInArray", 0);
                oPropertyBag.WriteProperty("CaptionWidth", 4500);
                oPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                oPropertyBag.WriteProperty("ImageHeight", 0);
                oPropertyBag.WriteProperty("ImageWidth", 0);
                PrDrCalcAccHS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oPropertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag oPropertyBag = new EDRPropertyBag();
                oPropertyBag.WriteProperty("TabViewModel", this);
                oPropertyBag.WriteProperty("Variable", "PrDrCalcAccCS");
                oPropertyBag.WriteProperty("ElementInArray", 0);
                oPropertyBag.WriteProperty("CaptionWidth", 4500);
                oPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                oPropertyBag.WriteProperty("ImageHeight", 0);
                oPropertyBag.WriteProperty("ImageWidth", 0);
                PrDrCalcAccCS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, oPropertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag oPropertyBag = new EDRPropertyBag();
                oPropertyBag.WriteProperty("TabViewModel", this);
                // Built the same way as the two edits above, with array element 0 and caption
                // width 800.
                oPropertyBag.WriteProperty("Variable", "FFEVelHdLoss");
                oPropertyBag.WriteProperty("ElementInArray", 0);
                oPropertyBag.WriteProperty("CaptionWidth", 800);
                oPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                FFEVelHdLoss = EDREditViewModel.GetEDREditViewModel(pApp, oPropertyBag);

            }
            catch { }

            //#additional code end
        }

        public override void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
        {
            // The base runs before the null check, so it receives pApp even when that is null; on
            // null, only the base runs and the three labels keep their previous text.
            base.LoadLanguage(pApp);

            if (pApp == null)
                return;          

            // Each label is looked up by application name, key and current language; the key
            // matches the property name it fills.
            PressureDropOptions = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "PressureDropOptions", pApp.Language);
            HotSide = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "HotSide", pApp.Language);
            ColdSide = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "ColdSide", pApp.Language);
        }

        #region Label

        /// <summary>
        /// Backing field for the tab's section heading text.
        /// </summary>
        private string _PressureDropOptions;
        public string PressureDropOptions
        {
            get
            {
                return _PressureDropOptions;
            }

            set
            {
                // The setter assigns and notifies every time, even when the new text equals the
                // old.
                _PressureDropOptions = value;
                // The string passed to Notify must match the property name exactly, or bindings to
                // this property will not refresh.
                Notify("PressureDropOptions");
            }
        }

        /// <summary>
        /// Backing field for the HotSide label, filled by LoadLanguage under the key "HotSide".
        /// </summary>
        private string _HotSide;
        public string HotSide
        {
            get
            {
                return _HotSide;
            }

            set
            {
                _HotSide = value;
                Notify("HotSide");
            }
        }

        /// <summary>
        /// Backing field for the ColdSide label, filled by LoadLanguage under the key "ColdSide".
        /// </summary>
        private string _ColdSide;
        public string ColdSide
        {
            get
            {
                return _ColdSide;
            }

            set
            {
                _ColdSide = value;
                Notify("ColdSide");
            }
        }

        #endregion

    }

}
