/*
 * Defines a tab page and the view model behind it. The page's constructor names
 * MMHeatx_setup_lmtd_ViewModel as its view-model type and then loads its markup. The view model
 * registers one static property declaration per control. Most declarations bind a control to a
 * path under @main.Input, and most also give it an enabling condition on a path under @main.CC
 * Nodes. Each instance property is a getter that returns GetValue of its declaration. The
 * declarations are static readonly, so they are built once for the type and shared by every
 * instance.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    [ProgId("MMHeatx.MMHeatx_setup_lmtd")]
    public partial class MMHeatx_setup_lmtd : MMTabPage
    {
        #region MMHeatx_setup_lmtd Constructor
        public MMHeatx_setup_lmtd()
        {
            // The type is assigned before InitializeComponent runs, so it is already set while the
            // markup loads.
            this.ViewModelType = typeof(MMHeatx_setup_lmtd_ViewModel);
            this.InitializeComponent();
        }

        #endregion
    }

    /// <summary>
    /// Each declaration is registered under the same name as the instance property that reads it,
    /// with this class as the owner type.
    /// </summary>
    public class MMHeatx_setup_lmtd_ViewModel : MMTabPageViewModel
    {
        #region MMHeatx_setup_lmtd_ViewModel Properties
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property = CxvPropertyDeclaration.Register("MMFrame3_state", typeof(MMHeatx_setup_lmtd_ViewModel), new CxvGroupBoxProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.LMTD",
            },
        });

        /// <summary>
        /// This property has no setter, so callers reach its value only through GetValue of the
        /// declaration above; the other properties follow the same pattern.
        /// </summary>
        public object MMFrame3_state
        {
            get { return GetValue(MMFrame3_state_Property); }
        }

        /// <summary>
        /// This spin box and the two below it share the SCUTMET condition, so one node governs all
        /// three; this one is bound to MAX_NSHELLS.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(MMHeatx_setup_lmtd_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.MAX_NSHELLS",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.SCUTMET",
            },
        });

        public object MMSpinBox3_var1
        {
            get { return GetValue(MMSpinBox3_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof(MMHeatx_setup_lmtd_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.MIN_HRC_PTS",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.SCUTMET",
            },
        });

        public object MMSpinBox2_var1
        {
            get { return GetValue(MMSpinBox2_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMHeatx_setup_lmtd_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.MIN_FLS_PTS",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.SCUTMET",
            },
        });

        public object MMSpinBox1_var1
        {
            get { return GetValue(MMSpinBox1_var1_Property); }
        }

        /// <summary>
        /// Unlike the other value controls, the check box has no enabling condition. Its boolean
        /// maps to text: true corresponds to "YES" at SCUT_INTVLS and false to "NO".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMHeatx_setup_lmtd_ViewModel), new CxvBooleanProperty()
        {
            DataPath = "@main.Input.SCUT_INTVLS",
            FalseValue = "NO",
            TrueValue = "YES",
        });

        public object MMCheckBox1_var1
        {
            get { return GetValue(MMCheckBox1_var1_Property); }
        }

        /// <summary>
        /// This text field is enabled by the MINFT node, apart from the SCUTMET group.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_4_var1", typeof(MMHeatx_setup_lmtd_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.FT_MIN",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.MINFT",
            },
        });

        public object MMLBUText1_4_var1
        {
            get { return GetValue(MMLBUText1_4_var1_Property); }
        }

        /// <summary>
        /// The combo box maps each shown option to a value for F_OPTION through its single
        /// variable, MMComboBox1_var1. For example, picking Geometry selects option value
        /// MMComboBox1_MultiMapOption_2, which sets that variable to GEOMETRY. Adding a choice
        /// takes a new option here with its own Value, resource key and mapped value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMHeatx_setup_lmtd_ViewModel), new CxvMultiMapProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.NOMULTIPASS",
            },
            Variables = 
            {
                new CxvMultiMapVariable() { Name = "MMComboBox1_var1", DataPath = "@main.Input.F_OPTION" },
            },
            Options = 
            {
                new CxvMultiMapOption()
                {
                    // Display gives the label text, and DisplayResourceKey names a resource entry
                    // for the same label.
                    Display = "Constant",
                    DisplayResourceKey = "MMHeatx_setup_lmtd_ViewModel__CxvMultiMapOption_Display_Constant",
                    Value = "MMComboBox1_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "CONSTANT" },
                    },
                },
                new CxvMultiMapOption()
                {
                    Display = "Geometry",
                    DisplayResourceKey = "MMHeatx_setup_lmtd_ViewModel__CxvMultiMapOption_Display_Geometry",
                    Value = "MMComboBox1_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "GEOMETRY" },
                    },
                },
                new CxvMultiMapOption()
                {
                    Display = "User-subr",
                    DisplayResourceKey = "MMHeatx_setup_lmtd_ViewModel__CxvMultiMapOption_Display_User_subr",
                    Value = "MMComboBox1_MultiMapOption_3",
                    Values =
                    {
                        new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "USER-SUBR" },
                    },
                },
                new CxvMultiMapOption()
                {
                    Display = "Calculated",
                    DisplayResourceKey = "MMHeatx_setup_lmtd_ViewModel__CxvMultiMapOption_Display_Calculated",
                    Value = "MMComboBox1_MultiMapOption_4",
                    Values =
                    {
                        new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "CALCULATED" },
                    },
                },
            },
        });

        public object MMComboBox1_MultiMap
        {
            get { return GetValue(MMComboBox1_MultiMap_Property); }
        }

        /// <summary>
        /// This field is bound to LMTD_CORRECT and enabled by the LMTDF node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMHeatx_setup_lmtd_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.LMTD_CORRECT",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.LMTDF",
            },
        });

        public object MMLBUText5_var1
        {
            get { return GetValue(MMLBUText5_var1_Property); }
        }

        #endregion
    }
}
