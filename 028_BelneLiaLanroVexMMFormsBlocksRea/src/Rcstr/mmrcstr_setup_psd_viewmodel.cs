/*
 * Declares the data bindings behind the PSD setup page: each static declaration registers a
 * property against a path in the input data, and the matching getter reads it back through
 * GetValue. The substream selector's SUBATTRID parameter ties the bindings together. The combo box
 * lists the children of @main.Input.PSDID, choosing an item sets SUBATTRID, and every @SUBATTRID
 * in the other paths resolves to that choice. The grid's rows follow the children of INTERVAL
 * under the selected substream, and the nested item template binds four cells per row through that
 * row's POINT.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    public class MMRCSTR_Setup_PSD_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Units value for the selected substream. Its editor is enabled by a test on SUBATTRID,
        /// the same test used by the attribute ID editor and by every grid cell.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuUnits_limunits_Property = CxvPropertyDeclaration.Register("lbtuUnits_limunits", typeof (MMRCSTR_Setup_PSD_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.LIMUNITS.@SUBATTRID", IsEnabledCondition = new CxvLogicalTest {Parameter = "SUBATTRID", Operator = CxvLogicalOperator.IsNotEqualTo}});

        /// <summary>
        /// This uses the same path shape as the units property but under PSDID, so the value shown
        /// is the entry for the currently selected substream.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuAttrID_psdid_Property = CxvPropertyDeclaration.Register("lbtuAttrID_psdid", typeof (MMRCSTR_Setup_PSD_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.PSDID.@SUBATTRID", DisplayedCase = CxsDisplayedCase.AsEntered, IsEnabledCondition = new CxvLogicalTest {Parameter = "SUBATTRID", Operator = CxvLogicalOperator.IsNotEqualTo}});

        public static readonly CxvPropertyDeclaration _menSubstr_sattsub_sel_Property = CxvPropertyDeclaration.Register("_menSubstr_sattsub_sel", typeof (MMRCSTR_Setup_PSD_ViewModel), new CxvParameterProperty {Parameter = "SUBATTRID"});

        /// <summary>
        /// The list comes from the children of PSDID, and the selection is written to
        /// _menSubstr_sattsub_sel.Value, which updates SUBATTRID. Creating a new entry prompts the
        /// user for a substream ID.
        /// </summary>
        public static readonly CxvPropertyDeclaration _menSubstr_sattsub_lis_Property = CxvPropertyDeclaration.Register("_menSubstr_sattsub_lis", typeof (MMRCSTR_Setup_PSD_ViewModel), new CxvAdvCollectionProperty {DataPath = "@main.Input.PSDID", SelectedItemBinding = "_menSubstr_sattsub_sel.Value", CreateNewPrompt = "Substream ID:", CreateNewPromptResourceKey = "MMRCSTR_Setup_PSD_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ID_", CompletePaths = {"PSD"}, EnteredPaths = {"ENTSAT1"}});

        /// <summary>
        /// Stores YES or NO in SUBS_ATTR and uses false when no value is present. The checkbox is
        /// enabled by a test on the HASUSR1 node rather than on SUBATTRID.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkSubsAttr_subsattr_Property = CxvPropertyDeclaration.Register("chkSubsAttr_subsattr", typeof (MMRCSTR_Setup_PSD_ViewModel), new CxvBooleanProperty {DataPath = "@main.Input.SUBS_ATTR", TrueValue = "YES", FalseValue = "NO", DefaultValue = new bool?(false), IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.HASUSR1"}});

        /// <summary>
        /// Creates one grid row per child of INTERVAL under the selected substream, with each row's
        /// POINT taken from that child and no extra proxy row. For example, if SUBATTRID is S1 and
        /// INTERVAL.S1 has three children, the grid has three rows, and choosing another substream
        /// rebuilds the row set.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdSubAttr_GridData_Property = CxvPropertyDeclaration.Register("grdSubAttr_GridData", typeof (MMRCSTR_Setup_PSD_ViewModel), new CxvVectorProperty {ItemType = typeof (MMRCSTR_Setup_PSD_ViewModel.grdSubAttr_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "POINT", DataPath = "@main.Input.INTERVAL.@SUBATTRID", UseChildId = true, ProxyRow = false }});

        /// <summary>
        /// These getters are read-only and each returns the value currently held for its
        /// declaration.
        /// </summary>
        public object lbtuUnits_limunits
        {
            get
            {
                return this.GetValue(MMRCSTR_Setup_PSD_ViewModel.lbtuUnits_limunits_Property);
            }
        }

        public object lbtuAttrID_psdid
        {
            get
            {
                return this.GetValue(MMRCSTR_Setup_PSD_ViewModel.lbtuAttrID_psdid_Property);
            }
        }

        public object _menSubstr_sattsub_sel
        {
            get
            {
                return this.GetValue(MMRCSTR_Setup_PSD_ViewModel._menSubstr_sattsub_sel_Property);
            }
        }

        public object _menSubstr_sattsub_lis
        {
            get
            {
                return this.GetValue(MMRCSTR_Setup_PSD_ViewModel._menSubstr_sattsub_lis_Property);
            }
        }

        public object chkSubsAttr_subsattr
        {
            get
            {
                return this.GetValue(MMRCSTR_Setup_PSD_ViewModel.chkSubsAttr_subsattr_Property);
            }
        }

        public object grdSubAttr_GridData
        {
            get
            {
                return this.GetValue(MMRCSTR_Setup_PSD_ViewModel.grdSubAttr_GridData_Property);
            }
        }

        /// <summary>
        /// View model for a single grid row. All four of its paths end in the row's POINT, so the
        /// row whose POINT is P under substream S1 reads INTERVAL.S1.P, LOWER.S1.P, UPPER.S1.P and
        /// SUBSATT.S1.P.
        /// </summary>
        public class grdSubAttr_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtInt_var1_Property = CxvPropertyDeclaration.Register("txtInt_var1", typeof (MMRCSTR_Setup_PSD_ViewModel.grdSubAttr_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Input.INTERVAL.@SUBATTRID.@POINT", IsEnabledCondition = new CxvLogicalTest {Parameter = "SUBATTRID", Operator = CxvLogicalOperator.IsNotEqualTo}});

            public static readonly CxvPropertyDeclaration txtLower_var1_Property = CxvPropertyDeclaration.Register("txtLower_var1", typeof (MMRCSTR_Setup_PSD_ViewModel.grdSubAttr_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Input.LOWER.@SUBATTRID.@POINT", IsEnabledCondition = new CxvLogicalTest {Parameter = "SUBATTRID", Operator = CxvLogicalOperator.IsNotEqualTo}});

            public static readonly CxvPropertyDeclaration txtUpper_var1_Property = CxvPropertyDeclaration.Register("txtUpper_var1", typeof (MMRCSTR_Setup_PSD_ViewModel.grdSubAttr_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Input.UPPER.@SUBATTRID.@POINT", IsEnabledCondition = new CxvLogicalTest {Parameter = "SUBATTRID", Operator = CxvLogicalOperator.IsNotEqualTo}});

            /// <summary>
            /// The fourth cell reads from SUBSATT, and it shares the SUBATTRID enabled test with
            /// the other three cells.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtWtFrac_var1_Property = CxvPropertyDeclaration.Register("txtWtFrac_var1", typeof (MMRCSTR_Setup_PSD_ViewModel.grdSubAttr_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Input.SUBSATT.@SUBATTRID.@POINT", IsEnabledCondition = new CxvLogicalTest {Parameter = "SUBATTRID", Operator = CxvLogicalOperator.IsNotEqualTo}});

            public object txtInt_var1
            {
                get
                {
                    return this.GetValue(MMRCSTR_Setup_PSD_ViewModel.grdSubAttr_GridData_ItemTemplate.txtInt_var1_Property);
                }
            }

            public object txtLower_var1
            {
                get
                {
                    return this.GetValue(MMRCSTR_Setup_PSD_ViewModel.grdSubAttr_GridData_ItemTemplate.txtLower_var1_Property);
                }
            }

            public object txtUpper_var1
            {
                get
                {
                    return this.GetValue(MMRCSTR_Setup_PSD_ViewModel.grdSubAttr_GridData_ItemTemplate.txtUpper_var1_Property);
                }
            }

            public object txtWtFrac_var1
            {
                get
                {
                    return this.GetValue(MMRCSTR_Setup_PSD_ViewModel.grdSubAttr_GridData_ItemTemplate.txtWtFrac_var1_Property);
                }
            }
        }
    }
}
