/*
 * Declares the bindable properties behind the yield setup tab: two group-box states, two grids and
 * an option selector, each registered once as a static CxvPropertyDeclaration against this
 * view-model type. The second partial part exposes each declaration through a read-only getter
 * that calls GetValue. The nested row templates carry their own declarations, and their data paths
 * use the index name that the owning grid declares.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
    public partial class MMRYield_Setup_Yield1_ViewModel : MMTabPageViewModel
    {
        #region property declarations

        /// <summary>
        /// Enabled state of the inerts frame comes from a logical test on the NYLD3 node;
        /// fraYield_state tests the same path, so both frames switch on and off together.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraInerts_state_Property = CxvPropertyDeclaration.Register("fraInerts_state", typeof(MMRYield_Setup_Yield1_ViewModel), new CxvGroupBoxProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.NYLD3"
            }
        });

        public static readonly CxvPropertyDeclaration grdInertComp_GridData_Property = CxvPropertyDeclaration.Register("grdInertComp_GridData", typeof(MMRYield_Setup_Yield1_ViewModel), new CxvVectorProperty()
        {
            ItemType = typeof (grdInertComp_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = @"@main.Input.COMP_LIST", UseChildId = true }
        });

        public static readonly CxvPropertyDeclaration fraYield_state_Property = CxvPropertyDeclaration.Register("fraYield_state", typeof(MMRYield_Setup_Yield1_ViewModel), new CxvGroupBoxProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.NYLD3"
            }
        });

        public static readonly CxvPropertyDeclaration grdYield_GridData_Property = CxvPropertyDeclaration.Register("grdYield_GridData", typeof(MMRYield_Setup_Yield1_ViewModel), new CxvVectorProperty()
        {
            ItemType = typeof (grdYield_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis() { Name = "x", DataPath = @"@main.Input.MOLE_YIELD", UseChildId = false }
        });

        /// <summary>
        /// Maps the single stored variable USER_YIELD onto four options; each option sets it to its
        /// own string, so NO, YES, NO2 and NO3 each match exactly one option.
        /// </summary>
        public static readonly CxvPropertyDeclaration optionYield_MultiMap_Property = CxvPropertyDeclaration.Register("optionYield_MultiMap", typeof(MMRYield_Setup_Yield1_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable
                {
                    // Options below refer to this variable by this name, not by its data path.
                    Name = "optionYield_yield_spec",
                    DataPath = "@main.Input.USER_YIELD",
                },
            },
            Options =
            {
                new CxvMultiMapOption
                {
                    // Display and DisplayResourceKey give the label, Value identifies the option,
                    // and the nested CxvMultiMapValue holds what USER_YIELD takes for it.
                    Display = "Component yields",
                    DisplayResourceKey = "MMRYield_Setup_Yield1_ViewModel__CxvMultiMapOption_Display_Component_yields",
                    Value = "optionYield_MultiMapOption_1",
                    Values = 
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "optionYield_yield_spec",
                            Value = "NO",
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "User Subroutine",
                    DisplayResourceKey = "MMRYield_Setup_Yield1_ViewModel__CxvMultiMapOption_Display_User_Subroutine",
                    Value = "optionYield_MultiMapOption_2",
                    Values = 
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "optionYield_yield_spec",
                            Value = "YES",
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "Component mapping",
                    DisplayResourceKey = "MMRYield_Setup_Yield1_ViewModel__CxvMultiMapOption_Display_Component_mapping",
                    Value = "optionYield_MultiMapOption_3",
                    Values = 
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "optionYield_yield_spec",
                            Value = "NO2",
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "Petro characterization",
                    DisplayResourceKey = "MMRYield_Setup_Yield1_ViewModel__CxvMultiMapOption_Display_Petro_characterization",
                    Value = "optionYield_MultiMapOption_4",
                    Values = 
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "optionYield_yield_spec",
                            Value = "NO3",
                        },
                    },
                },
            },
        });
        #endregion
    }

    public partial class MMRYield_Setup_Yield1_ViewModel
    {
        /// <summary>
        /// Each getter returns GetValue for the declaration registered under the same name.
        /// </summary>
        public object fraInerts_state { get { return GetValue(fraInerts_state_Property); } }

        public object grdInertComp_GridData { get { return GetValue(grdInertComp_GridData_Property); } }

        /// <summary>
        /// Row view model for the inert grid, one instance per COMP_LIST child.
        /// </summary>
        public class grdInertComp_GridData_ItemTemplate : MMViewModel
        {
            public object cboInertComp_complist { get { return GetValue(cboInertComp_complist_Property); } }
            public static readonly CxvPropertyDeclaration cboInertComp_complist_Property = CxvPropertyDeclaration.Register("cboInertComp_complist", typeof(MMRYield_Setup_Yield1_ViewModel.grdInertComp_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.COMP_LIST.@y",
                ExposeAs = CxvVariableTypeCode.CxvWideString,
            });
        }

        public object fraYield_state { get { return GetValue(fraYield_state_Property); } }

        public object grdYield_GridData { get { return GetValue(grdYield_GridData_Property); } }

        /// <summary>
        /// Row view model for the yield grid; all three cells address the same MOLE_YIELD entry at
        /// index x.
        /// </summary>
        public class grdYield_GridData_ItemTemplate : MMViewModel
        {
            public object cmpCompID_Component { get { return GetValue(cmpCompID_Component_Property); } }
            /// <summary>
            /// Component side of the row, read through StoicDataPath rather than DataPath.
            /// </summary>
            public static readonly CxvPropertyDeclaration cmpCompID_Component_Property = CxvPropertyDeclaration.Register("cmpCompID_Component", typeof(MMRYield_Setup_Yield1_ViewModel.grdYield_GridData_ItemTemplate), new CxvComponentSubstrmProperty()
            {
                StoicDataPath = "@main.Input.MOLE_YIELD.@x",
            });
            public object cmpCompID_value { get { return GetValue(cmpCompID_value_Property); } }
            /// <summary>
            /// Same entry as cmpCompID_Component, here exposed as a real number.
            /// </summary>
            public static readonly CxvPropertyDeclaration cmpCompID_value_Property = CxvPropertyDeclaration.Register("cmpCompID_value", typeof(MMRYield_Setup_Yield1_ViewModel.grdYield_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.MOLE_YIELD.@x",
                ExposeAs = CxvVariableTypeCode.CxvReal,
            });
            public object lbtuYield_yield { get { return GetValue(lbtuYield_yield_Property); } }
            /// <summary>
            /// Reads sub-position #0 of the row's entry and pairs it with the BASIS entry at the
            /// same x and #0, keeping value and basis aligned row by row.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuYield_yield_Property = CxvPropertyDeclaration.Register("lbtuYield_yield", typeof(MMRYield_Setup_Yield1_ViewModel.grdYield_GridData_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@main.Input.MOLE_YIELD.@x.#0",
                BasisPath = "@main.Input.BASIS.@x.#0",
            });
        }

        /// <summary>
        /// Current selection of the option selector declared above.
        /// </summary>
        public object optionYield_MultiMap { get { return GetValue(optionYield_MultiMap_Property); } }
    }
}
