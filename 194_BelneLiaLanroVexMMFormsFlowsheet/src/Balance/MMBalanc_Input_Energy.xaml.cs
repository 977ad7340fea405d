using System.Runtime.InteropServices;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Balance
{
    /// <summary>
    /// View model for tab page Input_Energy
    /// </summary>
    public class MMBalanc_Input_Energy_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Dependency property for Multi-Map ogrEnergyBalEnv
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrEnergyBalEnv_MultiMap_Property;

        /// <summary>
        /// Dependency property for Label lblInletStreams
        /// </summary>
        public static readonly CxvPropertyDeclaration lblInletStreams_state_Property;

        /// <summary>
        /// Dependency property for Label lblOutletStreams
        /// </summary>
        public static readonly CxvPropertyDeclaration lblOutletStreams_state_Property;

        /// <summary>
        /// Dependency property for Grid grdBlocks's GridData
        /// </summary>
        public static readonly CxvPropertyDeclaration grdBlocks_GridData_Property;

        /// <summary>
        /// Dependency property for Grid grdStreams's GridData
        /// </summary>
        public static readonly CxvPropertyDeclaration grdStreams_GridData_Property;

        /// <summary>
        /// Dependency property for the parameter of Advanced Combo Edit mnbEnergyBalNumb
        /// </summary>
        public static readonly CxvPropertyDeclaration mnbEnergyBalNumb_var2_Property;

        /// <summary>
        /// Dependency property for Advanced Combo Edit mnbEnergyBalNumb
        /// </summary>
        public static readonly CxvPropertyDeclaration mnbEnergyBalNumb_var1_Property;

        /// <summary>
        /// Dependency property for Group Box fraRHS
        /// </summary>
        public static readonly CxvPropertyDeclaration fraRHS_state_Property;

        /// <summary>
        /// Dependency property for Variable Edit lbtuEnergyFlow
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuEnergyFlow_rhs_Property;

        /// <summary>
        /// Gets the value of Multi-Map ogrEnergyBalEnv
        /// </summary>
        public object ogrEnergyBalEnv_MultiMap
        {
            get { return this.GetValue(ogrEnergyBalEnv_MultiMap_Property); }
        }

        /// <summary>
        /// Gets the value of Label lblInletStreams
        /// </summary>
        public object lblInletStreams_state
        {
            get { return this.GetValue(lblInletStreams_state_Property); }
        }

        /// <summary>
        /// Gets the value of Label lblOutletStreams
        /// </summary>
        public object lblOutletStreams_state
        {
            get { return this.GetValue(lblOutletStreams_state_Property); }
        }

        /// <summary>
        /// Gets the value of Grid grdBlocks's GridData
        /// </summary>
        public object grdBlocks_GridData
        {
            get { return this.GetValue(grdBlocks_GridData_Property); }
        }

        /// <summary>
        /// Gets the value of Grid grdStreams's GridData
        /// </summary>
        public object grdStreams_GridData
        {
            get { return this.GetValue(grdStreams_GridData_Property); }
        }

        /// <summary>
        /// Gets the value of the parameter of Advanced Combo Edit mnbEnergyBalNumb
        /// </summary>
        public object mnbEnergyBalNumb_var2
        {
            get { return this.GetValue(mnbEnergyBalNumb_var2_Property); }
        }

        /// <summary>
        /// Gets the value of Advanced Combo Edit mnbEnergyBalNumb
        /// </summary>
        public object mnbEnergyBalNumb_var1
        {
            get { return this.GetValue(mnbEnergyBalNumb_var1_Property); }
        }

        /// <summary>
        /// Gets the value of Group Box fraRHS
        /// </summary>
        public object fraRHS_state
        {
            get { return this.GetValue(fraRHS_state_Property); }
        }

        /// <summary>
        /// Gets the value of Variable Edit lbtuEnergyFlow
        /// </summary>
        public object lbtuEnergyFlow_rhs
        {
            get { return this.GetValue(lbtuEnergyFlow_rhs_Property); }
        }

        #region class grdBlocks_GridData_ItemTemplate definition

        /// <summary>
        /// View model for grid grdBlocks_GridData using item template grdBlocks_GridData_ItemTemplate
        /// </summary>
        public class grdBlocks_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Dependency property for delegating from child element
            /// </summary>
            public static readonly CxvPropertyDeclaration _cboBlocks_e_bal_blocks_Property;

            /// <summary>
            /// Gets the value of delegating from child element
            /// </summary>
            public object _cboBlocks_e_bal_blocks
            {
                get { return this.GetValue(_cboBlocks_e_bal_blocks_Property); }
            }

            /// <summary>
            /// This registers the per-row property once for the item type. It runs before the first
            /// row instance is created.
            /// </summary>
            static grdBlocks_GridData_ItemTemplate()
            {
                // "@_b_col" is filled from the grdBlocks index basis, so it must keep the same
                // name as the Name given there. The ENOPT1 condition matches the one on the block
                // grid, so the grid and its cells are enabled together.
                _cboBlocks_e_bal_blocks_Property = CxvPropertyDeclaration.Register("_cboBlocks_e_bal_blocks", typeof(MMBalanc_Input_Energy_ViewModel.grdBlocks_GridData_ItemTemplate), new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.String,
                        DataPath = "@main.Input.E_BAL_BLOCKS.@enerno.@_b_col",
                        IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ENOPT1.@enerno" }
                    });
            }

            /// <summary>
            /// Initializes a new instance of grdBlocks_GridData_ItemTemplate class
            /// </summary>
            public grdBlocks_GridData_ItemTemplate()
            {
            }
        }

        #endregion class grdBlocks_GridData_ItemTemplate definition

        #region class grdStreams_GridData_ItemTemplate definition

        /// <summary>
        /// View model for grid grdStreams_GridData using item template grdStreams_GridData_ItemTemplate
        /// </summary>
        public class grdStreams_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Dependency property for delegating from child element
            /// </summary>
            public static readonly CxvPropertyDeclaration _cboOutletStream_e_bal_outlet_Property;

            /// <summary>
            /// Gets the value of delegating from child element
            /// </summary>
            public object _cboOutletStream_e_bal_outlet
            {
                get { return this.GetValue(_cboOutletStream_e_bal_outlet_Property); }
            }

            /// <summary>
            /// Dependency property for delegating from child element
            /// </summary>
            public static readonly CxvPropertyDeclaration _cboInletStream_e_bal_inlets_Property;

            /// <summary>
            /// Gets the value of delegating from child element
            /// </summary>
            public object _cboInletStream_e_bal_inlets
            {
                get { return this.GetValue(_cboInletStream_e_bal_inlets_Property); }
            }

            /// <summary>
            /// The two registrations here depend on the "_s_col" index name set by
            /// grdStreams_GridData_Property in the outer static constructor.
            /// </summary>
            static grdStreams_GridData_ItemTemplate()
            {
                // This uses the same "_s_col" index as the inlet cell, so changing the index name
                // on the stream grid would break both paths. It is enabled only under ENOPT2, the
                // stream-mode condition.
                _cboOutletStream_e_bal_outlet_Property = CxvPropertyDeclaration.Register("_cboOutletStream_e_bal_outlet", typeof(MMBalanc_Input_Energy_ViewModel.grdStreams_GridData_ItemTemplate), new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.String,
                        DataPath = "@main.Input.E_BAL_OUTLET.@enerno.@_s_col",
                        IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ENOPT2.@enerno" }
                    });

                // The data path resolves per row: "@enerno" is the selected balance number and
                // "@_s_col" is the row's child id supplied by the grdStreams index basis. The cell
                // is enabled only when the ENOPT2 node for this balance number tests true, which
                // is the same condition that enables the stream grid and its labels.
                _cboInletStream_e_bal_inlets_Property = CxvPropertyDeclaration.Register("_cboInletStream_e_bal_inlets", typeof(MMBalanc_Input_Energy_ViewModel.grdStreams_GridData_ItemTemplate), new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.String,
                        DataPath = "@main.Input.E_BAL_INLETS.@enerno.@_s_col",
                        IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ENOPT2.@enerno" }
                    });
            }

            /// <summary>
            /// Initializes a new instance of grdStreams_GridData_ItemTemplate class
            /// </summary>
            public grdStreams_GridData_ItemTemplate()
            {
            }
        }

        #endregion class grdStreams_GridData_ItemTemplate definition

        static MMBalanc_Input_Energy_ViewModel()
        {
            // This maps one radio choice to OPT_EBLST for the current balance number. "Blocks"
            // writes BLOCK and "Streams" writes STREAM. The ENOPT1 and ENOPT2 tests on the grids
            // are presumably driven by this value, and the whole group stays disabled until a
            // balance number is chosen.
            ogrEnergyBalEnv_MultiMap_Property = CxvPropertyDeclaration.Register("ogrEnergyBalEnv_MultiMap", typeof(MMBalanc_Input_Energy_ViewModel), new CxvMultiMapProperty
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable { Name = "_ogrEnergyBalEnv_opt_eblst", DataPath = "@main.Input.OPT_EBLST.@enerno" }
                    },
                    Options = 
                    {
                        new CxvMultiMapOption
                        {
                            // Display is the fallback text, and DisplayResourceKey names the
                            // localized string. Value identifies the option within the group, and
                            // the stored data value is the one given in Values.
                            Display = "Blocks",
                            DisplayResourceKey = "MMBalanc_Input_Energy_ViewModel__CxvMultiMapOption_Display_Blocks",
                            Value = "ogrEnergyBalEnv_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue { Variable = "_ogrEnergyBalEnv_opt_eblst", Value = "BLOCK" }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Streams",
                            DisplayResourceKey = "MMBalanc_Input_Energy_ViewModel__CxvMultiMapOption_Display_Streams",
                            Value = "ogrEnergyBalEnv_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue { Variable = "_ogrEnergyBalEnv_opt_eblst", Value = "STREAM" }
                            }
                        }
                    },
                    IsEnabledCondition = new CxvLogicalTest { Parameter = "enerno", Operator = CxvLogicalOperator.NotEqual }
                });

            // This is enabled under ENOPT2, the same condition as the stream grid, so the label's
            // enabled state follows the grid's.
            lblInletStreams_state_Property = CxvPropertyDeclaration.Register("lblInletStreams_state", typeof(MMBalanc_Input_Energy_ViewModel), new CxvLabelProperty
                {
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ENOPT2.@enerno"}
                });

            // This shares the ENOPT2 condition with the outlet cells it labels.
            lblOutletStreams_state_Property = CxvPropertyDeclaration.Register("lblOutletStreams_state", typeof(MMBalanc_Input_Energy_ViewModel), new CxvLabelProperty
                {
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ENOPT2.@enerno" }
                });

            // Rows come from the child count of E_BAL_BLOCKS under the current balance number.
            // With UseChildId the row index is the child's id rather than its position, so the row
            // keeps addressing the same block entry even if earlier entries are removed.
            grdBlocks_GridData_Property = CxvPropertyDeclaration.Register("grdBlocks_GridData", typeof(MMBalanc_Input_Energy_ViewModel), new CxvVectorProperty
                {
                    IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.E_BAL_BLOCKS.@enerno", Name = "_b_col", UseChildId = true },
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ENOPT1.@enerno" },
                    ItemType = typeof(MMBalanc_Input_Energy_ViewModel.grdBlocks_GridData_ItemTemplate),
                });

            // The stream grid's row count is taken from the children of the inlet list under the
            // current balance number, and each row's child id becomes "_s_col". Both the inlet and
            // outlet cells in a row use that same "_s_col", so the outlet entries are addressed by
            // the inlet row's id.
            grdStreams_GridData_Property = CxvPropertyDeclaration.Register("grdStreams_GridData", typeof(MMBalanc_Input_Energy_ViewModel), new CxvVectorProperty
                {
                    IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.E_BAL_INLETS.@enerno", Name = "_s_col", UseChildId = true },
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ENOPT2.@enerno" },
                    ItemType = typeof(MMBalanc_Input_Energy_ViewModel.grdStreams_GridData_ItemTemplate),
                });

            // This holds the "enerno" parameter. Until it has a value, the option group and the
            // right-hand-side box stay disabled, because both are enabled only when "enerno" is
            // not equal.
            mnbEnergyBalNumb_var2_Property = CxvPropertyDeclaration.Register("mnbEnergyBalNumb_var2", typeof(MMBalanc_Input_Energy_ViewModel), new CxvParameterProperty
                {
                    Parameter = "enerno",
                });

            // The combo lists the entries under E_BAL_BLOCKS, so the available balance numbers
            // come from that list. Picking one writes it to mnbEnergyBalNumb_var2, which sets the
            // "enerno" parameter that every "@enerno" path on this page reads. Entering a new
            // number triggers the create prompt and completes the EBAL path.
            mnbEnergyBalNumb_var1_Property = CxvPropertyDeclaration.Register("mnbEnergyBalNumb_var1", typeof(MMBalanc_Input_Energy_ViewModel), new CxvAdvCollectionProperty
                {
                    DataPath = "@main.Input.E_BAL_BLOCKS",
                    SelectedItemBinding = "mnbEnergyBalNumb_var2.Value",
                    CreateNewPrompt = "Energy balance number:",
                    CreateNewPromptResourceKey = "MMBalanc_Input_Energy_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Energy_balance_number_",
                    CompletePaths = { "EBAL" }
                });

            // The box is enabled only once "enerno" holds a value. The energy-flow edit inside it
            // binds through the tab page's DataContext instead of this box's state object.
            fraRHS_state_Property = CxvPropertyDeclaration.Register("fraRHS_state", typeof(MMBalanc_Input_Energy_ViewModel), new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest { Parameter = "enerno", Operator = CxvLogicalOperator.NotEqual }
                });

            // This has no enabled condition of its own. It follows fraRHS, and its RHS entry is
            // keyed by the current balance number.
            lbtuEnergyFlow_rhs_Property = CxvPropertyDeclaration.Register("lbtuEnergyFlow_rhs", typeof(MMBalanc_Input_Energy_ViewModel), new CxvVariableProperty
                {
                    DataPath = "@main.Input.RHS.@enerno"
                });
        }

        /// <summary>
        /// Initializes a new instance of MMBalanc_Input_Energy_ViewModel class
        /// </summary>
        public MMBalanc_Input_Energy_ViewModel()
        {
        }
    }

    /// <summary>
    /// UI for tab page Input_Energy
    /// </summary>
    [ProgId("MMBalance.MMBalanc_Input_Energy")]
    public partial class MMBalanc_Input_Energy : MMTabPage
    {
        /// <summary>
        /// Initializes a new instance of MMBalanc_Input_Energy class
        /// </summary>
        public MMBalanc_Input_Energy()
        {
            // This must be set before InitializeComponent, because the XAML bindings name
            // properties of this view model type and the base page presumably creates the
            // DataContext from it.
            this.ViewModelType = typeof(MMBalanc_Input_Energy_ViewModel);
            InitializeComponent();
        }
    }
}
