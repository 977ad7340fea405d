/*
 * Exposes dryer output vectors to a result tab as bound view-model properties, and attaches that
 * view model to the tab's page class. Static CxvPropertyDeclaration registrations map each
 * property name to a data path under @main.Output, and each CLR getter returns GetValue of its
 * declaration. There are two grids built from nested vectors: an outer vector supplies one row per
 * child of CMP_LENGTH or CMP_TIME, and each row holds an inner vector with one cell per child of
 * COMP_EV_MOI. Two logical flags test HAS_BATCH so the view can choose between frames.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Threading;
    using System.Windows.Controls;
    using BelneLia.LanroVex.Localization;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Windows.Controls.Primitives;
    using BelneLia.LanroVex.MMForms;
    using BelneLia.Engineering.GridControls;

    /// <summary>
    /// Root view model of the tab. Declarations are registered once per type as static fields, so
    /// adding a bound value means adding both a declaration and a getter that passes it to
    /// GetValue.
    /// </summary>
    public class MMDryer_Result_Comp_ViewModel : MMTabPageViewModel
    {

        public static readonly CxvPropertyDeclaration grdProfil_GridData_Property = CxvPropertyDeclaration.Register("grdProfil_GridData", typeof(MMDryer_Result_Comp_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdProfil_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "row", DataPath = "@main.Output.CMP_LENGTH", UseChildId = true } });
        /// <summary>
        /// Same shape as the first grid, but rows follow the children of CMP_TIME instead of
        /// CMP_LENGTH, while columns still come from COMP_EV_MOI.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdProfil2_GridData_Property = CxvPropertyDeclaration.Register("grdProfil2_GridData", typeof(MMDryer_Result_Comp_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdProfil2_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "row", DataPath = "@main.Output.CMP_TIME", UseChildId = true } });
        /// <summary>
        /// Reads the CMP_LENGTH node itself rather than an element, so one value serves the whole
        /// table, unlike the per-row txtLength_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtLengthUnit_var1_Property = CxvPropertyDeclaration.Register("txtLengthUnit_var1", typeof(MMDryer_Result_Comp_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.CMP_LENGTH" });
        public static readonly CxvPropertyDeclaration txtTimeUnit_var1_Property = CxvPropertyDeclaration.Register("txtTimeUnit_var1", typeof(MMDryer_Result_Comp_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.CMP_TIME" });
        public static readonly CxvPropertyDeclaration txtCmpEvaRateUnit_var1_Property = CxvPropertyDeclaration.Register("txtCmpEvaRateUnit_var1", typeof(MMDryer_Result_Comp_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.COMP_EV_MOI" });
        /// <summary>
        /// Both frame flags test the same HAS_BATCH path against different values, so for any one
        /// value at most one is true. A value other than "0" or "1" leaves both false.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMDryer_Result_Comp_ViewModel), new CxvLogicalProperty() { Tests = { new CxvLogicalTest() { DataPath = "@main.Output.HAS_BATCH", Operator = CxvLogicalOperator.Equal, Value = "0" } } });
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMDryer_Result_Comp_ViewModel), new CxvLogicalProperty() { Tests = { new CxvLogicalTest() { DataPath = "@main.Output.HAS_BATCH", Operator = CxvLogicalOperator.Equal, Value = "1" } } });

        /// <summary>
        /// Getters are read-only and values come from the registered declaration through GetValue,
        /// so no setter exists to push edits back through these properties.
        /// </summary>
        public object grdProfil_GridData
        {
            get { return GetValue(grdProfil_GridData_Property); }
        }

        public object grdProfil2_GridData
        {
            get { return GetValue(grdProfil2_GridData_Property); }
        }

        public object txtLengthUnit_var1
        {
            get { return GetValue(txtLengthUnit_var1_Property); }
        }

        public object txtTimeUnit_var1
        {
            get { return GetValue(txtTimeUnit_var1_Property); }
        }

        public object txtCmpEvaRateUnit_var1
        {
            get { return GetValue(txtCmpEvaRateUnit_var1_Property); }
        }

        public object MMFrame1_state
        {
            get { return GetValue(MMFrame1_state_Property); }
        }

        public object MMFrame2_state
        {
            get { return GetValue(MMFrame2_state_Property); }
        }

        public class grdProfil_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtLength_var1_Property = CxvPropertyDeclaration.Register("txtLength_var1", typeof(MMDryer_Result_Comp_ViewModel.grdProfil_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.CMP_LENGTH.@row" });
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMDryer_Result_Comp_ViewModel.grdProfil_GridData_ItemTemplate), new CxvVectorProperty() { ItemType = typeof(grdProfil_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "col", DataPath = "@main.Output.COMP_EV_MOI", UseChildId = true } });
            public static readonly CxvPropertyDeclaration CompID_Property = CxvPropertyDeclaration.Register("CompID", typeof(MMDryer_Result_Comp_ViewModel.grdProfil_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.COMP_EV_MOI.@col" });

            public object txtLength_var1
            {
                get { return GetValue(txtLength_var1_Property); }
            }
            public object inner
            {
                get { return GetValue(inner_Property); }
            }
            public object CompID
            {
                get { return GetValue(CompID_Property); }
            }
        }
        public class grdProfil_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {

            /// <summary>
            /// Yields the current value of the col index itself rather than reading output data, so
            /// a cell can show which component it belongs to.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCompID_var1_Property = CxvPropertyDeclaration.Register("txtCompID_var1", typeof(MMDryer_Result_Comp_ViewModel.grdProfil_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty() { Parameter = "col" });
            public static readonly CxvPropertyDeclaration txtCmpEvaRate_var1_Property = CxvPropertyDeclaration.Register("txtCmpEvaRate_var1", typeof(MMDryer_Result_Comp_ViewModel.grdProfil_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.COMP_EV_MOI.@col.@row" });
            public static readonly CxvPropertyDeclaration txtCmpEvaRateUnit_var1_Property = CxvPropertyDeclaration.Register("txtCmpEvaRateUnit_var1", typeof(MMDryer_Result_Comp_ViewModel.grdProfil_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.COMP_EV_MOI.@col" });

            public object txtCompID_var1
            {
                get { return GetValue(txtCompID_var1_Property); }
            }
            public object txtCmpEvaRate_var1
            {
                get { return GetValue(txtCmpEvaRate_var1_Property); }
            }
            public object txtCmpEvaRateUnit_var1
            {
                get { return GetValue(txtCmpEvaRateUnit_var1_Property); }
            }
        }
        /// <summary>
        /// Row item of the time-based grid. Apart from the row source it mirrors
        /// grdProfil_GridData_ItemTemplate, but it has no CompID property.
        /// </summary>
        public class grdProfil2_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtTime_var1_Property = CxvPropertyDeclaration.Register("txtTime_var1", typeof(MMDryer_Result_Comp_ViewModel.grdProfil2_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.CMP_TIME.@row" });
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMDryer_Result_Comp_ViewModel.grdProfil2_GridData_ItemTemplate), new CxvVectorProperty() { ItemType = typeof(grdProfil2_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "col", DataPath = "@main.Output.COMP_EV_MOI", UseChildId = true } });

            public object txtTime_var1
            {
                get { return GetValue(txtTime_var1_Property); }
            }
            public object inner
            {
                get { return GetValue(inner_Property); }
            }
        }
        /// <summary>
        /// Cell of the time-based grid, built like the first grid's cell but without a unit
        /// property. Its col parameter and COMP_EV_MOI.@col.@row lookup match the first grid, so
        /// both grids show the same components.
        /// </summary>
        public class grdProfil2_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {

            public static readonly CxvPropertyDeclaration txtCompID2_var1_Property = CxvPropertyDeclaration.Register("txtCompID2_var1", typeof(MMDryer_Result_Comp_ViewModel.grdProfil2_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty() { Parameter = "col" });
            public static readonly CxvPropertyDeclaration txtCmpEvaRate2_var1_Property = CxvPropertyDeclaration.Register("txtCmpEvaRate2_var1", typeof(MMDryer_Result_Comp_ViewModel.grdProfil2_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.COMP_EV_MOI.@col.@row" });

            public object txtCompID2_var1
            {
                get { return GetValue(txtCompID2_var1_Property); }
            }
            public object txtCmpEvaRate2_var1
            {
                get { return GetValue(txtCmpEvaRate2_var1_Property); }
            }
        }
    }
    /// <summary>
    /// Interaction logic for MMDryer_Result_Comp Tab
    /// </summary>
    [ProgId("MMDryer.MMDryer_Result_Comp")]
    public partial class MMDryer_Result_Comp : MMTabPage
    {
        /// <summary>
        /// The view model type is assigned before InitializeComponent, so it is already set when
        /// the XAML content is built.
        /// </summary>
        public MMDryer_Result_Comp()
        {
            this.ViewModelType = typeof(MMDryer_Result_Comp_ViewModel);
            InitializeComponent();
            
        }
    }
}
