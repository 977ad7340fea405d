/*
 * Declares the bindable state behind the baffle geometry tab. Each control gets one static
 * CxvPropertyDeclaration and a read-only property that fetches it through GetValue. Each
 * declaration ties a control name to a path under @main.Input, or to a logical test on @main.CC
 * Nodes. The option group maps to BAFFLE_TYPE. The first group box and its fields follow the SEGM
 * test, and the second group box and its fields follow the RING test, so one set of segmental
 * inputs and one set of rod inputs switch on those nodes. NSEG_BAFFLE is bound in both sets.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public class MMHeatx_geomet_baffle_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Maps the two-choice option group onto the single variable MMOptionGroup1_var1 at
        /// BAFFLE_TYPE. The option valued MMOptionGroup1_MultiMapOption_1 pairs with SEGMENTAL, and
        /// option 2 pairs with ROD. For example, Rod baffle corresponds to BAFFLE_TYPE being ROD.
        /// Display holds the label text and DisplayResourceKey names its resource entry. A new
        /// option needs a distinct Value and its own Values entry naming MMOptionGroup1_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMHeatx_geomet_baffle_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMOptionGroup1_var1", DataPath = "@main.Input.BAFFLE_TYPE" } }, Options = { new CxvMultiMapOption { Display = "Segmental baffle", DisplayResourceKey = "MMHeatx_geomet_baffle_ViewModel__CxvMultiMapOption_Display_Segmental_baffle", Value = "MMOptionGroup1_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMOptionGroup1_var1", Value = "SEGMENTAL" } } }, new CxvMultiMapOption { Display = "Rod baffle", DisplayResourceKey = "MMHeatx_geomet_baffle_ViewModel__CxvMultiMapOption_Display_Rod_baffle", Value = "MMOptionGroup1_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMOptionGroup1_var1", Value = "ROD" } } } } });

        /// <summary>
        /// Read-only: it exposes whatever GetValue produces for the registered declaration, and the
        /// same pattern repeats for every property in this class.
        /// </summary>
        public object MMOptionGroup1_MultiMap
        {
            get { return GetValue(MMOptionGroup1_MultiMap_Property); }
        }

        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMHeatx_geomet_baffle_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SEGM" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SEGM" } });

        public object MMFrame1_state
        {
            get { return GetValue(MMFrame1_state_Property); }
        }

        /// <summary>
        /// Maps the check box to TUBES_IN_WIN, storing YES when checked and NO when cleared; unlike
        /// the text fields, it declares no enabling condition of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMHeatx_geomet_baffle_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.TUBES_IN_WIN", TrueValue = "YES", FalseValue = "NO" });

        public object MMCheckBox1_var1
        {
            get { return GetValue(MMCheckBox1_var1_Property); }
        }

        /// <summary>
        /// Segmental baffle count. The same NSEG_BAFFLE path is bound again by MMLBUText1_8_var1
        /// under the RING test, so both fields read and write one stored value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_1_var1", typeof(MMHeatx_geomet_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NSEG_BAFFLE", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SEGM" } });

        public object MMLBUText1_1_var1
        {
            get { return GetValue(MMLBUText1_1_var1_Property); }
        }

        /// <summary>
        /// Every segmental field from here through MMLBUText1_6_var1 repeats the SEGM enabling test
        /// used by MMFrame1_state, so changing that path means updating each of them.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMHeatx_geomet_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.BAFFLE_CUT", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SEGM" } });

        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }

        /// <summary>
        /// The numeric suffixes do not follow declaration order (1_1, then 1_0, 1_3, 1_4), so match
        /// fields by name rather than by position.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_0_var1", typeof(MMHeatx_geomet_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.IN_BFL_SP", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SEGM" } });

        public object MMLBUText1_0_var1
        {
            get { return GetValue(MMLBUText1_0_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText1_3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_3_var1", typeof(MMHeatx_geomet_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SMID_BFL_SP", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SEGM" } });

        public object MMLBUText1_3_var1
        {
            get { return GetValue(MMLBUText1_3_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText1_4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_4_var1", typeof(MMHeatx_geomet_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.OUT_BFL_SP", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SEGM" } });

        public object MMLBUText1_4_var1
        {
            get { return GetValue(MMLBUText1_4_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText1_5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_5_var1", typeof(MMHeatx_geomet_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SHELL_BFL_SP", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SEGM" } });

        public object MMLBUText1_5_var1
        {
            get { return GetValue(MMLBUText1_5_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText1_6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_6_var1", typeof(MMHeatx_geomet_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TUBE_BFL_SP", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SEGM" } });

        public object MMLBUText1_6_var1
        {
            get { return GetValue(MMLBUText1_6_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMHeatx_geomet_baffle_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RING" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RING" } });

        public object MMFrame2_state
        {
            get { return GetValue(MMFrame2_state_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText3_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_0_var1", typeof(MMHeatx_geomet_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.RING_INDIAM", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RING" } });

        public object MMLBUText3_0_var1
        {
            get { return GetValue(MMLBUText3_0_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText3_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_1_var1", typeof(MMHeatx_geomet_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.RING_OUTDIAM", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RING" } });

        public object MMLBUText3_1_var1
        {
            get { return GetValue(MMLBUText3_1_var1_Property); }
        }

        /// <summary>
        /// Binds the same NSEG_BAFFLE path as MMLBUText1_1_var1 but is enabled by the RING test, so
        /// the count stays editable under either baffle node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_8_var1", typeof(MMHeatx_geomet_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NSEG_BAFFLE", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RING" } });

        public object MMLBUText1_8_var1
        {
            get { return GetValue(MMLBUText1_8_var1_Property); }
        }

        /// <summary>
        /// Rod diameter and rod length also take the RING test, which keeps them in step with the
        /// second group box.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_7_var1", typeof(MMHeatx_geomet_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.ROD_DIAM", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RING" } });

        public object MMLBUText1_7_var1
        {
            get { return GetValue(MMLBUText1_7_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText1_2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_2_var1", typeof(MMHeatx_geomet_baffle_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.ROD_LENGTH", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RING" } });

        public object MMLBUText1_2_var1
        {
            get { return GetValue(MMLBUText1_2_var1_Property); }
        }
    }
}
