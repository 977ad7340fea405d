/*
 * Defines a WPF tab page and its view model, which binds each control to a path in a data tree
 * through static CxvPropertyDeclaration registrations. The view model carries no logic of its own:
 * every property getter returns GetValue for its registered declaration. The collection list
 * writes its selection into the property registered with the parameter named ENTRNID, the same
 * name that appears as the @ENTRNID segment in most other paths here. Nested grid rows add a
 * second segment, @POINT, taken from the index basis of the grid property.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer
{
    /// <summary>
    /// Interaction logic for MMDryer_Input_Entrain.xaml
    /// </summary>
    [ProgId("MMDryer.MMDryer_Input_Entrain")]
    public partial class MMDryer_Input_Entrain : MMTabPage
    {
        public MMDryer_Input_Entrain()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // when the XAML content is loaded.
            this.ViewModelType = typeof(MMDryer_Input_Entrain_ViewModel);
            this.InitializeComponent();
        }
    }

    public class MMDryer_Input_Entrain_ViewModel : MMTabPageViewModel
    {
        #region CxvProperty

        /// <summary>
        /// Holds the selected entry of the list below; its SelectedItemBinding targets this
        /// property's Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration _menSubstr_sattsub_sel_Property = CxvPropertyDeclaration.Register("_menSubstr_sattsub_sel", typeof(MMDryer_Input_Entrain_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "ENTRNID"
            });

        /// <summary>
        /// Lists the entries under TOTENTRAIN, prompting "Substream ID:" when a new entry is
        /// created, and pushes the chosen entry into _menSubstr_sattsub_sel.Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration _menSubstr_sattsub_lis_Property = CxvPropertyDeclaration.Register("_menSubstr_sattsub_lis", typeof(MMDryer_Input_Entrain_ViewModel),
            new CxvAdvCollectionProperty
            {
                CreateNewPrompt = "Substream ID:",
                CreateNewPromptResourceKey = "MMDryer_Input_Entrain_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ID_",
                DataPath = "@main.Input.TOTENTRAIN",
                SelectedItemBinding = "_menSubstr_sattsub_sel.Value",
                CompletePaths =
                {
                    "ENTRN"
                },
                EnteredPaths =
                {
                    "ENTATTR"
                }
            });

        /// <summary>
        /// Read-only wrappers: the getters return whatever GetValue yields for the declaration,
        /// typed as object, and offer no setter.
        /// </summary>
        public object _menSubstr_sattsub_sel { get { return GetValue(_menSubstr_sattsub_sel_Property); } }

        public object _menSubstr_sattsub_lis { get { return GetValue(_menSubstr_sattsub_lis_Property); } }


        public static readonly CxvPropertyDeclaration MMOptionGroup2_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup2_MultiMap", typeof(MMDryer_Input_Entrain_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // The name links each CxvMultiMapValue below to this variable's data path.
                        Name="MMOptionGroup2_var1",
                        DataPath="@main.Input.SENTRN_OPT.@ENTRNID"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Choosing this option stores "NO" in the variable; choosing "Entrainment
                        // curve" stores "YES", so the stored value alone decides which option
                        // shows as selected.
                        Display = "Overall entrainment",
                        DisplayResourceKey  = "MMDryer_Input_Entrain_ViewModel__CxvMultiMapOption_Display_Overall_entrainment",
                        Value = "MMOptionGroup2_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue {Variable="MMOptionGroup2_var1",Value= "NO"}
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Entrainment curve",
                        DisplayResourceKey  = "MMDryer_Input_Entrain_ViewModel__CxvMultiMapOption_Display_Entrainment_curve",
                        Value = "MMOptionGroup2_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue {Variable="MMOptionGroup2_var1",Value= "YES"}
                        }
                    }
                }
            });

        public object MMOptionGroup2_MultiMap { get { return GetValue(MMOptionGroup2_MultiMap_Property); } }


        /// <summary>
        /// Edits TOTENTRAIN for the selected ID, enabled only while the logical test on the SPLIT
        /// node under "CC Nodes" passes; MMTextBox2 uses the same test, so both boxes enable and
        /// disable together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMDryer_Input_Entrain_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.TOTENTRAIN.@ENTRNID",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.SPLIT.@ENTRNID"
                }
            });

        public object MMTextBox1_var1 { get { return GetValue(MMTextBox1_var1_Property); } }


        /// <summary>
        /// Enables the group box from a test on the CURVE node rather than SPLIT, so this frame and
        /// the two text boxes respond to different nodes.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraPSD_state_Property = CxvPropertyDeclaration.Register("fraPSD_state", typeof(MMDryer_Input_Entrain_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CURVE.@ENTRNID"
                }
            });

        public object fraPSD_state { get { return GetValue(fraPSD_state_Property); } }


        /// <summary>
        /// Builds one grid row per index of a basis named POINT over GEFF_INTRVL for the selected
        /// ID, with UseChildId set; each row is an instance of the template class below.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdSubAttr_GridData_Property = CxvPropertyDeclaration.Register("grdSubAttr_GridData", typeof(MMDryer_Input_Entrain_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdSubAttr_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "POINT",
                    DataPath = "@main.Input.GEFF_INTRVL.@ENTRNID",
                    UseChildId = true,
                }
            });

        public object grdSubAttr_GridData { get { return GetValue(grdSubAttr_GridData_Property); } }

        /// <summary>
        /// Shows GEFF_PSDID for the selected ID and blocks edits through IsReadOnly.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuAttrID_psdid_Property = CxvPropertyDeclaration.Register("lbtuAttrID_psdid", typeof(MMDryer_Input_Entrain_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.GEFF_PSDID.@ENTRNID",
                IsReadOnly = true
            });

        public object lbtuAttrID_psdid { get { return GetValue(lbtuAttrID_psdid_Property); } }


        /// <summary>
        /// Binds SHARPNESS for the selected ID under the same SPLIT test as MMTextBox1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMDryer_Input_Entrain_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.SHARPNESS.@ENTRNID",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.SPLIT.@ENTRNID"
                }
            });

        public object MMTextBox2_var1 { get { return GetValue(MMTextBox2_var1_Property); } }


        public static readonly CxvPropertyDeclaration lbtuUnits_limunits_Property = CxvPropertyDeclaration.Register("lbtuUnits_limunits", typeof(MMDryer_Input_Entrain_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.LIMUNITS.@SUBATTRID",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    Parameter = "SUBATTRID",
                    Operator = CxvLogicalOperator.IsNotEqual,
                }
            });

        public object lbtuUnits_limunits { get { return GetValue(lbtuUnits_limunits_Property); } }


        #endregion CxvProperty

        public class grdSubAttr_GridData_ItemTemplate : MMViewModel
        {
            #region CxvProperty

            /// <summary>
            /// Binds the GEFF_SUBSATT value at this row's point.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtWtFrac_var1_Property = CxvPropertyDeclaration.Register("txtWtFrac_var1", typeof(grdSubAttr_GridData_ItemTemplate),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.GEFF_SUBSATT.@ENTRNID.@POINT"
            });

            public object txtWtFrac_var1 { get { return GetValue(txtWtFrac_var1_Property); } }


            /// <summary>
            /// Binds the GEFF_UPPER value at this row's point.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtUpper_var1_Property = CxvPropertyDeclaration.Register("txtUpper_var1", typeof(grdSubAttr_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.GEFF_UPPER.@ENTRNID.@POINT"
                });

            public object txtUpper_var1 { get { return GetValue(txtUpper_var1_Property); } }


            /// <summary>
            /// Binds the GEFF_LOWER value at this row's point.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtLower_var1_Property = CxvPropertyDeclaration.Register("txtLower_var1", typeof(grdSubAttr_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.GEFF_LOWER.@ENTRNID.@POINT"
                });

            public object txtLower_var1 { get { return GetValue(txtLower_var1_Property); } }


            /// <summary>
            /// Uses GEFF_INTRVL, the same node whose index basis defines the rows, so this cell
            /// edits the point that gives the row its place.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtInt_var1_Property = CxvPropertyDeclaration.Register("txtInt_var1", typeof(grdSubAttr_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.GEFF_INTRVL.@ENTRNID.@POINT"
                });

            public object txtInt_var1 { get { return GetValue(txtInt_var1_Property); } }


            #endregion CxvProperty
        }
    }
}
