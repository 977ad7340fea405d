/*
 * Builds the view model for a tab page of bound fields and pairs it with the tab page class that
 * creates it. Each field reads or writes a path under @main.Input, and most are shown or hidden by
 * a condition node under @main.CC Nodes. The static constructor registers one declaration per
 * field, and each read-only object property reads its value through GetValue with that
 * declaration. A key_id parameter links the section combo to the key-stage spinners, which are
 * enabled only while that parameter is not null. Four Visibility properties are stored in fields
 * and set on the first update, and FraExLoss_Visibility also tests its condition node each time it
 * is read.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Report_Coltar_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each declaration is assigned once in the static constructor. The name string passed to
        /// Register matches the property that reads it, so the two should be renamed together.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraExLoss_state_Property;
        public static readonly CxvPropertyDeclaration lbtuExgTref_var1_Property;
        public static readonly CxvPropertyDeclaration fraTargetUser_state_Property;
        public static readonly CxvPropertyDeclaration fraTargetUser_key_id_Property;
        public static readonly CxvPropertyDeclaration spnKeyStage2_var1_Property;
        public static readonly CxvPropertyDeclaration spnKeyStage1_var1_Property;
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property;
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property;
        public static readonly CxvPropertyDeclaration lstpLightKey_var1_Property;
        public static readonly CxvPropertyDeclaration lstpHeavyKey_var1_Property;
        public static readonly CxvPropertyDeclaration fraTargetAuto_state_Property;
        public static readonly CxvPropertyDeclaration spnStageSpan_var1_Property;
        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property;
        public static readonly CxvPropertyDeclaration MMLabel4_state_Property;
        public static readonly CxvPropertyDeclaration MMLabel3_state_Property;
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property;
        public static readonly CxvPropertyDeclaration MMLabel1_state_Property;
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property;
        public static readonly CxvPropertyDeclaration lstpDeselect_var1_Property;

        /// <summary>
        /// These back the four Visibility properties. Until a setter runs they hold
        /// Visibility.Visible, which is the enum's zero value.
        /// </summary>
        private Visibility _fraExLoss_Visibility;
        private Visibility _mmAdvCombo1_Visibility;
        private Visibility _spnKeyStage1_Visibility;
        private Visibility _spnKeyStage2_Visibility;

        static MMRadfrac_Report_Coltar_ViewModel()
        {
            // The group box is visible only while the value at TARG7 tests true. The same node
            // gates lbtuExgTref and the FraExLoss_Visibility getter, so all three follow one
            // condition.
            fraExLoss_state_Property = CxvPropertyDeclaration.Register("fraExLoss_state", typeof (MMRadfrac_Report_Coltar_ViewModel), new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.TARG7"
                    }
                });

            // Binds EXG_TREF under the same TARG7 condition as the group box above, so the field
            // and its frame appear together.
            lbtuExgTref_var1_Property = CxvPropertyDeclaration.Register("lbtuExgTref_var1", typeof (MMRadfrac_Report_Coltar_ViewModel), new CxvVariableProperty
                {
                    DataPath = "@main.Input.EXG_TREF",
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.TARG7"
                    }
                });

            fraTargetUser_state_Property = CxvPropertyDeclaration.Register("fraTargetUser_state", typeof (MMRadfrac_Report_Coltar_ViewModel), new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.TARG8"
                    }
                });

            // Exposes the key_id parameter itself rather than a data path. MMAdvCombo1_var2 reads
            // the same parameter.
            fraTargetUser_key_id_Property = CxvPropertyDeclaration.Register("fraTargetUser_key_id", typeof (MMRadfrac_Report_Coltar_ViewModel), new CxvParameterProperty
                {
                    Parameter = "key_id"
                });

            // The path's @key_id segment and the enable test both refer to the key_id parameter.
            // While that parameter is null, this spinner stays disabled.
            spnKeyStage2_var1_Property = CxvPropertyDeclaration.Register("spnKeyStage2_var1", typeof (MMRadfrac_Report_Coltar_ViewModel), new CxvVariableProperty
                {
                    DataPath = "@main.Input.KEY_STG2.@key_id",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        Parameter = "key_id",
                        Operator = CxvLogicalOperator.NotNull
                    }
                });

            // Follows the same key_id rule as the stage-2 spinner, but on KEY_STG1, which is also
            // the collection the combo lists.
            spnKeyStage1_var1_Property = CxvPropertyDeclaration.Register("spnKeyStage1_var1", typeof (MMRadfrac_Report_Coltar_ViewModel), new CxvVariableProperty
                {
                    DataPath = "@main.Input.KEY_STG1.@key_id",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        Parameter = "key_id",
                        Operator = CxvLogicalOperator.NotNull
                    }
                });

            MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof (MMRadfrac_Report_Coltar_ViewModel), new CxvParameterProperty
                {
                    Parameter = "key_id"
                });

            // Lists the entries under KEY_STG1 and writes the selected one through
            // MMAdvCombo1_var2.Value, which is the key_id parameter that the stage spinners and
            // key lists depend on. CreateNewPrompt gives the prompt text for adding an entry and
            // is paired with a resource key, and CompletePaths names KEYOK1.
            MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof (MMRadfrac_Report_Coltar_ViewModel), new CxvAdvCollectionProperty
                {
                    DataPath = "@main.Input.KEY_STG1",
                    SelectedItemBinding = "MMAdvCombo1_var2.Value",
                    CreateNewPrompt = "Section:",
                    CreateNewPromptResourceKey = "MMRadfrac_Report_Coltar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Section_",
                    CompletePaths =
                    {
                        "KEYOK1"
                    }
                });

            // Exposed as a string with sorting turned off. Like the spinners, it is addressed
            // under the current key_id, but it has no enable test.
            lstpLightKey_var1_Property = CxvPropertyDeclaration.Register("lstpLightKey_var1", typeof (MMRadfrac_Report_Coltar_ViewModel), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.CxvString,
                    DataPath = "@main.Input.KEY_LKEY.@key_id",
                    AllowSort = false
                });

            lstpHeavyKey_var1_Property = CxvPropertyDeclaration.Register("lstpHeavyKey_var1", typeof (MMRadfrac_Report_Coltar_ViewModel), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.CxvString,
                    DataPath = "@main.Input.KEY_HKEY.@key_id",
                    AllowSort = false
                });

            // Shown only while the value at TARG9 tests true.
            fraTargetAuto_state_Property = CxvPropertyDeclaration.Register("fraTargetAuto_state", typeof (MMRadfrac_Report_Coltar_ViewModel), new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.TARG9"
                    }
                });

            // Gated by TARG4, as is MMLabel3, so this box and that label toggle together.
            spnStageSpan_var1_Property = CxvPropertyDeclaration.Register("spnStageSpan_var1", typeof (MMRadfrac_Report_Coltar_ViewModel), new CxvVariableProperty
                {
                    DataPath = "@main.Input.STG_SPAN",
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.TARG4"
                    }
                });

            // Gated by TARG6, the same node as MMLabel4, so the label and box appear as a pair.
            MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof (MMRadfrac_Report_Coltar_ViewModel), new CxvVariableProperty
                {
                    DataPath = "@main.Input.SPF_LIMIT",
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.TARG6"
                    }
                });

            MMLabel4_state_Property = CxvPropertyDeclaration.Register("MMLabel4_state", typeof (MMRadfrac_Report_Coltar_ViewModel), new CxvLabelProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.TARG6"
                    }
                });

            MMLabel3_state_Property = CxvPropertyDeclaration.Register("MMLabel3_state", typeof (MMRadfrac_Report_Coltar_ViewModel), new CxvLabelProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.TARG4"
                    }
                });

            // Has no visibility condition, unlike the fields around it.
            MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof (MMRadfrac_Report_Coltar_ViewModel), new CxvVariableProperty
                {
                    DataPath = "@main.Input.COMP_TOL"
                });

            // Gated by TARG5, the same node as MMTextBox1.
            MMLabel1_state_Property = CxvPropertyDeclaration.Register("MMLabel1_state", typeof (MMRadfrac_Report_Coltar_ViewModel), new CxvLabelProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.TARG5"
                    }
                });

            MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof (MMRadfrac_Report_Coltar_ViewModel), new CxvVariableProperty
                {
                    DataPath = "@main.Input.KVAL_TOL",
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.TARG5"
                    }
                });

            // Addressed at KEY_DEL directly, with no @key_id segment, so unlike the light and
            // heavy key lists it does not follow the selected key.
            lstpDeselect_var1_Property = CxvPropertyDeclaration.Register("lstpDeselect_var1", typeof (MMRadfrac_Report_Coltar_ViewModel), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.CxvString,
                    DataPath = "@main.Input.KEY_DEL",
                    AllowSort = false
                });
        }

        /// <summary>
        /// All declarations are static, so an instance needs no setup of its own.
        /// </summary>
        public MMRadfrac_Report_Coltar_ViewModel()
        {
        }

        protected override void OnUpdateData()
        {
            // This runs only on the first update. Each setter raises PropertyChanged, so bindings
            // re-read all four properties and FraExLoss_Visibility re-evaluates TARG7. Later
            // updates keep whatever a setter last stored.
            if (IsInitialUpdate)
            {
                FraExLoss_Visibility = Visibility.Visible;
                MMAdvCombo1_Visibility = Visibility.Visible;
                SpnKeyStage1_Visibility = Visibility.Visible;
                SpnKeyStage2_Visibility = Visibility.Visible;
            }

            base.OnUpdateData();
        }

        public Visibility FraExLoss_Visibility
        {
            get
            {
                // Both checks must pass: the stored value must be Visible and the TARG7 node's
                // "value" must convert to true. For example, a stored Visible with the node false
                // gives Hidden, and a stored Collapsed also gives Hidden, never Collapsed.
                if ((_fraExLoss_Visibility == Visibility.Visible) && CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.CC Nodes.TARG7", "value")) == true)
                {
                    return Visibility.Visible;
                }
                else
                {
                    // Returns Hidden rather than Collapsed, so the frame keeps its layout space
                    // while it is not shown.
                    return Visibility.Hidden;
                }
            }
            set
            {
                // Within this class, this setter is the only source of notification. A change to
                // the TARG7 node alone raises nothing here, so the getter's result is recomputed
                // only when a binding reads it again.
                _fraExLoss_Visibility = value;
                OnPropertyChanged("FraExLoss_Visibility");
            }
        }

        public Visibility MMAdvCombo1_Visibility
        {
            // Unlike FraExLoss_Visibility, this returns the stored value unchanged, with no node
            // test.
            get { return _mmAdvCombo1_Visibility; }
            set
            {
                _mmAdvCombo1_Visibility = value;
                OnPropertyChanged("MMAdvCombo1_Visibility");
            }
        }

        public Visibility SpnKeyStage1_Visibility
        {
            get { return _spnKeyStage1_Visibility; }
            set
            {
                _spnKeyStage1_Visibility = value;
                OnPropertyChanged("SpnKeyStage1_Visibility");
            }
        }

        public Visibility SpnKeyStage2_Visibility
        {
            get { return _spnKeyStage2_Visibility; }
            set
            {
                _spnKeyStage2_Visibility = value;
                OnPropertyChanged("SpnKeyStage2_Visibility");
            }
        }

        /// <summary>
        /// Each read-only property from here on returns the current value for its declaration
        /// through GetValue, and none of them has a setter.
        /// </summary>
        public object fraExLoss_state
        {
            get { return GetValue(fraExLoss_state_Property); }
        }

        public object lbtuExgTref_var1
        {
            get { return GetValue(lbtuExgTref_var1_Property); }
        }

        public object fraTargetUser_state
        {
            get { return GetValue(fraTargetUser_state_Property); }
        }

        public object fraTargetUser_key_id
        {
            get { return GetValue(fraTargetUser_key_id_Property); }
        }

        public object spnKeyStage2_var1
        {
            get { return GetValue(spnKeyStage2_var1_Property); }
        }

        public object spnKeyStage1_var1
        {
            get { return GetValue(spnKeyStage1_var1_Property); }
        }

        public object MMAdvCombo1_var2
        {
            get { return GetValue(MMAdvCombo1_var2_Property); }
        }

        public object MMAdvCombo1_var1
        {
            get { return GetValue(MMAdvCombo1_var1_Property); }
        }

        public object lstpLightKey_var1
        {
            get { return GetValue(lstpLightKey_var1_Property); }
        }

        public object lstpHeavyKey_var1
        {
            get { return GetValue(lstpHeavyKey_var1_Property); }
        }

        public object fraTargetAuto_state
        {
            get { return GetValue(fraTargetAuto_state_Property); }
        }

        public object spnStageSpan_var1
        {
            get { return GetValue(spnStageSpan_var1_Property); }
        }

        public object MMTextBox4_var1
        {
            get { return GetValue(MMTextBox4_var1_Property); }
        }

        public object MMLabel4_state
        {
            get { return GetValue(MMLabel4_state_Property); }
        }

        public object MMLabel3_state
        {
            get { return GetValue(MMLabel3_state_Property); }
        }

        public object MMTextBox2_var1
        {
            get { return GetValue(MMTextBox2_var1_Property); }
        }

        public object MMLabel1_state
        {
            get { return GetValue(MMLabel1_state_Property); }
        }

        public object MMTextBox1_var1
        {
            get { return GetValue(MMTextBox1_var1_Property); }
        }

        public object lstpDeselect_var1
        {
            get { return GetValue(lstpDeselect_var1_Property); }
        }
    }

    /// <summary>
    /// Interaction logic for MMRadfrac_Report_Coltar.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Report_Coltar")]
    public partial class MMRadfrac_Report_Coltar : MMTabPage
    {
        /// <summary>
        /// The public parameterless constructor is what creation through the ProgId attribute
        /// needs. ViewModelType is assigned before InitializeComponent, so it is already set while
        /// the XAML content is built.
        /// </summary>
        public MMRadfrac_Report_Coltar()
        {
            ViewModelType = typeof(MMRadfrac_Report_Coltar_ViewModel);
            InitializeComponent();
        }
    }

}
