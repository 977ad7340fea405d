/*
 * Declares the view model behind the tab page. Each static CxvPropertyDeclaration registers a
 * named property whose configuration ties it to a data path, and a matching read-only property
 * returns its value through GetValue. Two group-box states carry visibility tests, two vector
 * properties back the grids, and two multi-map properties link combo-box options to stored
 * strings. Grid rows are typed by nested item templates whose paths end in .@y, the index name
 * declared by that grid's CxvChildCountIndexBasis, so every field in a row addresses the same
 * position.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    #pragma warning disable 140
    public partial class MMPetrofrac_Effici_Compon_ViewModel : MMTabPageViewModel
    {

        public static readonly CxvPropertyDeclaration fraSecEff_state_Property = CxvPropertyDeclaration.Register(nameof(fraSecEff_state), typeof(MMPetrofrac_Effici_Compon_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GETEFFSEC" }, });
        public object fraSecEff_state { get { return GetValue(fraSecEff_state_Property); } }

        public static readonly CxvPropertyDeclaration grdPressure_Drop_GridData_Property = CxvPropertyDeclaration.Register(nameof(grdPressure_Drop_GridData), typeof(MMPetrofrac_Effici_Compon_ViewModel), new CxvVectorProperty { ItemType = typeof(MMPetrofrac_Effici_Compon_ViewModel.grdPressure_Drop_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.THEFF_STAGE1", UseChildId = false } });
        public object grdPressure_Drop_GridData { get { return GetValue(grdPressure_Drop_GridData_Property); } }


        /// <summary>
        /// One instance per pressure-drop row; every path here ends in .@y, the index named by the
        /// outer grid's basis, so renaming that index means changing these paths too.
        /// </summary>
        public class grdPressure_Drop_GridData_ItemTemplate : MMViewModel
        {

            /// <summary>
            /// Choosing the option displayed as Liquid, whose value is
            /// MMComboBox4_MultiMapOption_2, stores LIQUID into THEFF_TYPE at the row's index.
            /// Display gives the label and DisplayResourceKey names the localization resource for
            /// it.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox4_MultiMap), typeof(MMPetrofrac_Effici_Compon_ViewModel.grdPressure_Drop_GridData_ItemTemplate), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox4_var1", DataPath = "@main.Input.THEFF_TYPE.@y" } }, Options = {                    new CxvMultiMapOption { Display = "Vapor", DisplayResourceKey = "MMPetrofrac_Effici_Compon_ViewModel__CxvMultiMapOption_Display_Vapor", Value = "MMComboBox4_MultiMapOption_1", Values = {                                new CxvMultiMapValue { Variable = "MMComboBox4_var1", Value = "VAPOR" } } }, new CxvMultiMapOption { Display = "Liquid", DisplayResourceKey = "MMPetrofrac_Effici_Compon_ViewModel__CxvMultiMapOption_Display_Liquid", Value = "MMComboBox4_MultiMapOption_2", Values = {                                new CxvMultiMapValue { Variable = "MMComboBox4_var1", Value = "LIQUID" } } } } });
            public object MMComboBox4_MultiMap { get { return GetValue(MMComboBox4_MultiMap_Property); } }

            /// <summary>
            /// Binds the same THEFF_STAGE1 entry as spnPRES_STAGE1_0_var1; this one exposes it as a
            /// float, while the other declares no ExposeAs.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnPRES_STAGE1_1_var1_Property = CxvPropertyDeclaration.Register(nameof(spnPRES_STAGE1_1_var1), typeof(MMPetrofrac_Effici_Compon_ViewModel.grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Float, DataPath = "@main.Input.THEFF_STAGE1.@y" });
            public object spnPRES_STAGE1_1_var1 { get { return GetValue(spnPRES_STAGE1_1_var1_Property); } }

            /// <summary>
            /// Reads THEFF_SEC at the row index, with no ExposeAs.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtPDROP_SECNO_var1_Property = CxvPropertyDeclaration.Register(nameof(txtPDROP_SECNO_var1), typeof(MMPetrofrac_Effici_Compon_ViewModel.grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.THEFF_SEC.@y" });
            public object txtPDROP_SECNO_var1 { get { return GetValue(txtPDROP_SECNO_var1_Property); } }

            /// <summary>
            /// Shares its path with spnPRES_STAGE1_1_var1, so both read the same value for a row.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnPRES_STAGE1_0_var1_Property = CxvPropertyDeclaration.Register(nameof(spnPRES_STAGE1_0_var1), typeof(MMPetrofrac_Effici_Compon_ViewModel.grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.THEFF_STAGE1.@y" });
            public object spnPRES_STAGE1_0_var1 { get { return GetValue(spnPRES_STAGE1_0_var1_Property); } }

            /// <summary>
            /// THEFF_STAGE2 is read at the same y as THEFF_STAGE1, keeping the two in step row by
            /// row.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnPRES_STAGE2_var1_Property = CxvPropertyDeclaration.Register(nameof(spnPRES_STAGE2_var1), typeof(MMPetrofrac_Effici_Compon_ViewModel.grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.THEFF_STAGE2.@y" });
            public object spnPRES_STAGE2_var1 { get { return GetValue(spnPRES_STAGE2_var1_Property); } }

        }

        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame1_state), typeof(MMPetrofrac_Effici_Compon_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHTEFFSTG" }, });
        public object MMFrame1_state { get { return GetValue(MMFrame1_state_Property); } }

        public static readonly CxvPropertyDeclaration grdThStage_GridData_Property = CxvPropertyDeclaration.Register(nameof(grdThStage_GridData), typeof(MMPetrofrac_Effici_Compon_ViewModel), new CxvVectorProperty { ItemType = typeof(MMPetrofrac_Effici_Compon_ViewModel.grdThStage_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.STAGE_THEFF", UseChildId = false }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GETEFFSTG" } });
        public object grdThStage_GridData { get { return GetValue(grdThStage_GridData_Property); } }


        /// <summary>
        /// One instance per row of the stage grid, holding two views of the same STAGE_THEFF entry.
        /// </summary>
        public class grdThStage_GridData_ItemTemplate : MMViewModel
        {

            /// <summary>
            /// Exposes the row's STAGE_THEFF value as a float.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnTHSTAGE_EFF_var1_Property = CxvPropertyDeclaration.Register(nameof(spnTHSTAGE_EFF_var1), typeof(MMPetrofrac_Effici_Compon_ViewModel.grdThStage_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Float, DataPath = "@main.Input.STAGE_THEFF.@y" });
            public object spnTHSTAGE_EFF_var1 { get { return GetValue(spnTHSTAGE_EFF_var1_Property); } }

            /// <summary>
            /// Same path as spnTHSTAGE_EFF_var1 but with no ExposeAs.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTHSTAGE_EFF_var1_Property = CxvPropertyDeclaration.Register(nameof(txtTHSTAGE_EFF_var1), typeof(MMPetrofrac_Effici_Compon_ViewModel.grdThStage_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.STAGE_THEFF.@y" });
            public object txtTHSTAGE_EFF_var1 { get { return GetValue(txtTHSTAGE_EFF_var1_Property); } }

        }

        public static readonly CxvPropertyDeclaration cboTHEFF_1_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboTHEFF_1_MultiMap), typeof(MMPetrofrac_Effici_Compon_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboTHEFF_1_THERMEFF1", DataPath = "@main.Input.THERM_EFF1" } }, Options = {                    new CxvMultiMapOption { Display = "None", DisplayResourceKey = "MMPetrofrac_Effici_Compon_ViewModel__CxvMultiMapOption_Display_None", Value = "cboTHEFF_1_MultiMapOption_1", Values = {                                new CxvMultiMapValue { Variable = "cboTHEFF_1_THERMEFF1", Value = "NONE" } } }, new CxvMultiMapOption { Display = "Vapor efficiencies", DisplayResourceKey = "MMPetrofrac_Effici_Compon_ViewModel__CxvMultiMapOption_Display_Vapor_efficiencies", Value = "cboTHEFF_1_MultiMapOption_2", Values = {                                new CxvMultiMapValue { Variable = "cboTHEFF_1_THERMEFF1", Value = "VAPOR" } } }, new CxvMultiMapOption { Display = "Liquid efficiencies", DisplayResourceKey = "MMPetrofrac_Effici_Compon_ViewModel__CxvMultiMapOption_Display_Liquid_efficiencies", Value = "cboTHEFF_1_MultiMapOption_3", Values = {                                new CxvMultiMapValue { Variable = "cboTHEFF_1_THERMEFF1", Value = "LIQUID" } } } } });
        public object cboTHEFF_1_MultiMap { get { return GetValue(cboTHEFF_1_MultiMap_Property); } }

    }
    #pragma warning restore 140
}
