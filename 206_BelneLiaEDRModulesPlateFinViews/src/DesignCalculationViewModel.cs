/*
 * Builds the view models behind the PlateFin "Design Calculation" tab: ten bound controls, four
 * edit fields and six combo boxes, each tied to one named program variable. The constructor only
 * sets the caption, so every control property stays null until InitViewModel runs with the
 * application object. Each control is described by a property bag holding the variable name, array
 * element and caption layout. The bag and the application go to a static factory. Each factory
 * call has its own try block, so a control that fails to build leaves its property null while the
 * others are still created.
 */
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;


namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Form tab whose controls are created in InitViewModel rather than in the constructor, because
    /// creating them needs the application object, which only InitViewModel receives.
    /// </summary>
    public class DesignCalculationViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Full path of the PlateFin navigator database, derived from the service path in
        /// InitViewModel; null before that call.
        /// </summary>
        public string MetaDBPath { get; private set; }
        /// <summary>
        /// Edit-field view model for the variable named in its bag; set only in InitViewModel and
        /// left null if its factory call throws.
        /// </summary>
        public EDREditViewModel Design_FlowScaling { get; private set; }
        public EDREditViewModel Design_AreaScaling { get; private set; }
        public EDREditViewModel Design_XsectionRatio { get; private set; }
        /// <summary>
        /// Combo-box view models share the edit fields' rule: assigned once in InitViewModel and
        /// null if construction failed.
        /// </summary>
        public EDRComboBoxViewModel Design_UseGeometry { get; private set; }
        public EDRComboBoxViewModel Design_GravityDp { get; private set; }
        public EDRComboBoxViewModel Design_BankingPriority { get; private set; }
        public EDRComboBoxViewModel Design_TraceOutput { get; private set; }
        public EDRComboBoxViewModel Design_ResistanceBasis { get; private set; }
        public EDRComboBoxViewModel Design_LongCondMethod { get; private set; }
        /// <summary>
        /// Edit field for the step count, built last and with the same 3500 caption width as the
        /// three other edit fields.
        /// </summary>
        public EDREditViewModel Design_NumSteps { get; private set; }

        /// <summary>
        /// Only the container and the default caption are set here; controls cannot be built yet
        /// because they need the application passed to InitViewModel.
        /// </summary>
        public DesignCalculationViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Design Calculation";
        }

        /// <summary>
        /// Builds all ten controls in declaration order; the database path is computed first and
        /// outside any try block.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // Module name used only to form the database file name below.
            string ModuleName = "PlateFin";

            // Plain concatenation with no separator added, so GetPath must return a folder ending
            // in a backslash; for a folder "C:\X\" this gives
            // "C:\X\DAT\MDB\Navigator_PlateFin.mdb". If ATVService does not implement IATVService,
            // the cast yields null and the call throws out of InitViewModel.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + ModuleName + ".mdb";

            #region Constructors

            // An exception from building the bag or the factory is swallowed, so
            // Design_FlowScaling stays null and construction moves on to the next control.
            try
            {
                EDRPropertyBag Design_FlowScalingargs = new EDRPropertyBag();
                // The tab itself goes in the bag so the created control is handed its owning tab.
                Design_FlowScalingargs.WriteProperty("TabViewModel", this);
                Design_FlowScalingargs.WriteProperty("Variable", "Design_FlowScaling");
                // Element 0 of the named variable, the same element used for every control on this
                // tab.
                Design_FlowScalingargs.WriteProperty("ElementInArray", 0);
                // Edit fields reserve 3500 for the left-side caption, while the combo boxes below
                // use 2500.
                Design_FlowScalingargs.WriteProperty("CaptionWidth", 3500);
                Design_FlowScalingargs.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                // The factory receives the application alongside the bag; its result replaces the
                // property only when no exception occurs.
                Design_FlowScaling = EDREditViewModel.GetEDREditViewModel(pApp, Design_FlowScalingargs);
            }
            catch { }

            try
            {
                EDRPropertyBag Design_AreaScalingargs = new EDRPropertyBag();
                Design_AreaScalingargs.WriteProperty("TabViewModel", this);
                Design_AreaScalingargs.WriteProperty("Variable", "Design_AreaScaling");
                Design_AreaScalingargs.WriteProperty("ElementInArray", 0);
                Design_AreaScalingargs.WriteProperty("CaptionWidth", 3500);
                Design_AreaScalingargs.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                Design_AreaScaling = EDREditViewModel.GetEDREditViewModel(pApp, Design_AreaScalingargs);
            }
            catch { }

            try
            {
                EDRPropertyBag Design_XsectionRatioargs = new EDRPropertyBag();
                Design_XsectionRatioargs.WriteProperty("TabViewModel", this);
                Design_XsectionRatioargs.WriteProperty("Variable", "Design_XsectionRatio");
                Design_XsectionRatioargs.WriteProperty("ElementInArray", 0);
                Design_XsectionRatioargs.WriteProperty("CaptionWidth", 3500);
                Design_XsectionRatioargs.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                Design_XsectionRatio = EDREditViewModel.GetEDREditViewModel(pApp, Design_XsectionRatioargs);
            }
            catch { }

            try
            {
                // Combo boxes get the same keys as the edit fields plus two image-size entries.
                EDRPropertyBag Design_UseGeometryargs = new EDRPropertyBag();
                Design_UseGeometryargs.WriteProperty("TabViewModel", this);
                Design_UseGeometryargs.WriteProperty("Variable", "Design_UseGeometry");
                Design_UseGeometryargs.WriteProperty("ElementInArray", 0);
                Design_UseGeometryargs.WriteProperty("CaptionWidth", 2500);
                Design_UseGeometryargs.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                // Image height and width are both written as 0 for every combo box on this tab.
                Design_UseGeometryargs.WriteProperty("ImageHeight", 0);
                Design_UseGeometryargs.WriteProperty("ImageWidth", 0);
                // Combo boxes come from their own static factory; a throw leaves
                // Design_UseGeometry null.
                Design_UseGeometry = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, Design_UseGeometryargs);
            }
            catch { }

            try
            {
                EDRPropertyBag Design_GravityDpargs = new EDRPropertyBag();
                Design_GravityDpargs.WriteProperty("TabViewModel", this);
                Design_GravityDpargs.WriteProperty("Variable", "Design_GravityDp");
                Design_GravityDpargs.WriteProperty("ElementInArray", 0);
                Design_GravityDpargs.WriteProperty("CaptionWidth", 2500);
                Design_GravityDpargs.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                Design_GravityDpargs.WriteProperty("ImageHeight", 0);
                Design_GravityDpargs.WriteProperty("ImageWidth", 0);
                Design_GravityDp = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, Design_GravityDpargs);
            }
            catch { }

            try
            {
                EDRPropertyBag Design_BankingPriorityargs = new EDRPropertyBag();
                Design_BankingPriorityargs.WriteProperty("TabViewModel", this);
                Design_BankingPriorityargs.WriteProperty("Variable", "Design_BankingPriority");
                Design_BankingPriorityargs.WriteProperty("ElementInArray", 0);
                Design_BankingPriorityargs.WriteProperty("CaptionWidth", 2500);
                Design_BankingPriorityargs.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                Design_BankingPriorityargs.WriteProperty("ImageHeight", 0);
                Design_BankingPriorityargs.WriteProperty("ImageWidth", 0);
                Design_BankingPriority = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, Design_BankingPriorityargs);
            }
            catch { }

            try
            {
                EDRPropertyBag Design_TraceOutputargs = new EDRPropertyBag();
                Design_TraceOutputargs.WriteProperty("TabViewModel", this);
                Design_TraceOutputargs.WriteProperty("Variable", "Design_TraceOutput");
                Design_TraceOutputargs.WriteProperty("ElementInArray", 0);
                Design_TraceOutputargs.WriteProperty("CaptionWidth", 2500);
                Design_TraceOutputargs.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                Design_TraceOutputargs.WriteProperty("ImageHeight", 0);
                Design_TraceOutputargs.WriteProperty("ImageWidth", 0);
                Design_TraceOutput = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, Design_TraceOutputargs);
            }
            catch { }

            try
            {
                EDRPropertyBag Design_ResistanceBasisargs = new EDRPropertyBag();
                Design_ResistanceBasisargs.WriteProperty("TabViewModel", this);
                Design_ResistanceBasisargs.WriteProperty("Variable", "Design_ResistanceBasis");
                Design_ResistanceBasisargs.WriteProperty("ElementInArray", 0);
                Design_ResistanceBasisargs.WriteProperty("CaptionWidth", 2500);
                Design_ResistanceBasisargs.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                Design_ResistanceBasisargs.WriteProperty("ImageHeight", 0);
                Design_ResistanceBasisargs.WriteProperty("ImageWidth", 0);
                Design_ResistanceBasis = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, Design_ResistanceBasisargs);
            }
            catch { }

            try
            {
                EDRPropertyBag Design_LongCondMethodargs = new EDRPropertyBag();
                Design_LongCondMethodargs.WriteProperty("TabViewModel", this);
                Design_LongCondMethodargs.WriteProperty("Variable", "Design_LongCondMethod");
                Design_LongCondMethodargs.WriteProperty("ElementInArray", 0);
                Design_LongCondMethodargs.WriteProperty("CaptionWidth", 2500);
                Design_LongCondMethodargs.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                Design_LongCondMethodargs.WriteProperty("ImageHeight", 0);
                Design_LongCondMethodargs.WriteProperty("ImageWidth", 0);
                Design_LongCondMethod = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, Design_LongCondMethodargs);
            }
            catch { }

            // Same pattern as the first three edit fields; a failure here leaves only
            // Design_NumSteps null.
            try
            {
                EDRPropertyBag Design_NumStepsargs = new EDRPropertyBag();
                Design_NumStepsargs.WriteProperty("TabViewModel", this);
                Design_NumStepsargs.WriteProperty("Variable", "Design_NumSteps");
                Design_NumStepsargs.WriteProperty("ElementInArray", 0);
                Design_NumStepsargs.WriteProperty("CaptionWidth", 3500);
                Design_NumStepsargs.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                Design_NumSteps = EDREditViewModel.GetEDREditViewModel(pApp, Design_NumStepsargs);
            }
            catch { }
            #endregion Constructors
        }
    }
}
