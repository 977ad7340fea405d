/*
 * Builds the control view models for a calculation tab: six combo boxes, one edit box and a
 * one-row input grid with six columns, each bound to a named application variable. InitViewModel
 * stores the app first and then creates each control in its own try block. If one control fails,
 * only that property is left as it was (null on a first call), and the rest are still created.
 * Combo and edit controls are configured through a property bag passed to a static factory, while
 * the grid is built from an args object. UnRegisterEvents disposes the grid before handing over to
 * the base class.
 */
using BelneLia.EDR.Infrastructure;
using CommonViewModel = BelneLia.EDR.Infrastructure.CommonViewModel;
using BasicDataTypes = BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// ViewModel for the calculation Tab.
    /// </summary>
    public class CalculationViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CalculationViewModel" /> class.
        /// </summary>
        /// <param name="unityContainer">The unity container.</param>
        public CalculationViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // The caption is set in the constructor, so the tab has a default title before
            // InitViewModel is ever called on the instance.
            this.TabCaptionDefault = "Calculation";
        }
        
        #region "ComboBox Calc_LongCond"

        /// <summary>
        /// Combo bound to the variable Calc_LongCond. It is the only combo on this tab whose
        /// caption width is 2000 rather than 3000.
        /// </summary>
        public BelneLia.EDR.Infrastructure.CommonViewModel.EDRComboBoxViewModel Calc_LongCond { get; private set; }

        #endregion
        #region "ComboBox Calc_Distributors"

        /// <summary>
        /// Like every control property here, it has a private setter, so only InitViewModel assigns
        /// it, and it stays null if its factory call throws.
        /// </summary>
        public BelneLia.EDR.Infrastructure.CommonViewModel.EDRComboBoxViewModel Calc_Distributors { get; private set; }

        #endregion
        #region "ComboBox Calc_OutputMetalTemperatures"

        public BelneLia.EDR.Infrastructure.CommonViewModel.EDRComboBoxViewModel Calc_OutputMetalTemperatures { get; private set; }

        #endregion
        #region "ComboBox DisplayResultGridResolution"

        public BelneLia.EDR.Infrastructure.CommonViewModel.EDRComboBoxViewModel DisplayResultGridResolution { get; private set; }

        #endregion
        #region "Edit Calc_NumLoadSplitPoints "

        /// <summary>
        /// Edit box bound to Calc_NumLoadSplitPoints. Its bag carries the same keys as the combo
        /// bags except the two image entries.
        /// </summary>
        public BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel Calc_NumLoadSplitPoints { get; private set; }

        #endregion
        #region "EDRGrid1 - Input Grid"

        /// <summary>
        /// Input grid with six columns and one row. It is the only control this class disposes in
        /// UnRegisterEvents.
        /// </summary>
        public Infrastructure.CommonControls.DataGrids.EDRInputRowDataGridViewModel EDRGrid1 { get; private set; }

        #endregion
        #region "ComboBox Calc_Debug"

        public BelneLia.EDR.Infrastructure.CommonViewModel.EDRComboBoxViewModel Calc_Debug { get; private set; }

        #endregion
        #region "ComboBox Calc_MUIoutput"

        public BelneLia.EDR.Infrastructure.CommonViewModel.EDRComboBoxViewModel Calc_MUIoutput { get; private set; }

        #endregion
        /// <summary>
        /// Initializes the ViewModel.
        /// </summary>
        /// <param name="pApp">The p app.</param>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            // App must be stored before the grid block runs, because the grid args and the row
            // header lookup both read App. If App were null at that point, the exception would be
            // swallowed and EDRGrid1 would stay null.
            this.App = pApp;

            #region "ComboBox Calc_LongCond"
            // Every combo and edit block follows the same steps: a fresh bag names this tab, the
            // variable to bind and array element 0, adds layout settings, and hands the bag to the
            // factory.
            try
            {
                var propertyBag = new BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Calc_LongCond");
                propertyBag.WriteProperty("ElementInArray", 0);
                // Caption width 2000 applies to this combo only; the other five combos and the
                // edit box use 3000.
                propertyBag.WriteProperty("CaptionWidth", 2000);
                propertyBag.WriteProperty("CaptionVisibility", BasicDataTypes.CBCaptionStyle.Caption);
                // Image height and width are both 0 in every combo bag on this tab.
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                Calc_LongCond = CommonViewModel.EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

            #region "ComboBox Calc_Distributors"
            try
            {
                var propertyBag = new BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Calc_Distributors");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 3000);
                propertyBag.WriteProperty("CaptionVisibility", BasicDataTypes.CBCaptionStyle.Caption);
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                // Each block creates its own bag, so settings written for one control never carry
                // over to the next.
                Calc_Distributors = CommonViewModel.EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

            #region "ComboBox Calc_OutputMetalTemperatures"
            try
            {
                var propertyBag = new BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Calc_OutputMetalTemperatures");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 3000);
                propertyBag.WriteProperty("CaptionVisibility", BasicDataTypes.CBCaptionStyle.Caption);
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                Calc_OutputMetalTemperatures = CommonViewModel.EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

            #region "ComboBox DisplayResultGridResolution"
            try
            {
                var propertyBag = new BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "DisplayResultGridResolution");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 3000);
                propertyBag.WriteProperty("CaptionVisibility", BasicDataTypes.CBCaptionStyle.Caption);
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                DisplayResultGridResolution = CommonViewModel.EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

            #region "Edit Calc_NumLoadSplitPoints "
            try
            {
                var propertyBag = new BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Calc_NumLoadSplitPoints");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 3000);
                propertyBag.WriteProperty("CaptionVisibility", BasicDataTypes.CBCaptionStyle.Caption);

                // The edit factory is used here instead of the combo factory, so no image size is
                // supplied.
                Calc_NumLoadSplitPoints = CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

            #region "EDRGrid1 - Input Grid"

            try
            {
                // For grids, an args object takes the place of a property bag. TotalRecords 6
                // matches the six column headers added below, and the header caption width is 250.
                var EDRGrid1RowDataGridViewModelArgs = new Infrastructure.CommonControls.DataGrids.EDRRowDataGridViewModelArgs
                {
                    App = App,
                    TabViewModel = this,
                    ColumnHeaderHeight = 25,
                    TotalRecords = 6,
                    HeaderCaptionWidth = 250
                };
                // Splitting "1,2,3,4,5,6" on commas yields six strings, "1" through "6", which are
                // added as column headers in that order.
                EDRGrid1RowDataGridViewModelArgs.ColumnHeaders.AddRange("1,2,3,4,5,6".Split(','));
                // A single RowDataInfo gives the grid one row, keyed Calc_SplitDistanceFromA. Its
                // header comes from App.GetCaptionByValue with false as the second argument, its
                // data type is STRING, and CreateUOM is set.
                EDRGrid1RowDataGridViewModelArgs.Info.Add(new Infrastructure.CommonControls.DataGrids.RowDataInfo { Key = "Calc_SplitDistanceFromA", Header = App.GetCaptionByValue("Calc_SplitDistanceFromA", false), DataType = Infrastructure.CommonControls.DataGrids.ArrayDataType.STRING, CreateUOM = true });

                // The grid is constructed only after the headers and row info are filled in, so it
                // receives the complete args.
                EDRGrid1 = new Infrastructure.CommonControls.DataGrids.EDRInputRowDataGridViewModel(EDRGrid1RowDataGridViewModelArgs);
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

            #region "ComboBox Calc_Debug"
            try
            {
                var propertyBag = new BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Calc_Debug");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 3000);
                propertyBag.WriteProperty("CaptionVisibility", BasicDataTypes.CBCaptionStyle.Caption);
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                // If this factory call throws, Calc_Debug stays unset, but the next block still
                // runs.
                Calc_Debug = CommonViewModel.EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

            #region "ComboBox Calc_MUIoutput"
            try
            {
                var propertyBag = new BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Calc_MUIoutput");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 3000);
                propertyBag.WriteProperty("CaptionVisibility", BasicDataTypes.CBCaptionStyle.Caption);
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                // This is the last control created; it has no dependency on the grid or any
                // earlier block.
                Calc_MUIoutput = CommonViewModel.EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

        }

        #region UnRegister Events
        /// <summary>
        /// UnRegisters EDR events.
        /// </summary>
        public override void UnRegisterEvents()
        {
            #region "EDR DataGrid Results Grids"
            // The null check covers the case where grid construction threw during InitViewModel
            // and EDRGrid1 was never assigned.
            if (EDRGrid1 != null) { EDRGrid1.Dispose(); }
            #endregion

            // The grid is disposed before the base class does its own unregistering.
            base.UnRegisterEvents();
        }
        #endregion

    }
}
