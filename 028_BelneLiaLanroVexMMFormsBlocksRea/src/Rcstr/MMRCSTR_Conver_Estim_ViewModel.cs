/*
 * Backs the MMRCSTR_Conver_Estim tab page with static property declarations, each bound by a data
 * path to a node under @main. Each public getter only reads its declaration through GetValue, so
 * the paths and logical tests in the declarations decide what the view gets. The page has two
 * volume-estimate fields and a test field read from input nodes, and a group box that is enabled
 * by a node test. It also has a command that opens the form registered as
 * MMRCSTR.MMRCSTR_Conver_GenEst, and a grid that gets one row per child of Input.FLOW, built from
 * the nested item template.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    public class MMRCSTR_Conver_Estim_ViewModel: MMTabPageViewModel
    {

        /// <summary>
        /// Backing field for the lazily created command; it stays null until the getter is first
        /// read.
        /// </summary>
        private ICommand _cmdGenEst_Command;
        public ICommand cmdGenEst_Command
        {
            get
            {
                // The command is created on the first read and cached, so every later read returns
                // the same instance, bound to cmdGenEst_CommandExecute.
                if (this._cmdGenEst_Command == null) { this._cmdGenEst_Command = new CxvDelegateCommand<Object>(cmdGenEst_CommandExecute); }
                return this._cmdGenEst_Command;
            }
        }

        /// <summary>
        /// The value comes from Input.PH_VOL_EST, and the field is enabled by the logical test on
        /// the PHVEST node under CC Nodes.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVapVolEst_PhVolEst_Property =
            CxvPropertyDeclaration.Register("lbtuVapVolEst_PhVolEst", typeof(MMRCSTR_Conver_Estim_ViewModel), new CxvVariableProperty
            {
                DataPath = @"@main.Input.PH_VOL_EST",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.PHVEST"
                }
            }
            );
        public object lbtuVapVolEst_PhVolEst
        {
            get { return this.GetValue(MMRCSTR_Conver_Estim_ViewModel.lbtuVapVolEst_PhVolEst_Property); }
        }

        /// <summary>
        /// The same pattern as the PH_VOL_EST field, but the value is bound to Input.VOL_EST and
        /// the enable test reads the VOLEST node.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuReacVolEst_ReacVol_Property =
            CxvPropertyDeclaration.Register("lbtuReacVolEst_ReacVol", typeof(MMRCSTR_Conver_Estim_ViewModel), new CxvVariableProperty

            {
                DataPath = @"@main.Input.VOL_EST",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.VOLEST"
                }
            }
            );
        public object lbtuReacVolEst_ReacVol
        {
            get { return this.GetValue(MMRCSTR_Conver_Estim_ViewModel.lbtuReacVolEst_ReacVol_Property); }
        }

        /// <summary>
        /// The group box declares no data path of its own; only its enabled state is bound, through
        /// a test on the NOTEXT node.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraTemp_state_Property =
            CxvPropertyDeclaration.Register("fraTemp_state", typeof(MMRCSTR_Conver_Estim_ViewModel), new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.NOTEXT"
                }
            }
            );

        public object fraTemp_state
        {
            get { return this.GetValue(MMRCSTR_Conver_Estim_ViewModel.fraTemp_state_Property); }
        }

        /// <summary>
        /// Unlike the two volume fields, this declaration has no IsEnabledCondition.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTemp_test_Property =
            CxvPropertyDeclaration.Register("lbtuTemp_test", typeof(MMRCSTR_Conver_Estim_ViewModel), new CxvVariableProperty
            {
                DataPath = @"@main.Input.TEST"
            }
            );
        public object lbtuTemp_test
        {
            get { return this.GetValue(MMRCSTR_Conver_Estim_ViewModel.lbtuTemp_test_Property); }
        }

        private void cmdGenEst_CommandExecute(object parameter)
        {
            // Describes the form to open by its ProgId, with a localized short name taken from the
            // shared resources.
            var e = new DisplayFormEventArgs
            {
                FormProgId = "MMRCSTR.MMRCSTR_Conver_GenEst",
                LegacyFlags = 0x000000,
                HelpId = 0,
                ShowPrompts = false,
                ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMRCSTR_Conver_Estim_ViewModel_ShortName_GenEst
            };
            // The base class's DisplayForm does the opening; the command parameter is not used.
            base.DisplayForm(e);

        }

        /// <summary>
        /// All three tests are joined by AND, so the result is true only when MASSFLOW, MOLEFLOW
        /// and STDVFLOW each have has_children equal to "1". For example, if MOLEFLOW reports "0",
        /// the result is false whatever the other two say.
        /// </summary>
        public static CxvPropertyDeclaration cmdGenEst_visible_Property =
            CxvPropertyDeclaration.Register("cmdGenEst_visible", typeof(MMRCSTR_Conver_Estim_ViewModel), new CxvLogicalProperty
            {
                Operator = CxvLogicalOperator.AND,
                Tests =
                {
                    new CxvLogicalTest{ DataPath = @"@main.Output.MASSFLOW", Operator = CxvLogicalOperator.EQUALS, DataAttribute = "has_children", Value = "1" },
                    new CxvLogicalTest{ DataPath = @"@main.Output.MOLEFLOW", Operator = CxvLogicalOperator.EQUALS, DataAttribute = "has_children", Value = "1" },
                    new CxvLogicalTest{ DataPath = @"@main.Output.STDVFLOW", Operator = CxvLogicalOperator.EQUALS, DataAttribute = "has_children", Value = "1" }
                }
            }
        );


        public object cmdGenEst_visible
        {
            get { return this.GetValue(MMRCSTR_Conver_Estim_ViewModel.cmdGenEst_visible_Property); }
        }

        /// <summary>
        /// The grid gets one row for each child of Input.FLOW; the row index is named comp, and
        /// with UseChildId false the index is not taken from the child's id. For example, three
        /// children under FLOW give three rows.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdFloEst_GridData_Property =
            CxvPropertyDeclaration.Register("grdFloEst_GridData", typeof(MMRCSTR_Conver_Estim_ViewModel), new CxvVectorProperty
            {
                ItemType = typeof(grdFloEst_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis { Name = "comp", DataPath = "@main.Input.FLOW", UseChildId = false }

            }
        );

        public object grdFloEst_GridData
        {
            get { return this.GetValue(MMRCSTR_Conver_Estim_ViewModel.grdFloEst_GridData_Property); }
        }

        public class grdFloEst_GridData_ItemTemplate : MMViewModel
        {

            /// <summary>
            /// Binds the component column to the row's child of Input.FLOW through StoicDataPath.
            /// </summary>
            public static readonly CxvPropertyDeclaration cmpFlowEst_Component_Property =
                CxvPropertyDeclaration.Register("cmpFlowEst_Component", typeof(grdFloEst_GridData_ItemTemplate), new CxvComponentSubstrmProperty
                {
                    StoicDataPath = @"@main.Input.FLOW.@comp",
                }
            );

            public object cmpFlowEst_Component
            {
                get { return this.GetValue(MMRCSTR_Conver_Estim_ViewModel.grdFloEst_GridData_ItemTemplate.cmpFlowEst_Component_Property); }
            }

            /// <summary>
            /// Exposes the row index itself as a string, so the row can show its component
            /// identifier.
            /// </summary>
            public static readonly CxvPropertyDeclaration cmpFlowEst_id_Property =
                CxvPropertyDeclaration.Register("cmpFlowEst_id", typeof(grdFloEst_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.STRING,
                    DataPath = @"@comp",
                }
            );

            public object cmpFlowEst_id
            {
                get { return this.GetValue(MMRCSTR_Conver_Estim_ViewModel.grdFloEst_GridData_ItemTemplate.cmpFlowEst_id_Property); }
            }

            /// <summary>
            /// Reads the first child (#0) of the row's FLOW entry and takes its basis from the
            /// matching FLOWBASIS entry.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuFlowEst_flow_Property =
                CxvPropertyDeclaration.Register("lbtuFlowEst_flow", typeof(grdFloEst_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = @"@main.Input.FLOW.@comp.#0",
                    BasisPath = @"@main.Input.FLOWBASIS.@comp.#0",
                }
            );

            public object lbtuFlowEst_flow
            {
                get { return this.GetValue(MMRCSTR_Conver_Estim_ViewModel.grdFloEst_GridData_ItemTemplate.lbtuFlowEst_flow_Property); }
            }

            /// <summary>
            /// Binds the same #0 node as the flow value, but through a collection property instead
            /// of a single variable.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuFlowEst_Comp_Property =
                CxvPropertyDeclaration.Register("lbtuFlowEst_Comp", typeof(grdFloEst_GridData_ItemTemplate), new CxvAdvCollectionProperty
                {
                    DataPath = @"@main.Input.FLOW.@comp.#0"
                }
            );

            public object lbtuFlowEst_Comp
            {
                get { return this.GetValue(MMRCSTR_Conver_Estim_ViewModel.grdFloEst_GridData_ItemTemplate.lbtuFlowEst_Comp_Property); }
            }

        }
    }
}
