/*
 * The view model behind the option tab binds controls to input and node paths for a vapor side and
 * a liquid side that mirror each other. The static constructor registers every declaration once,
 * and each instance getter reads its value through GetValue. On each side a point count
 * (PR_NVPOINTS or PR_NLPOINTS) feeds a logical property that enables that side's grid. The grid is
 * a vector property whose rows come from an index basis over the point list, and a nested item
 * template binds each row's cells through that basis's name.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using System;


namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_PakRat_Option_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Runs once before the type is first used, so all eight declarations exist before any
        /// instance reads them. Readonly static fields can only be assigned here or in their
        /// initializers.
        /// </summary>
        static MMRadfrac_PakRat_Option_ViewModel()
        {
            // The vapor frame's enabled state follows a logical test on the GERSPRDISCV node. The
            // test gives only a data path, with no operator or comparison value.
            MMFrame4_state_Property = CxvPropertyDeclaration.Register(
                "MMFrame4_state",
                typeof(MMRadfrac_PakRat_Option_ViewModel),
                new CxvGroupBoxProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.GERSPRDISCV.@id",
                    },
                });

            // Bound to the vapor point count. grdVapEnabled tests the same path, so editing this
            // value changes whether the vapor grid is enabled.
            MMSpinBox2_PR_NVPOINTS_Property = CxvPropertyDeclaration.Register(
                "MMSpinBox2_PR_NVPOINTS",
                typeof(MMRadfrac_PakRat_Option_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.PR_NVPOINTS.@id",
                });

            // Liquid counterpart of MMFrame4_state, tested against the GERSPRDISCL node instead.
            MMFrame5_state_Property = CxvPropertyDeclaration.Register(
                "MMFrame5_state",
                typeof(MMRadfrac_PakRat_Option_ViewModel),
                new CxvGroupBoxProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.GERSPRDISCL.@id",
                    },
                });

            // Liquid point count, which the grdLiqEnabled test reads again.
            MMSpinBox1_PR_NLPOINTS_Property = CxvPropertyDeclaration.Register(
                "MMSpinBox1_PR_NLPOINTS",
                typeof(MMRadfrac_PakRat_Option_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.PR_NLPOINTS.@id",
                });

            // Rows are grdVapArray_GridData_ItemTemplate instances, indexed by child ids under
            // PR_VDISCPT through the basis named Row2. That name matches the @Row2 segment ending
            // the template's data paths, so the two must stay in step.
            grdVapArray_GridData_Property = CxvPropertyDeclaration.Register(
                "grdVapArray_GridData",
                typeof(MMRadfrac_PakRat_Option_ViewModel),
                new CxvVectorProperty()
                {
                    ItemType = typeof(grdVapArray_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "Row2",
                        DataPath = "@main.Input.PR_VDISCPT.@id",
                        UseChildId = true,
                        ProxyRow = false,
                    },
                });

            // Same shape as the vapor grid but over PR_LDISCPT, with basis name Row1 matching the
            // @Row1 segment in grdLiqArray_GridData_ItemTemplate.
            grdLiqArray_GridData_Property = CxvPropertyDeclaration.Register(
                "grdLiqArray_GridData",
                typeof(MMRadfrac_PakRat_Option_ViewModel),
                new CxvVectorProperty()
                {
                    ItemType = typeof(grdLiqArray_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "Row1",
                        DataPath = "@main.Input.PR_LDISCPT.@id",
                        UseChildId = true,
                        ProxyRow = false,
                    },
                });

            // Value true is paired with a single test, so the liquid grid's flag tracks whether
            // PR_NLPOINTS differs from 0. A count of 4 passes the test, and a count of 0 fails it.
            grdLiqEnabled_Property = CxvPropertyDeclaration.Register(
                "grdLiqEnabled",
                typeof(MMRadfrac_PakRat_Option_ViewModel),
                new CxvLogicalProperty()
                {
                    Value = true,
                    Tests =
                    {
                        new CxvLogicalTest()
                        {
                            DataPath = "@main.Input.PR_NLPOINTS.@id",
                            Operator = CxvLogicalOperator.NotEqual,
                            Value = 0,
                        },
                    },
                });

            // Vapor twin of grdLiqEnabled, testing PR_NVPOINTS instead.
            grdVapEnabled_Property = CxvPropertyDeclaration.Register(
                "grdVapEnabled",
                typeof(MMRadfrac_PakRat_Option_ViewModel),
                new CxvLogicalProperty()
                {
                    Value = true,
                    Tests =
                    {
                        new CxvLogicalTest()
                        {
                            DataPath = "@main.Input.PR_NVPOINTS.@id",
                            Operator = CxvLogicalOperator.NotEqual,
                            Value = 0,
                        },
                    },
                });
        }
        /// <summary>
        /// Assigned only in the static constructor; the getters below pass these handles to
        /// GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame4_state_Property;
        public static readonly CxvPropertyDeclaration MMSpinBox2_PR_NVPOINTS_Property;
        public static readonly CxvPropertyDeclaration MMFrame5_state_Property;
        public static readonly CxvPropertyDeclaration MMSpinBox1_PR_NLPOINTS_Property;
        public static readonly CxvPropertyDeclaration grdVapArray_GridData_Property;
        public static readonly CxvPropertyDeclaration grdLiqArray_GridData_Property;
        public static readonly CxvPropertyDeclaration grdLiqEnabled_Property;
        public static readonly CxvPropertyDeclaration grdVapEnabled_Property;

        /// <summary>
        /// Each getter is read-only and returns whatever GetValue yields for its declaration, typed
        /// as object.
        /// </summary>
        public object MMFrame4_state => GetValue(MMFrame4_state_Property);
        public object MMSpinBox2_PR_NVPOINTS => GetValue(MMSpinBox2_PR_NVPOINTS_Property);
        public object MMFrame5_state => GetValue(MMFrame5_state_Property);
        public object MMSpinBox1_PR_NLPOINTS => GetValue(MMSpinBox1_PR_NLPOINTS_Property);
        public object grdVapArray_GridData => GetValue(grdVapArray_GridData_Property);
        public object grdLiqArray_GridData => GetValue(grdLiqArray_GridData_Property);
        public object grdLiqEnabled => GetValue(grdLiqEnabled_Property);
        public object grdVapEnabled => GetValue(grdVapEnabled_Property);
        public class grdVapArray_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox2_PR_VDISCPT_Property = CxvPropertyDeclaration.Register(
                "MMTextBox2_PR_VDISCPT",
                typeof(grdVapArray_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.PR_VDISCPT.@id.@Row2",
                });
            /// <summary>
            /// Reads the same cell as MMTextBox2_PR_VDISCPT but exposes it as a read-only string,
            /// while the other declaration carries no read-only flag.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVap_txtVap_Property = CxvPropertyDeclaration.Register(
                "txtVap_txtVap",
                typeof(grdVapArray_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Input.PR_VDISCPT.@id.@Row2",
                    IsReadOnly = true,
                    IsCalculated = false,
                });

            public object MMTextBox2_PR_VDISCPT => GetValue(MMTextBox2_PR_VDISCPT_Property);
            public object txtVap_txtVap => GetValue(txtVap_txtVap_Property);
        }
        public class grdLiqArray_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox1_PR_LDISCPT_Property = CxvPropertyDeclaration.Register(
                "MMTextBox1_PR_LDISCPT",
                typeof(grdLiqArray_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.PR_LDISCPT.@id.@Row1",
                });
            /// <summary>
            /// Read-only string view of the same PR_LDISCPT cell that MMTextBox1_PR_LDISCPT binds.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtLiq_txtLiq_Property = CxvPropertyDeclaration.Register(
                "txtLiq_txtLiq",
                typeof(grdLiqArray_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Input.PR_LDISCPT.@id.@Row1",
                    IsReadOnly = true,
                    IsCalculated = false,
                });

            public object MMTextBox1_PR_LDISCPT => GetValue(MMTextBox1_PR_LDISCPT_Property);
            public object txtLiq_txtLiq => GetValue(txtLiq_txtLiq_Property);
        }
    }
}
