using System.Collections.Generic;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Presentation.Commands;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;

using BelneLia.EDR.Infrastructure.CommonTools;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// A view model for the Weights/Insulation sub tab.
    /// </summary>
    public class WeightsInsulationViewModel : FormTabViewModelBase
    {
        #region Constructor

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="unityContainer"></param>
        public WeightsInsulationViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // This is the default caption. It is set in the constructor, so it applies before any
            // language is loaded.
            TabCaptionDefault = "Weights/Insulation";
        }
        #endregion

        #region Properties


        /// <summary>
        /// Each label property below raises a change notification under its own property name. The
        /// string passed to Notify must equal the property name, or a bound view will not refresh
        /// when the language changes.
        /// </summary>
        private string _ShellSide;
        /// <summary>
        /// Gets or sets the 'Shell side' label
        /// </summary>
        public string ShellSide
        {
            get { return _ShellSide; }
            // The notification is raised on every assignment, even when the value is unchanged.
            set { _ShellSide = value; Notify("ShellSide"); }
        }

        private string _TubeSide;
        /// <summary>
        /// Gets or sets the 'Tube side' label
        /// </summary>
        public string TubeSide
        {
            get { return _TubeSide; }
            set { _TubeSide = value; Notify("TubeSide"); }
        }


        private string _Weights;
        /// <summary>
        /// Gets or sets the 'Weights' label
        /// </summary>
        public string Weights
        {
            get { return _Weights; }
            set { _Weights = value; Notify("Weights"); }
        }

        private string _Densities;
        /// <summary>
        /// Gets or sets the 'Densities' label
        /// </summary>
        public string Densities
        {
            get { return _Densities; }
            set { _Densities = value; Notify("Densities"); }
        }

        private string _Insulation;
        /// <summary>
        /// Gets or sets the 'Insulation' label
        /// </summary>
        public string Insulation
        {
            get { return _Insulation; }
            set { _Insulation = value; Notify("Insulation"); }
        }

        private string _InsApplyEmptyWt;
        /// <summary>
        /// Gets or sets the 'Apply to Empty Weight' label
        /// </summary>
        public string InsApplyEmptyWt
        {
            get { return _InsApplyEmptyWt; }
            // The label key "InsApplyEmptyWt" is shared by the shell-side and tube-side check
            // boxes. There is one label for both sides.
            set { _InsApplyEmptyWt = value; Notify("InsApplyEmptyWt"); }
        }

        private string _InsApplyFullWt;
        /// <summary>
        /// Gets or sets the 'Apply to Full Weight' label
        /// </summary>
        public string InsApplyFullWt
        {
            get { return _InsApplyFullWt; }
            // This label covers both InsApplyFullt_SS and InsApplyFullt_TS.
            set { _InsApplyFullWt = value; Notify("InsApplyFullWt"); }
        }

        private string _InsApplyOperWt;
        /// <summary>
        /// Gets or sets the 'Apply to Operating Weight' label
        /// </summary>
        public string InsApplyOperWt
        {
            get { return _InsApplyOperWt; }
            // This label covers both InsApplyOperWt_SS and InsApplyOperWt_TS.
            set { _InsApplyOperWt = value; Notify("InsApplyOperWt"); }
        }


        /// <summary>
        /// These field view models are only set in InitViewModel. They stay null before that call,
        /// and also after it if building that particular field threw. Bindings in the view must
        /// tolerate a null source.
        /// </summary>
        public EDRPQEditViewModel DenOutSS { get; private set; }
        public EDRPQEditViewModel DenInSS { get; private set; }
        public EDRPQEditViewModel DensityIns { get; private set; }
        public EDRPQEditViewModel DensityIns_TS { get; private set; }
        public EDRPQEditViewModel DenInTS { get; private set; }
        public EDRPQEditViewModel DenOutTS { get; private set; }
        public EDRPQEditViewModel DensityThk { get; private set; }
        public EDRPQEditViewModel DensityThk_TS { get; private set; }
        public EDRComboBoxViewModel InsulationYN { get; private set; }
        public EDRComboBoxViewModel InsulationYN_TS { get; private set; }
        public EDRComboBoxViewModel InsulationType { get; private set; }
        public EDRComboBoxViewModel InsulationType_TS { get; private set; }
        public EDRPQEditViewModel WeightBund { get; private set; }
        public EDRPQEditViewModel WeightFull { get; private set; }
        public EDRPQEditViewModel WeightEmpty { get; private set; }
        public EDRPQEditViewModel WeightExNozSS { get; private set; }
        public EDRPQEditViewModel WeightAccess { get; private set; }
        public EDRPQEditViewModel WeightExNozTS { get; private set; }
        /// <summary>
        /// BundlePullLoad is a combo box, while BundlePullLoad_N is a numeric edit field.
        /// </summary>
        public EDRComboBoxViewModel BundlePullLoad { get; private set; }
        public EDRPQEditViewModel BundlePullLoad_N { get; private set; }
        /// <summary>
        /// These six check boxes pair with the three labels above: empty, full and operating
        /// weight, each for the shell side and the tube side.
        /// </summary>
        public EDRCheckBoxViewModel InsApplyEmptyWt_SS { get; private set; }
        public EDRCheckBoxViewModel InsApplyEmptyWt_TS { get; private set; }
        public EDRCheckBoxViewModel InsApplyFullt_SS { get; private set; }
        public EDRCheckBoxViewModel InsApplyFullt_TS { get; private set; }
        public EDRCheckBoxViewModel InsApplyOperWt_SS { get; private set; }
        public EDRCheckBoxViewModel InsApplyOperWt_TS { get; private set; }
 

        #endregion

        /// <summary>
        /// Gets the labels for the tab according to the language 
        /// </summary>
        /// <param name="pApp">IATVApp object which keep other useful information about Application.</param>
        public override void LoadLanguage(IATVApp pApp)
        {
            // With a null pApp the labels keep their previous values and no lookup is made.
            // InitViewModel still goes on to build the fields after this early return.
            if (pApp == null)
                return;

            // The first five labels come straight from the label service, keyed by application
            // name, label key and language. The cast uses as, so a service that does not implement
            // IATVService gives null here and the call throws.
            ShellSide = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "ShellSide", pApp.Language);
            TubeSide = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "TubeSide", pApp.Language);
            Weights = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Weights", pApp.Language);
            Densities = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Densities", pApp.Language);
            Insulation = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Insulation", pApp.Language);
            // These three labels go through the helper that strips the colon, because they sit
            // beside check boxes rather than in front of an input field.
            InsApplyEmptyWt = EDRControlHelper.GetLabelWithoutColon(pApp, "InsApplyEmptyWt");
            InsApplyFullWt = EDRControlHelper.GetLabelWithoutColon(pApp, "InsApplyFullWt");
            InsApplyOperWt = EDRControlHelper.GetLabelWithoutColon(pApp, "InsApplyOperWt");
        }

        /// <summary>
        /// Initializes the tab's view models.
        /// </summary>
        /// <param name="pApp">IATVApp object</param>
        public override void InitViewModel(IATVApp pApp)
        {
            // App is assigned before LoadLanguage(App) runs, so the labels are looked up through
            // the same application object that the field view models are built from.
            this.App = pApp;
            LoadLanguage(App);

            // Each field is built in its own try block, so an exception while building one leaves
            // only that property null. All later fields are still created, and InitViewModel does
            // not report the failure.
            try
            {

                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "DenOutSS");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write alignment. Alignment is text box property so it will be write inside the view model. View take care of the rest.
                edrPropertyBag.WriteProperty("Alignment", ControlHorizontalAlignment.Left);

                // Create control's view model.
                DenOutSS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }

            // Shell-side inner density. This block is built the same way as the outer one above,
            // with a single element (index 0) and no caption, since the tab labels the columns
            // itself.
            try
            {

                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "DenInSS");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write alignment. Alignment is text box property so it will be write inside the view model. View take care of the rest.
                edrPropertyBag.WriteProperty("Alignment", ControlHorizontalAlignment.Left);

                // Create control's view model.
                DenInSS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }


            // The shell-side insulation density field is bound to "DensityIns". Only the tube-side
            // counterpart carries the "-TS" suffix.
            try
            {
                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "DensityIns");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write alignment. Alignment is text box property so it will be write inside the view model. View take care of the rest.
                edrPropertyBag.WriteProperty("Alignment", ControlHorizontalAlignment.Left);

                // Create control's view model.
                DensityIns = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }


            // The data variable names use a hyphen, as in "DensityIns-TS", while the property uses
            // an underscore. The string written under "Variable" is what binds the field to data,
            // so it must match the data variable name exactly as spelled there, not the property
            // name.
            try
            {
                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "DensityIns-TS");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write alignment. Alignment is text box property so it will be write inside the view model. View take care of the rest.
                edrPropertyBag.WriteProperty("Alignment", ControlHorizontalAlignment.Left);

                // Create control's view model.
                DensityIns_TS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }


            // DenOutTS is built before DenInTS, while the shell side builds outer before inner as
            // well. The order does not matter here because each block is independent.
            try
            {
                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "DenOutTS");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write alignment. Alignment is text box property so it will be write inside the view model. View take care of the rest.
                edrPropertyBag.WriteProperty("Alignment", ControlHorizontalAlignment.Left);

                // Create control's view model.
                DenOutTS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }

            try
            {

                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "DenInTS");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write alignment. Alignment is text box property so it will be write inside the view model. View take care of the rest.
                edrPropertyBag.WriteProperty("Alignment", ControlHorizontalAlignment.Left);

                // Create control's view model.
                DenInTS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }

            // The insulation thickness field for the shell side is bound to "DensityThk". The
            // tube-side one below uses "DensityThk-TS".
            try
            {
                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "DensityThk");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write alignment. Alignment is text box property so it will be write inside the view model. View take care of the rest.
                edrPropertyBag.WriteProperty("Alignment", ControlHorizontalAlignment.Left);

                // Create control's view model.
                DensityThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }

            try
            {
                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "DensityThk-TS");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write alignment. Alignment is text box property so it will be write inside the view model. View take care of the rest.
                edrPropertyBag.WriteProperty("Alignment", ControlHorizontalAlignment.Left);

                // Create control's view model.
                DensityThk_TS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }


            // Combo boxes take image height and width entries instead of an alignment entry. The
            // same pattern is used for InsulationYN-TS, InsulationType, InsulationType-TS and
            // BundlePullLoad.
            try
            {
                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "InsulationYN");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write image size.
                edrPropertyBag.WriteProperty("ImageHeight", 0);
                // Both image size entries are written together. Every combo box on this tab writes
                // the same pair.
                edrPropertyBag.WriteProperty("ImageWidth", 0);
                // Create control's view model.
                InsulationYN = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }

            try
            {
                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "InsulationYN-TS");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write image size.
                edrPropertyBag.WriteProperty("ImageHeight", 0);
                edrPropertyBag.WriteProperty("ImageWidth", 0);
                // Create control's view model.
                InsulationYN_TS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }

            try
            {
                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "InsulationType");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write image size.
                edrPropertyBag.WriteProperty("ImageHeight", 0);
                edrPropertyBag.WriteProperty("ImageWidth", 0);
                // Create control's view model.
                InsulationType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }

            try
            {
                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "InsulationType-TS");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write image size.
                edrPropertyBag.WriteProperty("ImageHeight", 0);
                edrPropertyBag.WriteProperty("ImageWidth", 0);
                // Create control's view model.
                InsulationType_TS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }

            // The three weight fields WeightBund, WeightFull and WeightEmpty write a "List" entry
            // and write no "Alignment" entry. They therefore differ from the other edit fields on
            // this tab, and copying a block from one group to the other changes what the bag
            // carries.
            try
            {

                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "WeightBund");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write list.
                edrPropertyBag.WriteProperty("List", "");

                // Create control's view model.
                WeightBund = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }

            try
            {

                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "WeightFull");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write list.
                edrPropertyBag.WriteProperty("List", "");

                // Create control's view model.
                WeightFull = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }

            try
            {

                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "WeightEmpty");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write list.
                edrPropertyBag.WriteProperty("List", "");

                // Create control's view model.
                WeightEmpty = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }


            // The shell-side nozzle weight is a single-element edit field with left alignment,
            // like the density fields.
            try
            {

                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "WeightExNozSS");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write alignment. Alignment is text box property so it will be write inside the view model. View take care of the rest.
                edrPropertyBag.WriteProperty("Alignment", ControlHorizontalAlignment.Left);

                // Create control's view model.
                WeightExNozSS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }

            // The access weight field has no shell or tube side variant; there is only one
            // "WeightAccess" variable.
            try
            {
                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "WeightAccess");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write alignment. Alignment is text box property so it will be write inside the view model. View take care of the rest.
                edrPropertyBag.WriteProperty("Alignment", ControlHorizontalAlignment.Left);

                // Create control's view model.
                WeightAccess = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }


            // The tube-side nozzle weight is the counterpart of WeightExNozSS above.
            try
            {
                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "WeightExNozTS");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write alignment. Alignment is text box property so it will be write inside the view model. View take care of the rest.
                edrPropertyBag.WriteProperty("Alignment", ControlHorizontalAlignment.Left);

                // Create control's view model.
                WeightExNozTS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }

            // BundlePullLoad is a combo box, while its companion BundlePullLoad-N is a numeric
            // edit field. The two are separate data variables and are built independently.
            try
            {
              
                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "BundlePullLoad");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write image size.
                edrPropertyBag.WriteProperty("ImageHeight", 0);
                edrPropertyBag.WriteProperty("ImageWidth", 0);
                // Create control's view model.
                BundlePullLoad = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }

            // This edit field is built even if the BundlePullLoad combo box above failed, because
            // each block catches its own exception.
            try
            {
                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "BundlePullLoad-N");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write alignment. Alignment is text box property so it will be write inside the view model. View take care of the rest.
                edrPropertyBag.WriteProperty("Alignment", ControlHorizontalAlignment.Left);

                // Create control's view model.
                BundlePullLoad_N = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }


            
            // Check boxes are built with the EDRCheckBoxViewModel constructor, not a static
            // factory like the edit and combo fields. Their bag still carries an alignment entry.
            try
            {

                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "InsApplyEmptyWt-SS");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write alignment. Alignment is text box property so it will be write inside the view model. View take care of the rest.
                edrPropertyBag.WriteProperty("Alignment", ControlHorizontalAlignment.Left);

                // Create control's view model.
                InsApplyEmptyWt_SS = new EDRCheckBoxViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }


            // Each insulation check box exists once per side. The "-SS" and "-TS" variables are
            // separate data entries, so each side is set on its own.
            try
            {

                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "InsApplyEmptyWt-TS");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write alignment. Alignment is text box property so it will be write inside the view model. View take care of the rest.
                edrPropertyBag.WriteProperty("Alignment", ControlHorizontalAlignment.Left);

                // Create control's view model.
                InsApplyEmptyWt_TS = new EDRCheckBoxViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }


            // The variable string must match the data variable as it is spelled there,
            // "InsApplyFullt-SS", and must not be respelled to match the label key
            // "InsApplyFullWt". The property name InsApplyFullt_SS follows the variable, not the
            // label.
            try
            {

                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "InsApplyFullt-SS");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write alignment. Alignment is text box property so it will be write inside the view model. View take care of the rest.
                edrPropertyBag.WriteProperty("Alignment", ControlHorizontalAlignment.Left);

                // Create control's view model.
                InsApplyFullt_SS = new EDRCheckBoxViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }
            // This is the same spelling rule as for the shell-side field. "InsApplyFullt-TS" must
            // stay as the data variable spells it.
            try
            {

                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "InsApplyFullt-TS");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write alignment. Alignment is text box property so it will be write inside the view model. View take care of the rest.
                edrPropertyBag.WriteProperty("Alignment", ControlHorizontalAlignment.Left);

                // Create control's view model.
                InsApplyFullt_TS = new EDRCheckBoxViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }


            // The operating weight check boxes follow the same pattern as the empty weight ones:
            // one per side, each bound to its own variable.
            try
            {

                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "InsApplyOperWt-SS");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write alignment. Alignment is text box property so it will be write inside the view model. View take care of the rest.
                edrPropertyBag.WriteProperty("Alignment", ControlHorizontalAlignment.Left);

                // Create control's view model.
                InsApplyOperWt_SS = new EDRCheckBoxViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }


            // This is the last field built. A failure here leaves every earlier field unaffected.
            try
            {

                // Create new EDR property bag
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                // Write Tab view model.
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Write data base variable
                edrPropertyBag.WriteProperty("Variable", "InsApplyOperWt-TS");
                // Write element in array. 0 for single controls
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                // Write Caption Visibility
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.DontShowLabel);
                // Write alignment. Alignment is text box property so it will be write inside the view model. View take care of the rest.
                edrPropertyBag.WriteProperty("Alignment", ControlHorizontalAlignment.Left);

                // Create control's view model.
                InsApplyOperWt_TS = new EDRCheckBoxViewModel(pApp, edrPropertyBag);
            }
            catch
            {
            }

        }
    }
}
