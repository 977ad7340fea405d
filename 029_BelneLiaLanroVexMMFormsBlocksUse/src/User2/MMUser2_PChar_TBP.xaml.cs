/*
 * Declares a tab page and the view model behind it, binding its controls to paths in a data tree.
 * Each bindable value is a static CxvPropertyDeclaration, registered under the nameof of a
 * read-only instance property whose getter returns GetValue on that declaration. Several paths end
 * in the @strStrm segment, the same name that MMAdvCombo1_var2 declares as its parameter. That
 * parameter is also the selected item of the collection combo. The grid rows come from a vector
 * property, and each row reads its two columns through the shared index name "y".
 */
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Markup;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User2
{
    public class MMUser2_PChar_TBP_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The group box's enabled state is not stored. It is a logical test evaluated against the
        /// CC Nodes.ENOCTGM path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame1_state), typeof(MMUser2_PChar_TBP_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ENOCTGM.@strStrm" }
            });

        /// <summary>
        /// There is no setter, so the value can only come from the registered declaration. Renaming
        /// this property without changing the nameof registration above would split the two apart.
        /// </summary>
        public object MMFrame1_state
        {
            get { return GetValue(MMFrame1_state_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuTemp_var1_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuTemp_var1), typeof(MMUser2_PChar_TBP_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Input.TBP_VAL.@strStrm" });

        public object lbtuTemp_var1
        {
            get { return GetValue(lbtuTemp_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration grdDistCurve_GridData_Property = CxvPropertyDeclaration.Register
        (
            nameof(grdDistCurve_GridData),
            typeof(MMUser2_PChar_TBP_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(MMUser2_PChar_TBP_ViewModel.grdDistCurve_GridData_ItemTemplate)
                ,
                IndexBasis = new CxvChildCountIndexBasis
                {
                    DataPath = "@main.Input.TBP_VAL.@strStrm",
                    Name = "y",
                    UseChildId = true
                }
            }
        );

        /// <summary>
        /// One grid row pairs a temperature from TBP_VAL with a percent from TBP_PCT at the same y.
        /// Only TBP_VAL decides which rows exist, so a TBP_PCT entry with no matching TBP_VAL child
        /// gets no row.
        /// </summary>
        public class grdDistCurve_GridData_ItemTemplate : MMViewModel
        {
            public object txtTEMP_var1
            {
                get { return GetValue(txtTEMP_var1_Property); }
            }

            /// <summary>
            /// The getter above reads this field only when it is called, so declaring the field
            /// after the getter changes nothing.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTEMP_var1_Property =
                CxvPropertyDeclaration.Register(nameof(txtTEMP_var1), typeof(MMUser2_PChar_TBP_ViewModel.grdDistCurve_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.TBP_VAL.@strStrm.@y" });

            public object txtPCTDIST_var1
            {
                get { return GetValue(txtPCTDIST_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration txtPCTDIST_var1_Property =
                CxvPropertyDeclaration.Register(nameof(txtPCTDIST_var1), typeof(MMUser2_PChar_TBP_ViewModel.grdDistCurve_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.TBP_PCT.@strStrm.@y" });

        }

        public object grdDistCurve_GridData
        {
            get { return GetValue(grdDistCurve_GridData_Property); }
        }

        /// <summary>
        /// This reads the same TBP_BASIS path that the combo box below writes, so the label and the
        /// combo show one stored value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLabel1_var1_Property =
            CxvPropertyDeclaration.Register(nameof(MMLabel1_var1), typeof(MMUser2_PChar_TBP_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Input.TBP_BASIS.@strStrm" });

        public object MMLabel1_var1
        {
            get { return GetValue(MMLabel1_var1_Property); }
        }

        /// <summary>
        /// Each combo option carries a set of variable assignments. Picking option 1 writes
        /// "STDVOL" into MMComboBox1_var1, which lives at TBP_BASIS, and option 2 writes "WEIGHT".
        /// A new option needs its own Values entry for that variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property =
            CxvPropertyDeclaration.Register(nameof(MMComboBox1_MultiMap), typeof(MMUser2_PChar_TBP_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable { Name = "MMComboBox1_var1", DataPath = "@main.Input.TBP_BASIS.@strStrm" }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Display holds the literal English text, and DisplayResourceKey names the
                        // resource entry for the same text. Both should change together.
                        Display = "True boiling point (liquid volume basis)",DisplayResourceKey = "MMUser2_PChar_TBP_ViewModel__CxvMultiMapOption_Display_True_boiling_point__liquid_volume_basis_",
                        Value = "MMComboBox1_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "STDVOL" },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "True boiling point (weight basis)",DisplayResourceKey = "MMUser2_PChar_TBP_ViewModel__CxvMultiMapOption_Display_True_boiling_point__weight_basis_",
                        Value = "MMComboBox1_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "WEIGHT" },
                        },
                    },
                },
            });

        public object MMComboBox1_MultiMap
        {
            get { return GetValue(MMComboBox1_MultiMap_Property); }
        }

        /// <summary>
        /// This exposes the page parameter named strStrm. MMAdvCombo1_var1 binds its selected item
        /// to this property's Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = 
            CxvPropertyDeclaration.Register(nameof(MMAdvCombo1_var2), typeof(MMUser2_PChar_TBP_ViewModel),
            new CxvParameterProperty { Parameter = "strStrm" });

        public object MMAdvCombo1_var2
        {
            get { return GetValue(MMAdvCombo1_var2_Property); }
        }

        /// <summary>
        /// This and the next three properties expose the node paths that MMAdvCombo1_var1 lists
        /// under CompletePaths and EnteredPaths. They are declared separately so each path is also
        /// readable on its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_CPOCTBPCURB_Property =
            CxvPropertyDeclaration.Register(nameof(MMAdvCombo1_CPOCTBPCURB), typeof(MMUser2_PChar_TBP_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CPOCTBPCUR" });

        public object MMAdvCombo1_CPOCTBPCURB
        {
            get { return GetValue(MMAdvCombo1_CPOCTBPCURB_Property); }
        }

        public static readonly CxvPropertyDeclaration MMAdvCombo1_UNOCTBPBASB_Property =
            CxvPropertyDeclaration.Register(nameof(MMAdvCombo1_UNOCTBPBASB), typeof(MMUser2_PChar_TBP_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UNOCTBPBAS" });

        public object MMAdvCombo1_UNOCTBPBASB
        {
            get { return GetValue(MMAdvCombo1_UNOCTBPBASB_Property); }
        }

        public static readonly CxvPropertyDeclaration MMAdvCombo1_UNOCTBPCURB_Property =
            CxvPropertyDeclaration.Register(nameof(MMAdvCombo1_UNOCTBPCURB), typeof(MMUser2_PChar_TBP_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.UNOCTBPCUR" });

        public object MMAdvCombo1_UNOCTBPCURB
        {
            get { return GetValue(MMAdvCombo1_UNOCTBPCURB_Property); }
        }

        public static readonly CxvPropertyDeclaration MMAdvCombo1_CPOCPCH3C_Property =
            CxvPropertyDeclaration.Register(nameof(MMAdvCombo1_CPOCPCH3C), typeof(MMUser2_PChar_TBP_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.CPOCPCH3" });

        public object MMAdvCombo1_CPOCPCH3C
        {
            get { return GetValue(MMAdvCombo1_CPOCPCH3C_Property); }
        }

        /// <summary>
        /// The combo lists the children of TBP_VAL, and its selection goes through
        /// MMAdvCombo1_var2.Value. Creating a new entry prompts with "Stream:". CompletePaths and
        /// EnteredPaths name two node paths each, and they must match the node properties above.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = 
            CxvPropertyDeclaration.Register(nameof(MMAdvCombo1_var1), typeof(MMUser2_PChar_TBP_ViewModel),
            new CxvAdvCollectionProperty
            {
                DataPath = "@main.Input.TBP_VAL",
                SelectedItemBinding = "MMAdvCombo1_var2.Value",
                CreateNewPrompt = "Stream:",
                CreateNewPromptResourceKey = "MMUser2_PChar_TBP_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_",
                CompletePaths =
                {
                    "@main.CC Nodes.CPOCTBPCUR",
                    "@main.CC Nodes.CPOCPCH3",
                },
                EnteredPaths =
                {
                    "@main.CC Nodes.UNOCTBPBAS",
                    "@main.CC Nodes.UNOCTBPCUR",
                },
            });

        public object MMAdvCombo1_var1
        {
            get { return GetValue(MMAdvCombo1_var1_Property); }
        }

    }

    /// <summary>
    /// Interaction logic for MMUser2_PChar_TBP.xaml
    /// </summary>
    [ProgId("MMUser2.MMUser2_PChar_TBP")]
    public partial class MMUser2_PChar_TBP : MMTabPage
    {

        /// <summary>
        /// ViewModelType is assigned first, so the view model type is already set when
        /// InitializeComponent loads the XAML.
        /// </summary>
        public MMUser2_PChar_TBP()
        {
            ViewModelType = typeof(MMUser2_PChar_TBP_ViewModel);
            InitializeComponent();
        }

    }
}
