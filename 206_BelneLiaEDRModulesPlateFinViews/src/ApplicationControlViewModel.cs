/*
 * Builds combo-box view models for six application-level control variables of the PlateFin
 * application when the host calls InitViewModel with the running application. Each combo box is
 * made the same way: a fresh EDRPropertyBag names the owning tab, the application variable to
 * bind, element 0 of that variable, a caption width of 2000, a shown caption and a zero-sized
 * image, and EDRComboBoxViewModel.GetEDRComboBoxViewModel turns the bag and the application into
 * the view model. Each creation sits in its own try with an empty catch, so one failure leaves
 * only that property null and the later ones are still built. CallingProgram is also disabled when
 * the service reports the eStartExe start-up mode.
 */
namespace BelneLia.EDR.Modules.PlateFinViews
{
    using BelneLia.EDR.Components.UtilityForms;
    using BelneLia.EDR.Infrastructure;
    using BelneLia.EDR.Infrastructure.BasicDataTypes;
    using BelneLia.EDR.Infrastructure.CommonViewModel;
    using BelneLia.EDR.Infrastructure.ErrorReporter;
    using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
    using BelneLia.EDR.Infrastructure.Helper;
    using Microsoft.Practices.Composite.Presentation.Events;
    using Microsoft.Practices.Unity;
    using Microsoft.Win32;
    using System.Windows;
    using System.Windows.Media.Animation;
    using System.Windows.Shapes;

    /// <summary>
    /// Class which contains all general properties of the application 
    /// </summary>
    public class ApplicationControlViewModel : FormTabViewModelBase
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationControlViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Default caption for this tab; FormTabViewModelBase decides how it is used.
            TabCaptionDefault = "Application Control";
        }
        #endregion    
    
        #region Properties
        /// <summary>
        /// Path of metadata files of this application
        /// </summary>
        public string MetaDBPath
        {
            // Null until InitViewModel runs; after that it holds the navigator metadata database
            // path built from the service path.
            get;
            private set;
        }

        /// <summary>
        /// View model for controlling the RunMode 
        /// </summary>
        public EDRComboBoxViewModel Calc_PropRecalc
        {
            // Null until InitViewModel runs, and stays null if its factory call throws, because
            // the surrounding catch swallows the error; the same holds for every combo-box
            // property in this class.
            get;
            private set;
        }

        /// <summary>
        /// View model for controlling the OutputReportMessage
        /// </summary>
        public EDRComboBoxViewModel OutputRepMess 
        { 
            get;
            private set;

        }

        /// <summary>
        /// View model for controlling the RecapStorage
        /// </summary>
        public EDRComboBoxViewModel Calc_RecapStorage 
        {
            get;
            private set;
        }

        /// <summary>
        /// View model for controlling the FullOutput
        /// </summary>
        public EDRComboBoxViewModel Calc_FullOutput 
        { 
            get;
            private set; 
        }

        /// <summary>
        /// View model for controlling the UseComposition
        /// </summary>
        public EDRComboBoxViewModel Calc_UseComposition
        {
            get;
            private set;

        }

        /// <summary>
        /// View model for controlling the CallingProgram
        /// </summary>
        public EDRComboBoxViewModel CallingProgram
        {
            // Unlike the other five boxes, this one is disabled after creation when the
            // application was started in eStartExe mode.
            get;
            private set;

        }
        #endregion    
        
        #region methods

        /// <summary>
        /// Initialize View Model
        /// </summary>        
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            string appssName = "PlateFin";
            // The service path is joined directly to the relative part with no separator added: if
            // GetPath returned "C:\X\", the result is "C:\X\DAT\MDB\Navigator_PlateFin.mdb".
            MetaDBPath = ((ATVInterfacesVB.IATVService)pApp.ATVService).GetPath() + @"DAT\MDB\Navigator_" + appssName + ".mdb";

            // Each control gets its own try block so that an exception while building one combo
            // box does not stop the remaining ones from being created.
            try
            {
                // --------- Style -------------
                EDRPropertyBag propBag = new EDRPropertyBag();
                // The bag passes this view model as the owning tab, so the created combo box is
                // tied to this tab rather than to a new one.
                propBag.WriteProperty("TabViewModel", this);
                // The "Variable" string must match the application variable name exactly; here it
                // is the same text as the property name that receives the result.
                propBag.WriteProperty("Variable", "Calc_PropRecalc");
                propBag.WriteProperty("ElementInArray", 0);
                // Every combo box on this tab uses the same caption width of 2000 and hides no
                // caption.
                propBag.WriteProperty("CaptionWidth", 2000);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propBag.WriteProperty("ImageHeight", 0);
                propBag.WriteProperty("ImageWidth", 0);
                
                // The factory reads the bag written above; all seven entries are written before
                // this call.
                Calc_PropRecalc = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch { }

            try
            {
                // --------- Style -------------
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "OutputRepMess");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 2000);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propBag.WriteProperty("ImageHeight", 0);
                propBag.WriteProperty("ImageWidth", 0);
                
                OutputRepMess = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch { }

            try
            {
                // --------- Style -------------
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "Calc_RecapStorage");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 2000);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propBag.WriteProperty("ImageHeight", 0);
                propBag.WriteProperty("ImageWidth", 0);
                
                Calc_RecapStorage = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch { }

            try
            {
                // --------- Style -------------
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "Calc_FullOutput");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 2000);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propBag.WriteProperty("ImageHeight", 0);
                propBag.WriteProperty("ImageWidth", 0);
                
                Calc_FullOutput = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch { }

            try
            {
                // --------- Style -------------
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "Calc_UseComposition");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 2000);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propBag.WriteProperty("ImageHeight", 0);
                propBag.WriteProperty("ImageWidth", 0);
                
                Calc_UseComposition = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch { }

            try
            {
                // --------- Style -------------
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "CallingProgram");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionWidth", 2000);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Show);
                propBag.WriteProperty("ImageHeight", 0);
                propBag.WriteProperty("ImageWidth", 0);                
                CallingProgram = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);

                // The `as` cast gives null if ATVService is not an IATVService; the next line
                // would then throw, the catch would swallow it, and CallingProgram would stay
                // assigned but enabled.
                ATVInterfacesVB.IATVService atvService = pApp.ATVService as ATVInterfacesVB.IATVService;
                // StartUpMode is cast to the ATVStartUp enum before comparing; any other mode
                // leaves the box enabled.
                if ((ATVInterfacesVB.ATVStartUp)atvService.StartUpMode == ATVInterfacesVB.ATVStartUp.eStartExe)
                {
                    CallingProgram.Enabled = false;
                }
            }
            catch { }
        }
        #endregion

    }
}
