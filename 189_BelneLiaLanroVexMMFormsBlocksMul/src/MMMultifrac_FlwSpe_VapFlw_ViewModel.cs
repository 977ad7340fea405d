/*
 * Declares the bindable values for a tab page that edits specifications held under @main.Input
 * paths such as BASIS_V_SPEC, V_SPEC_BASIS, V_SPEC_ICST, V_SPEC_QSTAG, V_SPEC_QCOL and OPT_VSPEC,
 * each keyed first by @id. The same slots are reached two ways: through single-stage fields whose
 * paths end in @vstgid, where the stage comes from the vstgid parameter chosen through the
 * MBSTAGE_var1 collection, and through grid rows built from grdPseudo_GridData_ItemTemplate, whose
 * paths end in @y. Every public property only returns GetValue on its static declaration, so the
 * behaviour lives in the Register arguments. Two string parameters, SpecVisibility and
 * SummVisibility, hold a spec or summary state: both commands and the first OnUpdateData write
 * them as an opposite "0"/"1" pair, and Spec_Visibility and Summ_Visibility each test one of them
 * against "1".
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// MMMultifrac_FlwSpe_VapFlw_ViewModel
    /// </summary>
    public partial class MMMultifrac_FlwSpe_VapFlw_ViewModel : MMTabPageViewModel {
        #region cmdSpec_Command
        /// <summary>
        /// Backing field for cmdSpec_Command; it stays null until the property is first read and
        /// then holds the one command instance for this view model.
        /// </summary>
        private System.Windows.Input.ICommand _cmdSpec_Command;

        /// <summary>
        /// Returns a command that handles cmdSpec_Command events.
        /// </summary>
        public System.Windows.Input.ICommand cmdSpec_Command {
            get {
                // Lazy creation: the first read wraps cmdSpec_CommandExecute in a
                // CxvDelegateCommand, and every later read skips this branch and returns the
                // cached object, so each binding that reads the property gets the same command.
                if (this._cmdSpec_Command == null) {
                    this._cmdSpec_Command = new CxvDelegateCommand<object>(this.cmdSpec_CommandExecute);
                }
                return this._cmdSpec_Command;
            }
        }
        #endregion // cmdSpec_Command

        #region cmdSummary_Command
        /// <summary>
        /// Backing field for cmdSummary_Command, filled on first read in the same way as
        /// _cmdSpec_Command.
        /// </summary>
        private System.Windows.Input.ICommand _cmdSummary_Command;

        /// <summary>
        /// Returns a command that handles cmdSummary_Command events.
        /// </summary>
        public System.Windows.Input.ICommand cmdSummary_Command {
            get {
                // The first read builds the command around cmdSummary_CommandExecute; later reads
                // return that cached instance unchanged.
                if (this._cmdSummary_Command == null) {
                    this._cmdSummary_Command = new CxvDelegateCommand<object>(this.cmdSummary_CommandExecute);
                }
                return this._cmdSummary_Command;
            }
        }
        #endregion // cmdSummary_Command

        #region grdPseudo_GridData Property
        public static readonly CxvPropertyDeclaration grdPseudo_GridData_Property = CxvPropertyDeclaration.Register(
              "grdPseudo_GridData"
            , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel)
            , new CxvVectorProperty() {
                ItemType = typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel.grdPseudo_GridData_ItemTemplate)
                , IndexBasis = new CxvChildCountIndexBasis() {
                    DataPath = "@main.Input.BASIS_V_SPEC.@id"
                    , Name = "y"
                    , UseChildId = true
                }
            });

        /// <summary>
        /// Returns the grdPseudo_GridData_grid data value from a call to GetValue.
        /// </summary>
        public object grdPseudo_GridData {
            get {
                // Like every public property in this class, the getter holds no logic of its own:
                // value, enabled state and options all come from the static declaration passed to
                // GetValue, so changes go into the Register call, not here.
                return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.grdPseudo_GridData_Property);
            }
        }
        #endregion // grdPseudo_GridData Property

        #region fraSpec_vstgid Property
        public static readonly CxvPropertyDeclaration fraSpec_vstgid_Property = CxvPropertyDeclaration.Register(
              "fraSpec_vstgid"
            , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel)
            , new CxvParameterProperty() {
                Parameter = "vstgid"
            });

        /// <summary>
        /// Returns the fraSpec_vstgid_groupbox data value from a call to GetValue.
        /// </summary>
        public object fraSpec_vstgid {
            get {
                return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.fraSpec_vstgid_Property);
            }
        }
        #endregion // fraSpec_vstgid Property

        #region fraFlow_Rate_state Property
        /// <summary>
        /// The group box is enabled by a NotEqual test on the vstgid parameter that sets no Value;
        /// ogrPseudostream_MultiMap carries the identical test, so the two controls are enabled and
        /// disabled together.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraFlow_Rate_state_Property = CxvPropertyDeclaration.Register(
              "fraFlow_Rate_state"
            , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel)
            , new CxvGroupBoxProperty() {
                IsEnabledCondition = new CxvLogicalTest() {
                    Parameter = "vstgid"
                    , Operator = CxvLogicalOperator.NotEqual
                }
            });

        /// <summary>
        /// Returns the fraFlow_Rate_state_groupbox data value from a call to GetValue.
        /// </summary>
        public object fraFlow_Rate_state {
            get {
                return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.fraFlow_Rate_state_Property);
            }
        }
        #endregion // fraFlow_Rate_state Property

        #region lbtuP_MOLE_FLOW_var1 Property
        public static readonly CxvPropertyDeclaration lbtuP_MOLE_FLOW_var1_Property = CxvPropertyDeclaration.Register(
              "lbtuP_MOLE_FLOW_var1"
            , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel)
            , new CxvVariableProperty() {
                DataPath = "@main.Input.BASIS_V_SPEC.@id.@vstgid"
                , BasisPath = "@main.Input.V_SPEC_BASIS.@id.@vstgid"
            });

        /// <summary>
        /// Returns the lbtuP_MOLE_FLOW_var1_unitlabel data value from a call to GetValue.
        /// </summary>
        public object lbtuP_MOLE_FLOW_var1 {
            get {
                return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.lbtuP_MOLE_FLOW_var1_Property);
            }
        }
        #endregion // lbtuP_MOLE_FLOW_var1 Property

        #region ogrPseudostream_MultiMap Property
        /// <summary>
        /// A two-choice selector tied to one input variable, OPT_VSPEC.@id.@vstgid: option 1 is
        /// paired with the value "STAGE" and option 2 with "IC-STREAM". The Options' own Value
        /// strings are internal names; only the CxvMultiMapValue entries carry the data values. It
        /// shares the vstgid NotEqual enable test with fraFlow_Rate_state.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrPseudostream_MultiMap_Property = CxvPropertyDeclaration.Register(
              "ogrPseudostream_MultiMap"
            , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel)
            , new CxvMultiMapProperty() {
                Variables = {
                    new CxvMultiMapVariable() {
                        // This Name is the handle that each CxvMultiMapValue below refers to
                        // through its Variable, so the three strings have to match.
                        Name = "ogrPseudostream_display"
                        , DataPath = "@main.Input.OPT_VSPEC.@id.@vstgid"
                    }
                }
                , Options = {
                    new CxvMultiMapOption() {
                        // The display text is given both literally and as a resource key; the grid
                        // row's combo uses the same texts under keys ending in _1, so the header
                        // and row lists keep separate resource entries.
                        Display = "Stage duty"
                        , DisplayResourceKey = "MMMultifrac_FlwSpe_VapFlw_ViewModel__CxvMultiMapOption_Display_Stage_duty"
                        , Value = "ogrPseudostream_MultiMapOption_1"
                        , Values = {
                            new CxvMultiMapValue() {
                                Variable = "ogrPseudostream_display"
                                , Value = "STAGE"
                            }
                        }
                    }
                    , new CxvMultiMapOption() {
                        Display = "Connect stream flow"
                        , DisplayResourceKey = "MMMultifrac_FlwSpe_VapFlw_ViewModel__CxvMultiMapOption_Display_Connect_stream_flow"
                        , Value = "ogrPseudostream_MultiMapOption_2"
                        , Values = {
                            new CxvMultiMapValue() {
                                // Second option; its Variable matches the name declared above, so
                                // it targets the same OPT_VSPEC slot and differs only in the value
                                // "IC-STREAM".
                                Variable = "ogrPseudostream_display"
                                , Value = "IC-STREAM"
                            }
                        }
                    }
                }
                , IsEnabledCondition = new CxvLogicalTest() {
                    Parameter = "vstgid"
                    , Operator = CxvLogicalOperator.NotEqual
                }
            });

        /// <summary>
        /// Returns the ogrPseudostream_MultiMap_multimap data value from a call to GetValue.
        /// </summary>
        public object ogrPseudostream_MultiMap {
            get {
                // Returns the selector state for the current stage; nothing here reads or converts
                // the chosen option, which is left to the declaration.
                return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.ogrPseudostream_MultiMap_Property);
            }
        }
        #endregion // ogrPseudostream_MultiMap Property

        #region MMSpinBox6_var1 Property
        /// <summary>
        /// Single-stage value at V_SPEC_ICST.@id.@vstgid; its enabled state comes from GEVSPECICS
        /// at the same keys, while the QCOL and QSTAG fields below both test GEVSPECSTG instead.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox6_var1_Property = CxvPropertyDeclaration.Register(
              "MMSpinBox6_var1"
            , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel)
            , new CxvVariableProperty() {
                DataPath = "@main.Input.V_SPEC_ICST.@id.@vstgid"
                , IsEnabledCondition = new CxvLogicalTest() {
                    DataPath = "@main.CC Nodes.GEVSPECICS.@id.@vstgid"
                }
            });

        /// <summary>
        /// Returns the MMSpinBox6_var1_numeric data value from a call to GetValue.
        /// </summary>
        public object MMSpinBox6_var1 {
            get {
                return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.MMSpinBox6_var1_Property);
            }
        }
        #endregion // MMSpinBox6_var1 Property

        #region spnColumn_var1 Property
        /// <summary>
        /// V_SPEC_QCOL here and V_SPEC_QSTAG in spnStage_var1 share one enable path,
        /// GEVSPECSTG.@id.@vstgid, so they turn on and off as a pair; the grid's MMSpinBox3_var1
        /// and MMSpinBox4_var1 repeat the same pairing per row.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnColumn_var1_Property = CxvPropertyDeclaration.Register(
              "spnColumn_var1"
            , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel)
            , new CxvVariableProperty() {
                DataPath = "@main.Input.V_SPEC_QCOL.@id.@vstgid"
                , IsEnabledCondition = new CxvLogicalTest() {
                    DataPath = "@main.CC Nodes.GEVSPECSTG.@id.@vstgid"
                }
            });

        /// <summary>
        /// Returns the spnColumn_var1_numeric data value from a call to GetValue.
        /// </summary>
        public object spnColumn_var1 {
            get {
                return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.spnColumn_var1_Property);
            }
        }
        #endregion // spnColumn_var1 Property

        #region spnStage_var1 Property
        /// <summary>
        /// Stage value at V_SPEC_QSTAG, enabled by the same GEVSPECSTG test as spnColumn_var1, so
        /// changing one condition without the other splits the pair.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnStage_var1_Property = CxvPropertyDeclaration.Register(
              "spnStage_var1"
            , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel)
            , new CxvVariableProperty() {
                DataPath = "@main.Input.V_SPEC_QSTAG.@id.@vstgid"
                , IsEnabledCondition = new CxvLogicalTest() {
                    DataPath = "@main.CC Nodes.GEVSPECSTG.@id.@vstgid"
                }
            });

        /// <summary>
        /// Returns the spnStage_var1_numeric data value from a call to GetValue.
        /// </summary>
        public object spnStage_var1 {
            get {
                return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.spnStage_var1_Property);
            }
        }
        #endregion // spnStage_var1 Property

        #region MBSTAGE_var2 Property
        public static readonly CxvPropertyDeclaration MBSTAGE_var2_Property = CxvPropertyDeclaration.Register(
              "MBSTAGE_var2"
            , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel)
            , new CxvParameterProperty() {
                Parameter = "vstgid"
            });

        /// <summary>
        /// Returns the value from a call to GetValue.
        /// </summary>
        public object MBSTAGE_var2 {
            get {
                return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.MBSTAGE_var2_Property);
            }
        }
        #endregion // MBSTAGE_var2 Property

        #region MBSTAGE_CPVSPECB Property
        public static readonly CxvPropertyDeclaration MBSTAGE_CPVSPECB_Property = CxvPropertyDeclaration.Register(
              "MBSTAGE_CPVSPECB"
            , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel)
            , new CxvVariableProperty() {
                DataPath = "@main.CC Nodes.CPVSPEC.@id"
            });

        /// <summary>
        /// Returns the value from a call to GetValue.
        /// </summary>
        public object MBSTAGE_CPVSPECB {
            get {
                return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.MBSTAGE_CPVSPECB_Property);
            }
        }
        #endregion // MBSTAGE_CPVSPECB Property

        #region MBSTAGE_CPVSPEC2B Property
        /// <summary>
        /// Second of the six CC Nodes paths that also appear in MBSTAGE_var1's CompletePaths;
        /// adding or removing one means editing both places.
        /// </summary>
        public static readonly CxvPropertyDeclaration MBSTAGE_CPVSPEC2B_Property = CxvPropertyDeclaration.Register(
              "MBSTAGE_CPVSPEC2B"
            , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel)
            , new CxvVariableProperty() {
                DataPath = "@main.CC Nodes.CPVSPEC2.@id"
            });

        /// <summary>
        /// Returns the value from a call to GetValue.
        /// </summary>
        public object MBSTAGE_CPVSPEC2B {
            get {
                return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.MBSTAGE_CPVSPEC2B_Property);
            }
        }
        #endregion // MBSTAGE_CPVSPEC2B Property

        #region MBSTAGE_CPVSPEC3B Property
        public static readonly CxvPropertyDeclaration MBSTAGE_CPVSPEC3B_Property = CxvPropertyDeclaration.Register(
              "MBSTAGE_CPVSPEC3B"
            , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel)
            , new CxvVariableProperty() {
                DataPath = "@main.CC Nodes.CPVSPEC3.@id"
            });

        /// <summary>
        /// Returns the value from a call to GetValue.
        /// </summary>
        public object MBSTAGE_CPVSPEC3B {
            get {
                return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.MBSTAGE_CPVSPEC3B_Property);
            }
        }
        #endregion // MBSTAGE_CPVSPEC3B Property

        #region MBSTAGE_CPVSPEC4B Property
        public static readonly CxvPropertyDeclaration MBSTAGE_CPVSPEC4B_Property = CxvPropertyDeclaration.Register(
              "MBSTAGE_CPVSPEC4B"
            , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel)
            , new CxvVariableProperty() {
                DataPath = "@main.CC Nodes.CPVSPEC4.@id"
            });

        /// <summary>
        /// Returns the value from a call to GetValue.
        /// </summary>
        public object MBSTAGE_CPVSPEC4B {
            get {
                return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.MBSTAGE_CPVSPEC4B_Property);
            }
        }
        #endregion // MBSTAGE_CPVSPEC4B Property

        #region MBSTAGE_CPVSPEC5B Property
        public static readonly CxvPropertyDeclaration MBSTAGE_CPVSPEC5B_Property = CxvPropertyDeclaration.Register(
              "MBSTAGE_CPVSPEC5B"
            , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel)
            , new CxvVariableProperty() {
                DataPath = "@main.CC Nodes.CPVSPEC5.@id"
            });

        /// <summary>
        /// Returns the value from a call to GetValue.
        /// </summary>
        public object MBSTAGE_CPVSPEC5B {
            get {
                return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.MBSTAGE_CPVSPEC5B_Property);
            }
        }
        #endregion // MBSTAGE_CPVSPEC5B Property

        #region MBSTAGE_CPVSPEC6B Property
        /// <summary>
        /// Last of the six; the CompletePaths list in MBSTAGE_var1 ends with this same path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MBSTAGE_CPVSPEC6B_Property = CxvPropertyDeclaration.Register(
              "MBSTAGE_CPVSPEC6B"
            , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel)
            , new CxvVariableProperty() {
                DataPath = "@main.CC Nodes.CPVSPEC6.@id"
            });

        /// <summary>
        /// Returns the value from a call to GetValue.
        /// </summary>
        public object MBSTAGE_CPVSPEC6B {
            get {
                return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.MBSTAGE_CPVSPEC6B_Property);
            }
        }
        #endregion // MBSTAGE_CPVSPEC6B Property

        #region MBSTAGE_var1 Property
        /// <summary>
        /// The stage list: its entries come from the children of BASIS_V_SPEC.@id, the same node
        /// whose children the grid counts for its rows, and its selection is bound to
        /// MBSTAGE_var2.Value, the vstgid parameter. CompletePaths names the six CC Nodes paths
        /// that the MBSTAGE_CPVSPEC*B properties also read. The prompt text "Stage:" is paired with
        /// a resource key for localization.
        /// </summary>
        public static readonly CxvPropertyDeclaration MBSTAGE_var1_Property = CxvPropertyDeclaration.Register(
              "MBSTAGE_var1"
            , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel)
            , new CxvAdvCollectionProperty() {
                DataPath = "@main.Input.BASIS_V_SPEC.@id"
                , SelectedItemBinding = "MBSTAGE_var2.Value"
                , CompletePaths = {
                    "@main.CC Nodes.CPVSPEC.@id"
                    , "@main.CC Nodes.CPVSPEC2.@id"
                    , "@main.CC Nodes.CPVSPEC3.@id"
                    , "@main.CC Nodes.CPVSPEC4.@id"
                    , "@main.CC Nodes.CPVSPEC5.@id"
                    , "@main.CC Nodes.CPVSPEC6.@id"
                }
                , CreateNewPrompt = "Stage:"
                , CreateNewPromptResourceKey = "MMMultifrac_FlwSpe_VapFlw_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_"
            });

        /// <summary>
        /// Returns the value from a call to GetValue.
        /// </summary>
        public object MBSTAGE_var1 {
            get {
                return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.MBSTAGE_var1_Property);
            }
        }
        #endregion // MBSTAGE_var1 Property

        #region Spec_Visibility Property
        /// <summary>
        /// Compares the SpecVisibility parameter with "1" using the default CxvLogicalOperator.
        /// With the methods below, the parameter is "1" after the first update and after
        /// cmdSpec_Command runs, and "0" after cmdSummary_Command runs.
        /// </summary>
        public static CxvPropertyDeclaration Spec_Visibility_Property = CxvPropertyDeclaration.Register(
              "Spec_Visibility"
            , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel)
            , new CxvLogicalProperty() {
                Parameter = "SpecVisibility"
                , Value = "1"
                , Operator = default(CxvLogicalOperator)
            });

        /// <summary>
        /// Returns the value from a call to GetValue.
        /// </summary>
        public object Spec_Visibility {
            get {
                return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.Spec_Visibility_Property);
            }
        }
        #endregion // Spec_Visibility Property

        #region Summ_Visibility Property
        /// <summary>
        /// Same test on SummVisibility. Each of the three methods below writes both parameters with
        /// opposite values, so after any of them exactly one of Spec_Visibility and Summ_Visibility
        /// compares against a "1".
        /// </summary>
        public static CxvPropertyDeclaration Summ_Visibility_Property = CxvPropertyDeclaration.Register(
              "Summ_Visibility"
            , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel)
            , new CxvLogicalProperty() {
                Parameter = "SummVisibility"
                , Value = "1"
                , Operator = default(CxvLogicalOperator)
            });

        /// <summary>
        /// Returns the value from a call to GetValue.
        /// </summary>
        public object Summ_Visibility {
            get {
                return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.Summ_Visibility_Property);
            }
        }
        #endregion // Summ_Visibility Property

        /// <summary>
        /// Enters the spec state by setting SummVisibility to "0" and SpecVisibility to "1"; the
        /// command parameter is not used.
        /// </summary>
        private void cmdSpec_CommandExecute(object parameter) {
            // When cmdSpec_Command action is invoked, this method is called.
            this.ResolveUpdateParameter("SummVisibility", "0");
            this.ResolveUpdateParameter("SpecVisibility", "1");
        }

        /// <summary>
        /// Inverse of cmdSpec_CommandExecute: SummVisibility becomes "1" and SpecVisibility "0";
        /// the parameter argument is ignored here as well.
        /// </summary>
        private void cmdSummary_CommandExecute(object parameter) {
            // When cmdSummary_Command action is invoked, this method is called.
            this.ResolveUpdateParameter("SummVisibility", "1");
            this.ResolveUpdateParameter("SpecVisibility", "0");
        }

        /// <summary>
        /// Handles the UpdateData event.
        /// </summary>
        protected override void OnUpdateData() {
            // Only the initial update seeds the spec state; later updates leave both parameters as
            // the last command set them. Without this guard every refresh would switch the page
            // back to spec.
            if (this.IsInitialUpdate) {
                this.ResolveUpdateParameter("SummVisibility", "0");
                // Same pair of values that cmdSpec_CommandExecute writes, so the page opens in the
                // state that command selects.
                this.ResolveUpdateParameter("SpecVisibility", "1");
            }
            // Both parameters are set before the base update runs, so whatever base.OnUpdateData
            // does already sees the seeded values.
            base.OnUpdateData();
        }

        public class grdPseudo_GridData_ItemTemplate : MMViewModel {
            #region MMSpinBox1_var1 Property
            /// <summary>
            /// Reads BASIS_V_SPEC.@id.@y, the child node whose count sets the rows, exposed as an
            /// integer number; it is the only declaration in this file that sets ExposeAs.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register(
                  "MMSpinBox1_var1"
                , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel.grdPseudo_GridData_ItemTemplate)
                , new CxvVariableProperty() {
                    ExposeAs = CxvVariableTypeCode.IntegerNumber
                    , DataPath = "@main.Input.BASIS_V_SPEC.@id.@y"
                });

            /// <summary>
            /// Returns the MMSpinBox1_var1_numeric data value from a call to GetValue.
            /// </summary>
            public object MMSpinBox1_var1 {
                get {
                    // Row getters follow the parent's pattern: no logic, only GetValue on the
                    // row's static declaration, resolved with this row's @y.
                    return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.grdPseudo_GridData_ItemTemplate.MMSpinBox1_var1_Property);
                }
            }
            #endregion // MMSpinBox1_var1 Property

            #region MMSpinBox5_var1 Property
            public static readonly CxvPropertyDeclaration MMSpinBox5_var1_Property = CxvPropertyDeclaration.Register(
                  "MMSpinBox5_var1"
                , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel.grdPseudo_GridData_ItemTemplate)
                , new CxvVariableProperty() {
                    DataPath = "@main.Input.V_SPEC_ICST.@id.@y"
                    , IsEnabledCondition = new CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.GEVSPECICS.@id.@y"
                    }
                });

            /// <summary>
            /// Returns the MMSpinBox5_var1_numeric data value from a call to GetValue.
            /// </summary>
            public object MMSpinBox5_var1 {
                get {
                    return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.grdPseudo_GridData_ItemTemplate.MMSpinBox5_var1_Property);
                }
            }
            #endregion // MMSpinBox5_var1 Property

            #region MMComboBox1_MultiMap Property
            /// <summary>
            /// Per-row selector on OPT_VSPEC.@id.@y with the same "STAGE" and "IC-STREAM" choices
            /// as the single-stage selector, but without an IsEnabledCondition, so nothing in this
            /// declaration disables it.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
                  "MMComboBox1_MultiMap"
                , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel.grdPseudo_GridData_ItemTemplate)
                , new CxvMultiMapProperty() {
                    Variables = {
                        new CxvMultiMapVariable() {
                            // The row variable name; both CxvMultiMapValue entries below refer to
                            // it through Variable and must keep the same spelling.
                            Name = "MMComboBox1_var1"
                            , DataPath = "@main.Input.OPT_VSPEC.@id.@y"
                        }
                    }
                    , Options = {
                        new CxvMultiMapOption() {
                            // Same display text as the single-stage option, stored under a
                            // resource key ending in _1 so the row list is localized separately.
                            Display = "Stage duty"
                            , DisplayResourceKey = "MMMultifrac_FlwSpe_VapFlw_ViewModel__CxvMultiMapOption_Display_Stage_duty_1"
                            , Value = "MMComboBox1_MultiMapOption_1"
                            , Values = {
                                new CxvMultiMapValue() {
                                    Variable = "MMComboBox1_var1"
                                    , Value = "STAGE"
                                }
                            }
                        }
                        , new CxvMultiMapOption() {
                            Display = "Connect stream flow"
                            , DisplayResourceKey = "MMMultifrac_FlwSpe_VapFlw_ViewModel__CxvMultiMapOption_Display_Connect_stream_flow_1"
                            , Value = "MMComboBox1_MultiMapOption_2"
                            , Values = {
                                new CxvMultiMapValue() {
                                    // Second row option; it targets the same OPT_VSPEC.@id.@y slot
                                    // as the first and differs only in the value "IC-STREAM".
                                    Variable = "MMComboBox1_var1"
                                    , Value = "IC-STREAM"
                                }
                            }
                        }
                    }
                });

            /// <summary>
            /// Returns the MMComboBox1_MultiMap_multimap data value from a call to GetValue.
            /// </summary>
            public object MMComboBox1_MultiMap {
                get {
                    return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.grdPseudo_GridData_ItemTemplate.MMComboBox1_MultiMap_Property);
                }
            }
            #endregion // MMComboBox1_MultiMap Property

            #region MMSpinBox4_var1 Property
            /// <summary>
            /// Row value at V_SPEC_QSTAG; it shares the GEVSPECSTG.@id.@y enable path with
            /// MMSpinBox3_var1, matching the spnStage_var1 and spnColumn_var1 pair.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox4_var1_Property = CxvPropertyDeclaration.Register(
                  "MMSpinBox4_var1"
                , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel.grdPseudo_GridData_ItemTemplate)
                , new CxvVariableProperty() {
                    DataPath = "@main.Input.V_SPEC_QSTAG.@id.@y"
                    , IsEnabledCondition = new CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.GEVSPECSTG.@id.@y"
                    }
                });

            /// <summary>
            /// Returns the MMSpinBox4_var1_numeric data value from a call to GetValue.
            /// </summary>
            public object MMSpinBox4_var1 {
                get {
                    return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.grdPseudo_GridData_ItemTemplate.MMSpinBox4_var1_Property);
                }
            }
            #endregion // MMSpinBox4_var1 Property

            #region MMSpinBox3_var1 Property
            /// <summary>
            /// Row value at V_SPEC_QCOL, enabled by the same GEVSPECSTG test as MMSpinBox4_var1, so
            /// the two turn on and off together in each row.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register(
                  "MMSpinBox3_var1"
                , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel.grdPseudo_GridData_ItemTemplate)
                , new CxvVariableProperty() {
                    DataPath = "@main.Input.V_SPEC_QCOL.@id.@y"
                    , IsEnabledCondition = new CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.GEVSPECSTG.@id.@y"
                    }
                });

            /// <summary>
            /// Returns the MMSpinBox3_var1_numeric data value from a call to GetValue.
            /// </summary>
            public object MMSpinBox3_var1 {
                get {
                    return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.grdPseudo_GridData_ItemTemplate.MMSpinBox3_var1_Property);
                }
            }
            #endregion // MMSpinBox3_var1 Property

            #region lbtuFlow_var1 Property
            /// <summary>
            /// Row unit label: DataPath is the same BASIS_V_SPEC.@id.@y node that MMSpinBox1_var1
            /// reads as a number, and BasisPath names the V_SPEC_BASIS slot for that row, mirroring
            /// lbtuP_MOLE_FLOW_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuFlow_var1_Property = CxvPropertyDeclaration.Register(
                  "lbtuFlow_var1"
                , typeof(MMMultifrac_FlwSpe_VapFlw_ViewModel.grdPseudo_GridData_ItemTemplate)
                , new CxvVariableProperty() {
                    DataPath = "@main.Input.BASIS_V_SPEC.@id.@y"
                    , BasisPath = "@main.Input.V_SPEC_BASIS.@id.@y"
                });

            /// <summary>
            /// Returns the lbtuFlow_var1_unitlabel data value from a call to GetValue.
            /// </summary>
            public object lbtuFlow_var1 {
                get {
                    return this.GetValue(MMMultifrac_FlwSpe_VapFlw_ViewModel.grdPseudo_GridData_ItemTemplate.lbtuFlow_var1_Property);
                }
            }
            #endregion // lbtuFlow_var1 Property

        }
    }
}
