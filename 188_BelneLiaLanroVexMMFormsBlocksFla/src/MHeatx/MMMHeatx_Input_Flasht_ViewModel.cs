// Ignore Spelling: Mheatx

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
    /// <summary>
    /// View model for the flash table tab: two frames that enable together, a point-count field,
    /// three labels and a grid with one row per table point.
    /// </summary>
    public class MMMHeatx_Input_Flasht_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Enabled only while the logical test on CC Nodes.TNPT holds. Otherwise it shows its
        /// resource prompt. MMFrame1_state uses the same condition, so both frames switch together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMMHeatx_Input_Flasht_ViewModel),
            new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TNPT" }, DisabledPrompt = Resources.MMMHeatx_Input_Flasht_ViewModel_MMFrame2_state_DisabledPrompt});
        public object MMFrame2_state => GetValue( MMFrame2_state_Property );

        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMMHeatx_Input_Flasht_ViewModel),
            new CxvVectorProperty { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.TQTAB_NPT", Name = "y", UseChildId = true } });
        public object MMScrollArea1_GridData => GetValue( MMScrollArea1_GridData_Property );

        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMMHeatx_Input_Flasht_ViewModel),
            new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TNPT" }, DisabledPrompt = Resources.MMMHeatx_Input_Flasht_ViewModel_MMFrame1_state_DisabledPrompt});
        public object MMFrame1_state => GetValue( MMFrame1_state_Property );

        /// <summary>
        /// Bound directly to TQTAB_NPOINT, with no index.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMMHeatx_Input_Flasht_ViewModel),
            new CxvVariableProperty{DataPath = "@main.Input.TQTAB_NPOINT"});
        public object MMLBUText1_var1 => GetValue( MMLBUText1_var1_Property );

        /// <summary>
        /// Each label is the localized text with three leading spaces added.
        /// </summary>
        public string Label1 => "   " + TormedorResources.MMMHeatx_Input_Flasht_MMFLabel3;
        public string Label2 => "   " + TormedorResources.MMMHeatx_Input_Flasht_MMFLabel4;
        public string Label3 => "   " + TormedorResources.MMMHeatx_Input_Flasht_MMFLabel5;

        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Same path as MMTextBox6_var1, but exposed as a single choice from an explicit list
            /// of strings.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.TQTAB_NPT.@y", ExposeAs = CxvVariableTypeCode.SingleSelectionExplicitListOfStrings });
            public object MMComboBox1_var1 => GetValue( MMComboBox1_var1_Property );

            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty{DataPath = "@main.Input.TQTAB_NPT.@y"});
            public object MMTextBox6_var1 => GetValue( MMTextBox6_var1_Property );

            /// <summary>
            /// The liquid, two-phase and vapor pressure-drop fractions use paths DPFRAC_LIQ,
            /// DPFRAC_2PH and DPFRAC_VAP, each indexed by the row's "y".
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty{DataPath = "@main.Input.DPFRAC_LIQ.@y"});
            public object MMTextBox5_var1 => GetValue( MMTextBox5_var1_Property );

            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty{DataPath = "@main.Input.DPFRAC_2PH.@y"});
            public object MMTextBox4_var1 => GetValue( MMTextBox4_var1_Property );

            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty{DataPath = "@main.Input.DPFRAC_VAP.@y"});
            public object MMTextBox3_var1 => GetValue( MMTextBox3_var1_Property );

            /// <summary>
            /// Not bound to data: each get returns a new empty, disabled, read-only value.
            /// </summary>
            public object MMTextBox0_var1 => new CxvManualVariableData { Value = "", IsEnabled = false, IsReadOnly = true};

        }
    }
}
