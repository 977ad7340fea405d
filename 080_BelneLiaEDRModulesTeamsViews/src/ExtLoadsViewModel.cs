/*
 * Builds the tab view model for external nozzle loads. InitViewModel stores the application object
 * and loads localized captions. It then creates one combo box, six physical-quantity edits and
 * three plain edits, each bound by name to an application variable through a property bag, and
 * finally a three-column accessories grid. Captions must be loaded before the grid is built,
 * because the grid's super header reuses AccessoriesHeaderCaption. When the load-method combo box
 * changes, its handler reads the ExtNozLoadMethod2 scalar and writes a remapped code into the
 * ExtNozLoadMethod scalar. UnRegisterEvents disposes the grid before the base class cleanup runs.
 */
using System;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Tab view model whose bound controls and captions are filled in by InitViewModel; the control
    /// properties stay null until then.
    /// </summary>
    public class ExtLoadsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Backing fields for the two localized section captions; they are written only through the
        /// properties, so each change is announced.
        /// </summary>
        private string _ExtLoads;
        private string _WRCExtLoads;

        /// <summary>
        /// Setters raise change notification using the property name as a literal string, so
        /// renaming a property means renaming that string too.
        /// </summary>
        public string WRCExtLoads { get { return _WRCExtLoads; } set { _WRCExtLoads = value; Notify("WRCExtLoads"); } }
        public string ExtLoads { get { return _ExtLoads; } set { _ExtLoads = value; Notify("ExtLoads"); } }


        #region Constructor
        /// <summary>
        /// Only sets the fallback tab caption; the controls are created later in InitViewModel, not
        /// here.
        /// </summary>
        public ExtLoadsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Ext. Loads";
        }
        #endregion Constructor

        #region Public Properties
        public EDRComboBoxViewModel ExtNozLoadMethod2 { get; private set; }
        public EDRPQEditViewModel WRCRadialLoadP { get; private set; }
        public EDRPQEditViewModel WRCShearLoadVcV2 { get; private set; }
        public EDRPQEditViewModel WRCShearLoadViV1 { get; private set; }
        public EDRPQEditViewModel WRCMomentMcM1 { get; private set; }
        public EDRPQEditViewModel WRCMomentMiM2 { get; private set; }
        public EDRPQEditViewModel WRCMomentTorsionalMt { get; private set; }
        public EDREditViewModel WRC_107AllowStrMultiplier { get; private set; }
        public EDREditViewModel MembConcFactor { get; private set; }
        public EDREditViewModel BendConcFactor { get; private set; }
        /// <summary>
        /// Accessories grid, created last in InitViewModel and disposed in UnRegisterEvents.
        /// </summary>
        public EDRInputColumnDataGridViewModel grdbAccessories { get; private set; }
        /// <summary>
        /// Plain auto property with no change notification; it is read once when the grid's column
        /// super headers are built, so it must be set before that.
        /// </summary>
        public string AccessoriesHeaderCaption { get; set; }
        #endregion Public Properties

        #region Load Language
        /// <summary>
        /// Loads the language.
        /// </summary>
        /// <param name="pApp">The p application.</param>
        public override void LoadLanguage(IATVApp pApp)
        {

            // A null application leaves all three captions at their previous values.
            if ( pApp== null)
            {
                return;
            }

            // Each label is looked up by the application name, a label key and the current
            // language.
            WRCExtLoads = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "WRCExtLoads", pApp.Language);
            ExtLoads = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "ExtLoads", pApp.Language);
            // This lookup takes name and language from App rather than pApp, so App must already
            // be assigned when this runs; InitViewModel assigns it before calling here.
            AccessoriesHeaderCaption = (pApp.ATVService as IATVService).GetLabel(App.Name, "Accessories", App.Language);

        }
        #endregion Load Language

        #region InitViewModel
        public override void InitViewModel(IATVApp pApp)
        {
            // Stored first because LoadLanguage and the grid setup below both read App.
            App = pApp;
            // Must come before the grid setup, which copies AccessoriesHeaderCaption into the
            // column super headers.
            LoadLanguage(App);

            #region Create EDR controls
            // Each control gets its own try block, so a control that fails to build stays null
            // while the others are still created; code that uses these properties must allow for
            // null.
            try
            {
                // The property bag names the owning tab, the application variable to bind, the
                // array element (0 here) and the caption visibility; the factory builds the
                // control from these entries.
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "ExtNozLoadMethod2");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                ExtNozLoadMethod2 = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
                // Only this control gets a handler, which keeps the ExtNozLoadMethod scalar in
                // step with the selection.
                ExtNozLoadMethod2.SelectionItemChanged += _ExtNozLoadMethod2_SelectionItemChanged;
            }
            catch {}
            try
            {
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "WRCRadialLoadP");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                // The edit controls also receive an empty List entry, which the combo box bag
                // above does not get.
                edrPropertyBag.WriteProperty("List", "");
                WRCRadialLoadP = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch {}
            try
            {
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "WRCShearLoadVcV2");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                edrPropertyBag.WriteProperty("List", "");
                WRCShearLoadVcV2 = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch {}
            try
            {
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "WRCShearLoadViV1");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                edrPropertyBag.WriteProperty("List", "");
                WRCShearLoadViV1 = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch {}
            try
            {
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "WRCMomentMcM1");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                edrPropertyBag.WriteProperty("List", "");
                WRCMomentMcM1 = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch {}
            try
            {
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "WRCMomentMiM2");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                edrPropertyBag.WriteProperty("List", "");
                WRCMomentMiM2 = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch {}
            try
            {
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "WRCMomentTorsionalMt");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                edrPropertyBag.WriteProperty("List", "");
                WRCMomentTorsionalMt = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch {}
            try
            {
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // The bound variable name uses a hyphen while the property uses an underscore,
                // because a hyphen is not allowed in a C# identifier.
                edrPropertyBag.WriteProperty("Variable", "WRC-107AllowStrMultiplier");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                edrPropertyBag.WriteProperty("List", "");
                WRC_107AllowStrMultiplier = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch {}
            try
            {
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "MembConcFactor");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                edrPropertyBag.WriteProperty("List", "");
                MembConcFactor = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch {}
            try
            {
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "BendConcFactor");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                edrPropertyBag.WriteProperty("List", "");
                BendConcFactor = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch {}

      // Set up accessories grid

      EDRDataGridViewModelArgs dataGridViewModel = new EDRDataGridViewModelArgs();
      // Three column descriptors: a text description column and two numeric columns with units of
      // measure.
      DataInfo dataInfo;
      DataInfo dataInfo2;
      DataInfo dataInfo3;

      dataInfo = new DataInfo();
      dataInfo2 = new DataInfo();
      dataInfo3 = new DataInfo();

      dataInfo.Key = "ArWeightAccDes";
      dataInfo2.Key = "ArWeightDist";
      dataInfo3.Key = "ArWeightAccessories";

      dataInfo.DataType = ArrayDataType.Double;
      dataInfo2.DataType = ArrayDataType.Double;
      dataInfo3.DataType = ArrayDataType.Double;

      // Only the first column is set to text; the other two keep the DataInfo default value type.
      dataInfo.ValueType = CellValueType.Text;

      // Widths are set only for the second and third columns; the first uses the default.
      dataInfo2.Width = 300;
      dataInfo3.Width = 150;

      // All three columns share one super header, so a single caption spans the group.
      dataInfo.SuperHeader = dataInfo2.SuperHeader = dataInfo3.SuperHeader = AccessoriesHeaderCaption;

      dataInfo2.CreateUOM = true;
      dataInfo3.CreateUOM = true;

      // Column headers come from captions looked up by each column key.
      dataInfo.Header = (string)App.GetCaptionByValue(dataInfo.Key, false);
      dataInfo2.Header = (string)App.GetCaptionByValue(dataInfo2.Key, false);
      dataInfo3.Header = (string)App.GetCaptionByValue(dataInfo3.Key, false);

      dataGridViewModel.Info.Add(dataInfo.Key, dataInfo);
      dataGridViewModel.Info.Add(dataInfo2.Key, dataInfo2);
      dataGridViewModel.Info.Add(dataInfo3.Key, dataInfo3);

      // Grid sizing is tied to the description column key.
      dataGridViewModel.SizeKey = dataInfo.Key;
      dataGridViewModel.TabViewModel = this;
      dataGridViewModel.GridName = "grdbAccessories";


      // Built from the finished argument object and App.
      grdbAccessories = new EDRInputColumnDataGridViewModel(dataGridViewModel, App);

            #endregion Create EDR controls

        }
        /// <summary>
        /// Disposes the grid before base cleanup runs; if the grid was never created, the null
        /// check skips disposal.
        /// </summary>
        public override void UnRegisterEvents()
        {

            if (grdbAccessories != null)
            {
                ((EDRResultsColumnDataGridViewModel)grdbAccessories).Dispose();
            }
            base.UnRegisterEvents();

        }
        #endregion InitViewModel

        #region Event Yeah!
        /// <summary>
        /// Maps the ExtNozLoadMethod2 selection to an ExtNozLoadMethod code. For example, 3 or 6
        /// give 0, 4 gives 3, 5 gives 4, and any other value, such as 1 or 2, is copied unchanged.
        /// </summary>
        private void _ExtNozLoadMethod2_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // Reads the scalar rather than the event arguments, so the handler relies on the
            // scalar already holding the new selection.
            IATVScalar edrTransWRCKm7 = App.Scalars["ExtNozLoadMethod2"];
            // An empty value leaves ExtNozLoadMethod untouched; a non-empty value must be an
            // integer string for int.Parse to succeed.
            if (!string.IsNullOrEmpty(edrTransWRCKm7.szValue))
            {
                int loadset = int.Parse(edrTransWRCKm7.szValue);
                switch (loadset)
                {
                    case 3:
                    case 6:
                        App.Scalars["ExtNozLoadMethod"].set_Value(string.Empty, 0);
                        break;
                    case 4:
                    case 5:
                        // Shifts 4 and 5 down by one, so 4 becomes 3 and 5 becomes 4.
                        App.Scalars["ExtNozLoadMethod"].set_Value(string.Empty, (loadset - 1));
                        break;
                    default:
                        App.Scalars["ExtNozLoadMethod"].set_Value(string.Empty, loadset);
                        break;
                }
            }
        }
        #endregion Event Yeah!
    }

}
