/*
 * Backs a tab page that edits the entries under @main.Estimate.Input.METHODU for one chosen child,
 * whose id is held in the view parameter choice_pure. The first update picks the first child id as
 * choice_pure. Later picks from the menParameter_var2 collection menu overwrite it in
 * OnSubPropertyDataChanged. Every grid data path contains @choice_pure, so changing the parameter
 * re-targets the two-level grid: outer rows run over the chosen child's children (index y), and
 * inner rows run over each row's children (index z). Each time choice_pure is set from a non-empty
 * id, LinkhelpidUpdate maps that id to the number exposed by HelpIdlink.
 */
using System;
using System.Collections.ObjectModel;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

// Model viewmodel

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
    public class MMPropEsti_Inp_Pure_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Outer grid rows: one row per child of the chosen METHODU entry. The row's child id, not
        /// its position, is bound to y, which the nested templates' data paths then use.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdMethod_GridData_Property = CxvPropertyDeclaration.Register("grdMethod_GridData", typeof(MMPropEsti_Inp_Pure_ViewModel), new CxvVectorProperty()
        {
            ItemType = typeof(grdMethod_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Estimate.Input.METHODU.@choice_pure", UseChildId = true }
        });
        /// <summary>
        /// Exposes the current choice_pure parameter value as a bindable property.
        /// </summary>
        public static readonly CxvPropertyDeclaration menParameter_var1_Property = CxvPropertyDeclaration.Register("menParameter_var1", typeof(MMPropEsti_Inp_Pure_ViewModel), new CxvParameterProperty()
        {
            Parameter = "choice_pure"
        });
       
        public object grdMethod_GridData { get { return GetValue(grdMethod_GridData_Property); } }
        public object menParameter_var1 { get { return GetValue(menParameter_var1_Property); } }
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // Runs only on the first update, so a choice the user makes later is not reset to the
            // first child when data refreshes.
            if (IsInitialUpdate)
            {
                // child_ids lists METHODU's children. For example, ["TB", "TC"] sets choice_pure
                // to "TB" and HelpIdlink to 1613. A null or empty list leaves choice_pure unset.
                ReadOnlyCollection<string> childIds = CxsConverter.ValueToOptionsCollection(base.ExpandDataPathAndGet(@"@main.Estimate.Input.METHODU", "child_ids"));
                
                if (childIds != null && childIds.Count > 0)
                {
                    ResolveUpdateParameter("choice_pure", childIds[0]);
                    // The parameter is set even for an empty id, but the help lookup is then
                    // skipped, leaving HelpIdlink at its previous value.
                    if (!string.IsNullOrEmpty(childIds[0]))
                    {
                        LinkhelpidUpdate(childIds[0]);
                    }
                }
            }
        }
       
        /// <summary>
        /// Enabled state of the grid is the AND of two tests on choice_pure; the first requires it
        /// not to equal the empty string.
        /// </summary>
        public static CxvPropertyDeclaration grdMethod_Enabled_Property = CxvPropertyDeclaration.Register("grdMethod_Enabled", typeof(MMPropEsti_Inp_Pure_ViewModel), new CxvLogicalProperty()
        {
            Operator = CxvLogicalOperator.Condition_And,
            Tests =
            {
                new CxvLogicalTest()
                {
                    Parameter="choice_pure",
                    Operator = CxvLogicalOperator.Comparison_IsNotEqual,
                    Value = string.Empty
                },
                new CxvLogicalTest()
                {
                    Parameter="choice_pure",
                    Operator = CxvLogicalOperator.Expression_NotEquals
                }
            }
        });
        public object grdMethod_Enabled { get { return GetValue(grdMethod_Enabled_Property); } }
        public object menParameter_var2 { get { return GetValue(menParameter_var2_Property); } }
        /// <summary>
        /// Stays 0 until an id in LinkhelpidUpdate's table is seen; only that method writes it.
        /// </summary>
        int _helpIdlink;
        public int HelpIdlink
        {
            get
            {
                return _helpIdlink;
            }
        }
        /// <summary>
        /// Maps a METHODU child id to a fixed number. Ids not listed fall to the default branch and
        /// leave the previous number in place, so after a switch to an unlisted id HelpIdlink still
        /// holds the earlier id's number. GMUQR and GMUQQ map to the same number.
        /// </summary>
        void LinkhelpidUpdate(string proper)
        {
            switch (proper)
            {
                case "TB":
                    _helpIdlink = 1613;
                    break;
                case "TC":
                    _helpIdlink = 1615;
                    break;
                case "MW":
                    _helpIdlink = 1612;
                    break;
                case "PC":
                    _helpIdlink = 1616;
                    break;
                case "VC":
                    _helpIdlink = 1617;
                    break;
                case "ZC":
                    _helpIdlink = 1619;
                    break;
                case "OMEGA":
                    _helpIdlink = 1620;
                    break;
                case "DHFORM":
                    _helpIdlink = 1622;
                    break;
                case "DGFORM":
                    _helpIdlink = 1623;
                    break;
                case "DHVLB":
                    _helpIdlink = 1624;
                    break;
                case "VB":
                    _helpIdlink = 1625;
                    break;
                case "VLSTD":
                    _helpIdlink = 1626;
                    break;
                case "RGYR":
                    _helpIdlink = 1627;
                    break;
                case "DELTA":
                    _helpIdlink = 1628;
                    break;
                case "GMUQR":
                    _helpIdlink = 1629;
                    break;
                case "GMUQQ":
                    _helpIdlink = 1629;
                    break;
                case "PARC":
                    _helpIdlink = 1630;
                    break;
                case "CPIG":
                    _helpIdlink = 1631;
                    break;
                case "PL":
                    _helpIdlink = 1632;
                    break;
                case "DHVL":
                    _helpIdlink = 1634;
                    break;
                case "VL":
                    _helpIdlink = 1637;
                    break;
                case "MUL":
                    _helpIdlink = 1638;
                    break;
                case "MUV":
                    _helpIdlink = 1639;
                    break;
                case "KL":
                    _helpIdlink = 1640;
                    break;
                case "KV":
                    _helpIdlink = 1641;
                    break;
                case "SIGMA":
                    _helpIdlink = 1642;
                    break;
                case "CPLDIP":
                    _helpIdlink = 1644;
                    break;
                case "CPS":
                    _helpIdlink = 1646;
                    break;
                case "DHSFRM":
                    _helpIdlink = 1648;
                    break;
                case "DGSFRM":
                    _helpIdlink = 1650;
                    break;
                case "DHAQHG":
                    _helpIdlink = 1651;
                    break;
                case "DGAQHG":
                    _helpIdlink = 1652;
                    break;
                case "S25HG":
                    _helpIdlink = 1653;
                    break;
                case "OMEGHG":
                    _helpIdlink = 1654;
                    break;
                case "CHGPAR":
                    _helpIdlink = 1655;
                    break;
                default:
                    break;
            }
         }

        /// <summary>
        /// Reacts only to a new SelectedItem on the menParameter_var2 menu; other sub-properties
        /// and other properties only reach the base handler.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            if (pd.Name == "menParameter_var2" && subPropertyName == "SelectedItem")
            {
                // choice_pure is written before the help lookup, so the grids rebind to the new
                // child even when the selection is empty or the data is not a
                // CxvAdvCollectionPropertyData.
                ResolveUpdateParameter("choice_pure", this.ResolveViewPropertyPath("menParameter_var2.SelectedItem"));
                var data = menParameter_var2 as CxvAdvCollectionPropertyData;
                if (data != null)
                {
                    if (!string.IsNullOrEmpty(data.SelectedItem))
                    {
                        LinkhelpidUpdate(data.SelectedItem);
                    }
                }
            }
        }
        /// <summary>
        /// Menu over METHODU's children, with ValidateIds set; CreateNewPrompt and its resource key
        /// supply the "Parameter:" prompt text.
        /// </summary>
        public static readonly CxvPropertyDeclaration menParameter_var2_Property = CxvPropertyDeclaration.Register("menParameter_var2", typeof(MMPropEsti_Inp_Pure_ViewModel), new CxvAdvCollectionProperty()
        {
            DataPath = "@main.Estimate.Input.METHODU",
            CreateNewPrompt = "Parameter:",
            CreateNewPromptResourceKey = "MMPropEsti_Inp_Pure_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_",
            ValidateIds = true
        });

        /// <summary>
        /// One outer grid row, bound to the child of the chosen entry that y selects.
        /// </summary>
        public class grdMethod_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Inner rows: one per child of the row's y entry, keyed by child id into z, with
            /// ProxyRow set on this index basis.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdMethod_GridData_ItemTemplate), new CxvVectorProperty()
            {
                ItemType = typeof(grdMethod_GridData_ItemTemplate_inner_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis() { Name = "z", DataPath = "@main.Estimate.Input.METHODU.@choice_pure.@y", UseChildId = true, ProxyRow = true }
            });
            public object inner { get { return GetValue(inner_Property); } }
            /// <summary>
            /// The y entry's own value, exposed as a string.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboCompon_var1_Property = CxvPropertyDeclaration.Register("cboCompon_var1", typeof(grdMethod_GridData_ItemTemplate), new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.String,
                DataPath = "@main.Estimate.Input.METHODU.@choice_pure.@y"
            });
            public object cboCompon_var1 { get { return GetValue(cboCompon_var1_Property); } }
        }
        /// <summary>
        /// One inner row, bound to the z child of the row's y entry.
        /// </summary>
        public class grdMethod_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Selection value at z. Its enabled state comes from a test on the has_children
            /// attribute of the chosen METHODU entry, not of the y or z entry.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboMethod_var1_Property = CxvPropertyDeclaration.Register("cboMethod_var1", typeof(grdMethod_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.Selection,
                DataPath = "@main.Estimate.Input.METHODU.@choice_pure.@y.@z",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.Estimate.Input.METHODU.@choice_pure",
                    DataAttribute = "has_children"
                }
            });
            public object cboMethod_var1 { get { return GetValue(cboMethod_var1_Property); } }
        }
    }
}
