/*
 * Drives a tab page that shows a profile table with one row per child of the "@main.Output.B_TEMP"
 * node, and decides which table model and which columns appear. Static declarations registered
 * against the class hold all state and are read through GetValue. Logical declarations test
 * whether optional output vectors have children, and a selector uses the results to pick one of
 * two grid sub-models, whose rows bind their cells through the "@y" index. A view drop-down and a
 * basis drop-down feed UpdateColumnSet. It runs after every data update and whenever either
 * selection's Value changes, turns the pair into a comma-separated list of field names, and
 * publishes it through SelectedColumnData.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using System;
    using Resources = BelneLia.LanroVex.Localization.Properties.Resources;
    
    
    /// <summary>
    /// Tab page view model whose state lives in the framework property store, apart from one field:
    /// each public object property wraps GetValue over a static declaration. The declarations
    /// depend on each other by name. ADV3 feeds ADV2, SelectedView and ADV3_StdVol, No_StdVol feeds
    /// StdVol and the basis collection, and advcbo2_var1 feeds basisVisible. Renaming a declared
    /// property therefore means updating every PropertyPath string, every SelectedItemBinding
    /// string and the literal names tested in OnSubPropertyDataChanged, because the compiler checks
    /// none of them.
    /// </summary>
    public class MMRadfrac_Profil_TPFQ_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        /// <summary>
        /// Parameter property behind the basis drop-down, linked to the parameter named
        /// "_3tpfqbasis". Both collections offered by advcboBasis1_AdvCollection write their
        /// selected item to this property's Value through SelectedItemBinding.
        /// OnSubPropertyDataChanged watches it by the literal name "advcboBasis1_var1", so changing
        /// the basis rebuilds the column set.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboBasis1_var1_Property = CxvPropertyDeclaration.Register("advcboBasis1_var1", typeof(MMRadfrac_Profil_TPFQ_ViewModel), new CxvParameterProperty {
                    Parameter = "_3tpfqbasis",
                });
        
        /// <summary>
        /// Parameter property that holds the view drop-down's choice, linked to the parameter named
        /// "_2tpfq". advcbo2_AdvCollection binds its selection here, basisVisible compares its
        /// Value with the text "Heat duty / Enthalpy", and a change to its Value triggers
        /// UpdateColumnSet through OnSubPropertyDataChanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_var1_Property = CxvPropertyDeclaration.Register("advcbo2_var1", typeof(MMRadfrac_Profil_TPFQ_ViewModel), new CxvParameterProperty {
                    Parameter = "_2tpfq",
                });
        
        /// <summary>
        /// View drop-down whose selection drives the column lists. UpdateColumnSet casts this
        /// property's value to CxvAdvCollectionPropertyData and compares SelectedItem with the
        /// Resources strings named by exactly these item keys, the ones without a "_1" suffix. An
        /// item added or renamed here needs a matching branch in UpdateColumnSet; otherwise
        /// selecting it leaves the column set unchanged, because fieldNames stays null.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo2_AdvCollection", typeof(MMRadfrac_Profil_TPFQ_ViewModel), new CxvAdvCollectionProperty {
                    UseItemsCollection = true,
                    Items =  {
                        new CxvAdvCollectionItem {
                            // All is listed first. Display is the English text, and
                            // DisplayResourceKey names the Resources member that UpdateColumnSet
                            // compares against. The key, not the Display text, is what has to line
                            // up with the code.
                            Display = "All",
                            DisplayResourceKey = "MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All",
                        },
                        new CxvAdvCollectionItem {
                            Display = "Summary",
                            DisplayResourceKey = "MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary",
                        },
                        new CxvAdvCollectionItem {
                            Display = "Feeds / Products",
                            DisplayResourceKey = "MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products",
                        },
                        new CxvAdvCollectionItem {
                            Display = "Stage flows",
                            DisplayResourceKey = "MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows",
                        },
                        new CxvAdvCollectionItem {
                            Display = "Heat duty / Enthalpy",
                            DisplayResourceKey = "MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy",
                        },
                    },
                    SelectedItemBinding = "advcbo2_var1.Value",
                    CreateNewPrompt = "View:",
                    CreateNewPromptResourceKey = "MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
                    IsCalculated = true,
                });
        
        /// <summary>
        /// Parameter property linked to "_3tpfq" that holds the selection of the second view
        /// drop-down, advcbo1_AdvCollection. It is not one of the two names
        /// OnSubPropertyDataChanged reacts to, so a change to its Value runs only the base handling
        /// and does not rebuild the column set.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo1_var1_Property = CxvPropertyDeclaration.Register("advcbo1_var1", typeof(MMRadfrac_Profil_TPFQ_ViewModel), new CxvParameterProperty {
                    Parameter = "_3tpfq",
                });
        
        /// <summary>
        /// Second view collection with the same five English views as advcbo2_AdvCollection,
        /// ordered with All last and bound to advcbo1_var1.Value. Its resource keys end in "_1".
        /// UpdateColumnSet reads only advcbo2_AdvCollection, so no code in this class maps this
        /// collection's selection to a column list.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo1_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo1_AdvCollection", typeof(MMRadfrac_Profil_TPFQ_ViewModel), new CxvAdvCollectionProperty {
                    UseItemsCollection = true,
                    Items =  {
                        new CxvAdvCollectionItem {
                            // Summary comes first here. The "_1" keys give these entries Resources
                            // members separate from those of advcbo2_AdvCollection, even though
                            // the English Display values are identical.
                            Display = "Summary",
                            DisplayResourceKey = "MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary_1",
                        },
                        new CxvAdvCollectionItem {
                            Display = "Feeds / Products",
                            DisplayResourceKey = "MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products_1",
                        },
                        new CxvAdvCollectionItem {
                            Display = "Stage flows",
                            DisplayResourceKey = "MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows_1",
                        },
                        new CxvAdvCollectionItem {
                            Display = "Heat duty / Enthalpy",
                            DisplayResourceKey = "MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy_1",
                        },
                        new CxvAdvCollectionItem {
                            Display = "All",
                            DisplayResourceKey = "MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All_1",
                        },
                    },
                    SelectedItemBinding = "advcbo1_var1.Value",
                    CreateNewPrompt = "View:",
                    CreateNewPromptResourceKey = "MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1",
                    IsCalculated = true,
                });
        
        /// <summary>
        /// True when the LIQ_FLOW_MS3 output node reports its has_children attribute as "1". The
        /// test looks only at whether that vector has entries, not at their values. This flag
        /// selects SelectedView_ADV3_VM, whose mass paths end in MS3, and it is the root of ADV2
        /// and ADV3_StdVol, so it decides which row model and which family of data paths the grid
        /// uses.
        /// </summary>
        public static CxvPropertyDeclaration ADV3_Property = CxvPropertyDeclaration.Register("ADV3", typeof(MMRadfrac_Profil_TPFQ_ViewModel), new CxvLogicalProperty {
                    DataPath = "@main.Output.LIQ_FLOW_MS3",
                    DataAttribute = "has_children",
                    Value = "1",
                    Operator = CxvLogicalOperator.Equals,
                });
        
        /// <summary>
        /// Tests ADV3.Value against the string "False", which makes it the complement of ADV3.
        /// Example: LIQ_FLOW_MS3 has no children, so ADV3 is false, this is true, and SelectedView
        /// picks SelectedView_ADV2_VM with its paths that carry no "3" suffix.
        /// </summary>
        public static CxvPropertyDeclaration ADV2_Property = CxvPropertyDeclaration.Register("ADV2", typeof(MMRadfrac_Profil_TPFQ_ViewModel), new CxvLogicalProperty {
                    PropertyPath = "ADV3.Value",
                    Operator = CxvLogicalOperator.Equals,
                    Value = "False",
                });
        
        /// <summary>
        /// True only when both the LIQ_FLOW_VL3 and LIQ_FLOW_VOL vectors report has_children equal
        /// to "0". If either has children, the And fails, No_StdVol is false and StdVol becomes
        /// true, which switches the basis drop-down to the list that includes StdVol.
        /// </summary>
        public static CxvPropertyDeclaration No_StdVol_Property = CxvPropertyDeclaration.Register("No_StdVol", typeof(MMRadfrac_Profil_TPFQ_ViewModel), new CxvLogicalProperty {
                    Operator = CxvLogicalOperator.And,
                    Tests =  {
                        new CxvLogicalTest {
                            // These tests read a node's has_children attribute rather than its
                            // value. They therefore ask only whether the vector has entries, and
                            // they give the same answer however many entries there are.
                            DataPath = "@main.Output.LIQ_FLOW_VL3",
                            DataAttribute = "has_children",
                            Operator = CxvLogicalOperator.Equals,
                            Value = "0",
                        },
                        new CxvLogicalTest {
                            DataPath = "@main.Output.LIQ_FLOW_VOL",
                            DataAttribute = "has_children",
                            Operator = CxvLogicalOperator.Equals,
                            Value = "0",
                        },
                    },
                });
        
        /// <summary>
        /// Complement of No_StdVol, computed by comparing its Value with "False". Example:
        /// LIQ_FLOW_VOL has children while LIQ_FLOW_VL3 has none. No_StdVol is then false, this is
        /// true, and the basis selector offers Mole, Mass and StdVol.
        /// </summary>
        public static CxvPropertyDeclaration StdVol_Property = CxvPropertyDeclaration.Register("StdVol", typeof(MMRadfrac_Profil_TPFQ_ViewModel), new CxvLogicalProperty {
                    PropertyPath = "No_StdVol.Value",
                    Operator = CxvLogicalOperator.Equals,
                    Value = "False",
                });
        
        /// <summary>
        /// Combines two flags with And. It is true only when the ADV3 layout is active and at least
        /// one of the VL3 or VOL vectors has children.
        /// </summary>
        public static CxvPropertyDeclaration ADV3_StdVol_Property = CxvPropertyDeclaration.Register("ADV3_StdVol", typeof(MMRadfrac_Profil_TPFQ_ViewModel), new CxvLogicalProperty {
                    Operator = CxvLogicalOperator.And,
                    Tests =  {
                        new CxvLogicalTest {
                            // Both tests refer to other declared properties by PropertyPath and
                            // compare each Value with the string "True". This flag depends on the
                            // output tree only through ADV3 and StdVol.
                            PropertyPath = "ADV3.Value",
                            Operator = CxvLogicalOperator.Equals,
                            Value = "True",
                        },
                        new CxvLogicalTest {
                            PropertyPath = "StdVol.Value",
                            Operator = CxvLogicalOperator.Equals,
                            Value = "True",
                        },
                    },
                });
        
        /// <summary>
        /// True when TEMP_VAP has no children and RATESEP is either DBNull or greater than 2; TVAP
        /// is its complement. Example: TEMP_VAP is empty and RATESEP = 1. The Or fails because 1 is
        /// neither DBNull nor above 2, so No_TVAP is false and TVAP is true. With RATESEP = 3 the
        /// Or passes and No_TVAP is true.
        /// </summary>
        public static CxvPropertyDeclaration No_TVAP_Property = CxvPropertyDeclaration.Register("No_TVAP", typeof(MMRadfrac_Profil_TPFQ_ViewModel), new CxvLogicalProperty {
                    Operator = CxvLogicalOperator.And,
                    Tests =  {
                        new CxvLogicalTest {
                            // This test sets Value to the integer 0 rather than the string "0"
                            // used by the other has_children tests, and it sets no Operator, so
                            // the comparison is the CxvLogicalTest default.
                            DataPath = "@main.Output.TEMP_VAP",
                            DataAttribute = "has_children",
                            Value = 0,
                        },
                        new CxvLogicalTest {
                            Operator = CxvLogicalOperator.Or,
                            SubConditions =  {
                                new CxvLogicalTest {
                                    // A missing RATESEP is matched by comparing with
                                    // System.DBNull.Value. Inside this Or, an unset RATESEP and
                                    // any RATESEP greater than 2 count the same way.
                                    DataPath = "@main.Output.RATESEP",
                                    Operator = CxvLogicalOperator.Equals,
                                    Value = System.DBNull.Value,
                                },
                                new CxvLogicalTest {
                                    DataPath = "@main.Output.RATESEP",
                                    Operator = CxvLogicalOperator.GreaterThan,
                                    Value = 2,
                                },
                            },
                        },
                    },
                });
        
        /// <summary>
        /// Complement of No_TVAP, using the same Value-equals-"False" pattern as ADV2 and StdVol.
        /// </summary>
        public static CxvPropertyDeclaration TVAP_Property = CxvPropertyDeclaration.Register("TVAP", typeof(MMRadfrac_Profil_TPFQ_ViewModel), new CxvLogicalProperty {
                    PropertyPath = "No_TVAP.Value",
                    Operator = CxvLogicalOperator.Equals,
                    Value = "False",
                });
        
        /// <summary>
        /// Chooses the sub-model behind the profile grid. A choice whose PropertyPath evaluates
        /// true supplies a CxvSubModelProperty of the listed type. ADV2 is ADV3 compared with
        /// "False", so when ADV3 is true the ADV3 choice applies, and when ADV3 is false the ADV2
        /// choice applies.
        /// </summary>
        public static CxvPropertyDeclaration SelectedView_Property = CxvPropertyDeclaration.Register("SelectedView", typeof(MMRadfrac_Profil_TPFQ_ViewModel), new CxvPropertySelector {
                    Name = "SelectedView",
                    Choices =  {
                        new CxvPropertyChoice {
                            // The ADV2 choice comes first. Its model switches the vapor
                            // temperature between the TVAP and TEMP_VAP nodes based on RATESEP,
                            // while the ADV3 model below always reads TEMP_VAP.
                            PropertyPath = "ADV2.Value",
                            Property = new CxvSubModelProperty {
                                SubModelType = typeof(SelectedView_ADV2_VM),
                            },
                        },
                        new CxvPropertyChoice {
                            PropertyPath = "ADV3.Value",
                            Property = new CxvSubModelProperty {
                                SubModelType = typeof(SelectedView_ADV3_VM),
                            },
                        },
                    },
                });
        
        /// <summary>
        /// Basis drop-down built as a selector between two collections that differ only in whether
        /// they include StdVol. Both bind to advcboBasis1_var1.Value and reuse the same Mole and
        /// Mass resource keys, so UpdateColumnSet's Mole and Mass comparisons match whichever
        /// collection is active. UpdateColumnSet casts this property's value to
        /// CxvAdvCollectionPropertyData and returns early if the cast gives null.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboBasis1_AdvCollection_Property = CxvPropertyDeclaration.Register("advcboBasis1_AdvCollection", typeof(MMRadfrac_Profil_TPFQ_ViewModel), new CxvPropertySelector {
                    Choices =  {
                        new CxvPropertyChoice {
                            // Each choice lists its conditions and joins them with And. Here each
                            // list has a single test, so the And changes nothing, but a test added
                            // later would have to hold as well.
                            Conditions =  {
                                new CxvLogicalTest {
                                    // Compares with the boolean true, not the string "True" used
                                    // in ADV3_StdVol. This list applies when at least one of the
                                    // VL3 or VOL vectors has children.
                                    PropertyPath = "StdVol.Value",
                                    Value = true,
                                },
                            },
                            Operator = CxvLogicalOperator.And,
                            Property = new CxvAdvCollectionProperty {
                                UseItemsCollection = true,
                                Items =  {
                                    new CxvAdvCollectionItem {
                                        // Three items. The StdVol entry, offered only in this
                                        // list, is what lets UpdateColumnSet's stdVol flag match
                                        // and the field lists ending in "St" be chosen.
                                        Display = "Mole",
                                        DisplayResourceKey = "MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mole",
                                    },
                                    new CxvAdvCollectionItem {
                                        Display = "Mass",
                                        DisplayResourceKey = "MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mass",
                                    },
                                    new CxvAdvCollectionItem {
                                        Display = "StdVol",
                                        DisplayResourceKey = "MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_StdVol",
                                    },
                                },
                                SelectedItemBinding = "advcboBasis1_var1.Value",
                                CreateNewPrompt = "Basis:",
                                CreateNewPromptResourceKey = "MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_",
                                IsCalculated = true,
                            },
                        },
                        new CxvPropertyChoice {
                            Conditions =  {
                                new CxvLogicalTest {
                                    // Applies when neither the VL3 nor the VOL vector has
                                    // children, that is, when StdVol is false.
                                    PropertyPath = "No_StdVol.Value",
                                    Value = true,
                                },
                            },
                            Operator = CxvLogicalOperator.And,
                            Property = new CxvAdvCollectionProperty {
                                UseItemsCollection = true,
                                Items =  {
                                    new CxvAdvCollectionItem {
                                        // Without StdVol, a basis picked here can lead only to the
                                        // field lists ending in "Mo" or "Ma", or to the Heat duty
                                        // / Enthalpy list, which ignores the basis.
                                        Display = "Mole",
                                        DisplayResourceKey = "MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mole",
                                    },
                                    new CxvAdvCollectionItem {
                                        Display = "Mass",
                                        DisplayResourceKey = "MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mass",
                                    },
                                },
                                SelectedItemBinding = "advcboBasis1_var1.Value",
                                CreateNewPrompt = "Basis:",
                                CreateNewPromptResourceKey = "MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_",
                                IsCalculated = true,
                            },
                        },
                    },
                });
        
        /// <summary>
        /// False only while advcbo2_var1 holds exactly the English text "Heat duty / Enthalpy".
        /// That is the one view for which UpdateColumnSet uses the same field list for every basis.
        /// </summary>
        public static readonly CxvPropertyDeclaration basisVisible_Property = CxvPropertyDeclaration.Register("basisVisible", typeof(MMRadfrac_Profil_TPFQ_ViewModel), new CxvLogicalProperty {
                    PropertyPath = "advcbo2_var1.Value",
                    Operator = CxvLogicalOperator.NotEquals,
                    Value = "Heat duty / Enthalpy",
                });
        
        /// <summary>
        /// Last column set built by UpdateColumnSet. It is null until a view and basis pair first
        /// produces a field list, and it keeps its previous value whenever a later pair produces
        /// none.
        /// </summary>
        private BelneLia.LanroVex.MMControls.MMScrollAreaColumnSet _selectedColumnData;
        
        /// <summary>
        /// Each accessor in this class returns GetValue of its declaration as object and has no
        /// setter, so writes reach these properties through the framework's bindings and data
        /// paths, not through these members.
        /// </summary>
        public object advcboBasis1_var1 {
            get {
                return this.GetValue(advcboBasis1_var1_Property);
            }
        }
        
        /// <summary>
        /// Returns the view parameter whose Value change is one of the two triggers of
        /// UpdateColumnSet.
        /// </summary>
        public object advcbo2_var1 {
            get {
                return this.GetValue(advcbo2_var1_Property);
            }
        }
        
        /// <summary>
        /// UpdateColumnSet reads this value and casts it to CxvAdvCollectionPropertyData to reach
        /// SelectedItem.
        /// </summary>
        public object advcbo2_AdvCollection {
            get {
                return this.GetValue(advcbo2_AdvCollection_Property);
            }
        }
        
        /// <summary>
        /// Returns the second view parameter; no method in this class reads it.
        /// </summary>
        public object advcbo1_var1 {
            get {
                return this.GetValue(advcbo1_var1_Property);
            }
        }
        
        public object advcbo1_AdvCollection {
            get {
                return this.GetValue(advcbo1_AdvCollection_Property);
            }
        }
        
        /// <summary>
        /// Holds the evaluated ADV3 condition. SelectedView and ADV3_StdVol reach it through the
        /// "ADV3.Value" path string rather than through this getter.
        /// </summary>
        public object ADV3 {
            get {
                return this.GetValue(ADV3_Property);
            }
        }
        
        /// <summary>
        /// Returns the complement of ADV3 that drives the first SelectedView choice.
        /// </summary>
        public object ADV2 {
            get {
                return this.GetValue(ADV2_Property);
            }
        }
        
        /// <summary>
        /// Returns the And of the two has_children tests on LIQ_FLOW_VL3 and LIQ_FLOW_VOL.
        /// </summary>
        public object No_StdVol {
            get {
                return this.GetValue(No_StdVol_Property);
            }
        }
        
        public object StdVol {
            get {
                return this.GetValue(StdVol_Property);
            }
        }
        
        public object ADV3_StdVol {
            get {
                return this.GetValue(ADV3_StdVol_Property);
            }
        }
        
        public object No_TVAP {
            get {
                return this.GetValue(No_TVAP_Property);
            }
        }
        
        /// <summary>
        /// Returns the complement of No_TVAP. No declaration in this class refers to it by path.
        /// </summary>
        public object TVAP {
            get {
                return this.GetValue(TVAP_Property);
            }
        }
        
        /// <summary>
        /// Returns whatever the applicable SelectedView choice supplies. This is where the ADV2 or
        /// ADV3 grid model is reached, and its GridData then holds the rows.
        /// </summary>
        public object SelectedView {
            get {
                return this.GetValue(SelectedView_Property);
            }
        }
        
        /// <summary>
        /// The second input to UpdateColumnSet; its value comes from whichever basis collection
        /// choice currently applies.
        /// </summary>
        public object advcboBasis1_AdvCollection {
            get {
                return this.GetValue(advcboBasis1_AdvCollection_Property);
            }
        }
        
        /// <summary>
        /// Returns the flag that is false only for the Heat duty / Enthalpy view, the case in which
        /// the basis does not affect the column list.
        /// </summary>
        public object basisVisible {
            get {
                return this.GetValue(basisVisible_Property);
            }
        }
        
        /// <summary>
        /// Column set published for binding. UpdateColumnSet assigns a new instance every time it
        /// finds a field list, and the setter does not compare old and new values, so each such
        /// call raises exactly one notification.
        /// </summary>
        public BelneLia.LanroVex.MMControls.MMScrollAreaColumnSet SelectedColumnData {
            get {
                return _selectedColumnData;
            }
            set {
                _selectedColumnData = value;
                // Raises the notification with a literal name, which has to match the property
                // name or bound listeners will not refresh.
                this.OnPropertyChanged("SelectedColumnData");
            }
        }

        /// <summary>
        /// The one path through which UpdateColumnSet publishes a column set. It goes through the
        /// property setter so that the change notification fires.
        /// </summary>
        private void UpdateMMScrollAreaColumnSet(BelneLia.LanroVex.MMControls.MMScrollAreaColumnSet @set)
        {
            SelectedColumnData = @set;
        }

        /// <summary>
        /// Rebuilds the columns on every data refresh, not only on a selection change. That keeps
        /// the field list in step with the view and basis after new output data arrives.
        /// </summary>
        protected override void OnUpdateData()
        {
            // The base update runs first, so UpdateColumnSet reads the collection values after the
            // base class has finished its own work.
            base.OnUpdateData();
            UpdateColumnSet();
        }

        /// <summary>
        /// Reacts to changes in the two parameters that feed UpdateColumnSet. pd.Name is the name
        /// passed to Register, so the literals below must match "advcbo2_var1" and
        /// "advcboBasis1_var1" exactly.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Base handling always runs first, whether or not the change concerns a selector.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            // Only these two names count. A change to advcbo1_var1 or to any ADV flag runs the
            // base handler and nothing else.
            bool isSelector = pd.Name == "advcbo2_var1" || pd.Name == "advcboBasis1_var1";
            // Only changes to Value rebuild the columns; other sub-properties of the same two
            // declarations are ignored here.
            if (isSelector && subPropertyName == "Value")
            {
                UpdateColumnSet();
            }
        }

        /// <summary>
        /// Maps the current view and basis pair to a comma-separated FieldNames list and publishes
        /// it. The basis is compared with three Resources strings to set the mole, mass and stdVol
        /// flags, and the view branch then picks the list for the flag that matched. Example: view
        /// Stage flows and basis Mass set mass to true and give eight names: Stage, Temperature,
        /// LiquidTemperature, VaporTemperature, LiquidFromMa, LiquidFrom1Ma, LiquidFrom2Ma,
        /// VaporFromMa. If no branch assigns a list, the method returns without touching
        /// SelectedColumnData.
        /// </summary>
        private void UpdateColumnSet()
        {
            // The as casts turn a missing or differently typed value into null instead of throwing
            // an exception.
            var viewData = advcbo2_AdvCollection as CxvAdvCollectionPropertyData;
            // The basis value comes from whichever collection the basis selector currently
            // supplies, the three-item list or the two-item list.
            var basisData = advcboBasis1_AdvCollection as CxvAdvCollectionPropertyData;
            // If either collection is missing, no rebuild happens and the previous
            // SelectedColumnData stays in place.
            if (viewData == null || basisData == null)
                return;

            // Both selections are read once and compared below with the == operator against
            // Resources members named after the DisplayResourceKey values of the collections'
            // items.
            var view = viewData.SelectedItem;
            var basis = basisData.SelectedItem;
            // The Mole and Mass strings are shared by both basis collections, so these two flags
            // work the same whichever list is active.
            bool mole = basis == Resources.MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mole;
            bool mass = basis == Resources.MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mass;
            // The StdVol string belongs only to the three-item basis collection, which the
            // selector offers when StdVol is true.
            bool stdVol = basis == Resources.MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_StdVol;

            // A null value here means no list was found. It stays null when the view matches no
            // branch, and, for every view except Heat duty / Enthalpy, when the basis is none of
            // Mole, Mass or StdVol.
            string fieldNames = null;
            // Summary view: stage, the three temperatures, pressure, heat duty and the liquid and
            // vapor From flows in the chosen basis, eight names for each basis.
            if (view == Resources.MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary)
            {
                // Within each view, only the basis suffix (Mo, Ma or St) differs between the three
                // lists, so adding a column to a view means adding it to all three lists.
                if (mole)
                    fieldNames = "Stage,Temperature,LiquidTemperature,VaporTemperature,Pressure,HeatDuty,LiquidFromMo,VaporFromMo";
                else if (mass)
                    fieldNames = "Stage,Temperature,LiquidTemperature,VaporTemperature,Pressure,HeatDuty,LiquidFromMa,VaporFromMa";
                else if (stdVol)
                    fieldNames = "Stage,Temperature,LiquidTemperature,VaporTemperature,Pressure,HeatDuty,LiquidFromSt,VaporFromSt";
            }
            else if (view == Resources.MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products)
            {
                // Feeds / Products view: nine names per basis. The liquid, vapor and mixed feed
                // flows and the liquid and vapor product flows replace the Pressure and HeatDuty
                // columns.
                if (mole)
                    fieldNames = "Stage,Temperature,LiquidTemperature,VaporTemperature,LiquidFeedMo,VaporFeedMo,MixedFeedMo,LiquidProductMo,VaporProductMo";
                else if (mass)
                    fieldNames = "Stage,Temperature,LiquidTemperature,VaporTemperature,LiquidFeedMa,VaporFeedMa,MixedFeedMa,LiquidProductMa,VaporProductMa";
                else if (stdVol)
                    fieldNames = "Stage,Temperature,LiquidTemperature,VaporTemperature,LiquidFeedSt,VaporFeedSt,MixedFeedSt,LiquidProductSt,VaporProductSt";
            }
            else if (view == Resources.MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows)
            {
                // Stage flows view: the total liquid From flow, the liquid From 1 and From 2 flows
                // and the vapor From flow, eight names per basis.
                if (mole)
                    fieldNames = "Stage,Temperature,LiquidTemperature,VaporTemperature,LiquidFromMo,LiquidFrom1Mo,LiquidFrom2Mo,VaporFromMo";
                else if (mass)
                    fieldNames = "Stage,Temperature,LiquidTemperature,VaporTemperature,LiquidFromMa,LiquidFrom1Ma,LiquidFrom2Ma,VaporFromMa";
                else if (stdVol)
                    fieldNames = "Stage,Temperature,LiquidTemperature,VaporTemperature,LiquidFromSt,LiquidFrom1St,LiquidFrom2St,VaporFromSt";
            }
            else if (view == Resources.MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy)
            {
                // The only view whose list does not depend on the basis, so it is assigned even
                // when no basis flag matched. basisVisible is false for this same view.
                fieldNames = "Stage,Temperature,LiquidTemperature,VaporTemperature,HeatDuty,LiquidEnthalpy,VaporEnthalpy,LiquidEnthalpy1,LiquidEnthalpy2";
            }
            else if (view == Resources.MMRadfrac_Profil_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All)
            {
                // All view: 23 names per basis, the union of the other four views' columns plus
                // the LiquidFlow, VaporFlow, LiquidFlow1 and LiquidFlow2 columns in the chosen
                // basis.
                if (mole)
                    fieldNames = "Stage,Temperature,LiquidTemperature,VaporTemperature,Pressure,HeatDuty,LiquidFromMo,VaporFromMo,LiquidFeedMo,VaporFeedMo,MixedFeedMo,LiquidProductMo,VaporProductMo,LiquidFrom1Mo,LiquidFrom2Mo,LiquidEnthalpy,VaporEnthalpy,LiquidEnthalpy1,LiquidEnthalpy2,LiquidFlowMo,VaporFlowMo,LiquidFlow1Mo,LiquidFlow2Mo";
                else if (mass)
                    fieldNames = "Stage,Temperature,LiquidTemperature,VaporTemperature,Pressure,HeatDuty,LiquidFromMa,VaporFromMa,LiquidFeedMa,VaporFeedMa,MixedFeedMa,LiquidProductMa,VaporProductMa,LiquidFrom1Ma,LiquidFrom2Ma,LiquidEnthalpy,VaporEnthalpy,LiquidEnthalpy1,LiquidEnthalpy2,LiquidFlowMa,VaporFlowMa,LiquidFlow1Ma,LiquidFlow2Ma";
                else if (stdVol)
                    fieldNames = "Stage,Temperature,LiquidTemperature,VaporTemperature,Pressure,HeatDuty,LiquidFromSt,VaporFromSt,LiquidFeedSt,VaporFeedSt,MixedFeedSt,LiquidProductSt,VaporProductSt,LiquidFrom1St,LiquidFrom2St,LiquidEnthalpy,VaporEnthalpy,LiquidEnthalpy1,LiquidEnthalpy2,LiquidFlowSt,VaporFlowSt,LiquidFlow1St,LiquidFlow2St";
            }

            // A new MMScrollAreaColumnSet is built on each successful match, so listeners always
            // receive a new instance even when the names are unchanged.
            if (fieldNames != null)
            {
                UpdateMMScrollAreaColumnSet(new BelneLia.LanroVex.MMControls.MMScrollAreaColumnSet { FieldNames = fieldNames });
            }
        }
        
/// <summary>
/// Empty nested view model that derives from MMViewModel and declares no properties of its own.
/// </summary>
public class grdAll_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel {
}
public class SelectedView_ADV2_VM : BelneLia.LanroVex.MMControls.MMViewModel {
            
            /// <summary>
            /// Bound to the B_TEMP vector node itself. The same node sets the number of GridData
            /// rows below, and each row's TempCell reads B_TEMP at its own index.
            /// </summary>
            public static CxvPropertyDeclaration TempUnits_Property = CxvPropertyDeclaration.Register("TempUnits", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.B_TEMP",
                    });
            
            /// <summary>
            /// Whole B_PRES node; each row's PressureCell reads B_PRES at the row's index.
            /// </summary>
            public static CxvPropertyDeclaration PressureUnits_Property = CxvPropertyDeclaration.Register("PressureUnits", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.B_PRES",
                    });
            
            /// <summary>
            /// Whole DUTY node; each row's HeatDutyCell reads DUTY at the row's index.
            /// </summary>
            public static CxvPropertyDeclaration HeatDutyUnits_Property = CxvPropertyDeclaration.Register("HeatDutyUnits", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.DUTY",
                    });
            
            /// <summary>
            /// Liquid From flow on the Mo basis reads LIQ_FLOW_FRM. The ADV3 model binds the same
            /// path for this name, so only the Ma and St variants differ between the two models.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFromUnitsMo_Property = CxvPropertyDeclaration.Register("LiquidFromUnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "LiquidFromUnitsMo",
                        DataPath = "@main.Output.LIQ_FLOW_FRM",
                    });
            
            /// <summary>
            /// Liquid From flow on the Ma basis reads LIQ_FLOW_FRS, whereas SelectedView_ADV3_VM
            /// reads LIQ_FLOW_FS3 for the same property name.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFromUnitsMa_Property = CxvPropertyDeclaration.Register("LiquidFromUnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "LiquidFromUnitsMa",
                        DataPath = "@main.Output.LIQ_FLOW_FRS",
                    });
            
            /// <summary>
            /// Liquid From flow on the St basis reads LIQ_FLOW_FRV; the ADV3 counterpart is
            /// LIQ_FLOW_FV3.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFromUnitsSt_Property = CxvPropertyDeclaration.Register("LiquidFromUnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "LiquidFromUnitsSt",
                        DataPath = "@main.Output.LIQ_FLOW_FRV",
                    });
            
            /// <summary>
            /// Vapor From flow on the Mo basis, VAP_FLOW_FRM, is the same path in both models.
            /// </summary>
            public static CxvPropertyDeclaration VaporFromUnitsMo_Property = CxvPropertyDeclaration.Register("VaporFromUnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "VaporFromUnitsMo",
                        DataPath = "@main.Output.VAP_FLOW_FRM",
                    });
            
            /// <summary>
            /// Vapor From flow on the Ma basis reads VAP_FLOW_FRS here and VAP_FLOW_FS3 in the ADV3
            /// model.
            /// </summary>
            public static CxvPropertyDeclaration VaporFromUnitsMa_Property = CxvPropertyDeclaration.Register("VaporFromUnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "VaporFromUnitsMa",
                        DataPath = "@main.Output.VAP_FLOW_FRS",
                    });
            
            /// <summary>
            /// Vapor From flow on the St basis reads VAP_FLOW_FRV; the ADV3 model reads
            /// VAP_FLOW_FV3.
            /// </summary>
            public static CxvPropertyDeclaration VaporFromUnitsSt_Property = CxvPropertyDeclaration.Register("VaporFromUnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "VaporFromUnitsSt",
                        DataPath = "@main.Output.VAP_FLOW_FRV",
                    });
            
            /// <summary>
            /// Liquid feed on the Mo basis reads FEED_LFLOW, which both models share.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFeedUnitsMo_Property = CxvPropertyDeclaration.Register("LiquidFeedUnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "LiquidFeedUnitsMo",
                        DataPath = "@main.Output.FEED_LFLOW",
                    });
            
            /// <summary>
            /// Liquid feed on the Ma basis reads FEED_LFL_MS; the ADV3 model reads FEED_LFL_MS3.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFeedUnitsMa_Property = CxvPropertyDeclaration.Register("LiquidFeedUnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "LiquidFeedUnitsMa",
                        DataPath = "@main.Output.FEED_LFL_MS",
                    });
            
            /// <summary>
            /// Liquid feed on the St basis reads FEED_LFL_VOL; the ADV3 model reads FEED_LFL_VL3.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFeedUnitsSt_Property = CxvPropertyDeclaration.Register("LiquidFeedUnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "LiquidFeedUnitsSt",
                        DataPath = "@main.Output.FEED_LFL_VOL",
                    });
            
            /// <summary>
            /// Vapor feed on the Mo basis reads FEED_VFLOW in both models.
            /// </summary>
            public static CxvPropertyDeclaration VaporFeedUnitsMo_Property = CxvPropertyDeclaration.Register("VaporFeedUnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "VaporFeedUnitsMo",
                        DataPath = "@main.Output.FEED_VFLOW",
                    });
            
            /// <summary>
            /// Vapor feed on the Ma basis reads FEED_VFL_MS here and FEED_VFL_MS3 in the ADV3
            /// model.
            /// </summary>
            public static CxvPropertyDeclaration VaporFeedUnitsMa_Property = CxvPropertyDeclaration.Register("VaporFeedUnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "VaporFeedUnitsMa",
                        DataPath = "@main.Output.FEED_VFL_MS",
                    });
            
            /// <summary>
            /// Vapor feed on the St basis reads FEED_VFL_VOL here and FEED_VFL_VL3 in the ADV3
            /// model.
            /// </summary>
            public static CxvPropertyDeclaration VaporFeedUnitsSt_Property = CxvPropertyDeclaration.Register("VaporFeedUnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "VaporFeedUnitsSt",
                        DataPath = "@main.Output.FEED_VFL_VOL",
                    });
            
            /// <summary>
            /// Mixed feed on the Mo basis reads FEED_FLOW, shared by both models.
            /// </summary>
            public static CxvPropertyDeclaration MixedFeedUnitsMo_Property = CxvPropertyDeclaration.Register("MixedFeedUnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "MixedFeedUnitsMo",
                        DataPath = "@main.Output.FEED_FLOW",
                    });
            
            /// <summary>
            /// Mixed feed on the Ma basis reads FEED_FL_MS; the ADV3 model uses FEED_FL_MS3.
            /// </summary>
            public static CxvPropertyDeclaration MixedFeedUnitsMa_Property = CxvPropertyDeclaration.Register("MixedFeedUnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "MixedFeedUnitsMa",
                        DataPath = "@main.Output.FEED_FL_MS",
                    });
            
            /// <summary>
            /// Mixed feed on the St basis reads FEED_FL_VOL; the ADV3 model uses FEED_FL_VL3.
            /// </summary>
            public static CxvPropertyDeclaration MixedFeedUnitsSt_Property = CxvPropertyDeclaration.Register("MixedFeedUnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "MixedFeedUnitsSt",
                        DataPath = "@main.Output.FEED_FL_VOL",
                    });
            
            /// <summary>
            /// Liquid product on the Mo basis reads PROD_LFLOW in both models.
            /// </summary>
            public static CxvPropertyDeclaration LiquidProductUnitsMo_Property = CxvPropertyDeclaration.Register("LiquidProductUnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "LiquidProductUnitsMo",
                        DataPath = "@main.Output.PROD_LFLOW",
                    });
            
            /// <summary>
            /// Liquid product on the Ma basis reads PROD_LFL_MS; the ADV3 model reads PROD_LFL_MS3.
            /// </summary>
            public static CxvPropertyDeclaration LiquidProductUnitsMa_Property = CxvPropertyDeclaration.Register("LiquidProductUnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "LiquidProductUnitsMa",
                        DataPath = "@main.Output.PROD_LFL_MS",
                    });
            
            /// <summary>
            /// Liquid product on the St basis reads PROD_LFL_VOL; the ADV3 model reads
            /// PROD_LFL_VL3.
            /// </summary>
            public static CxvPropertyDeclaration LiquidProductUnitsSt_Property = CxvPropertyDeclaration.Register("LiquidProductUnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "LiquidProductUnitsSt",
                        DataPath = "@main.Output.PROD_LFL_VOL",
                    });
            
            /// <summary>
            /// Vapor product on the Mo basis reads PROD_VFLOW, identical in both models.
            /// </summary>
            public static CxvPropertyDeclaration VaporProductUnitsMo_Property = CxvPropertyDeclaration.Register("VaporProductUnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "VaporProductUnitsMo",
                        DataPath = "@main.Output.PROD_VFLOW",
                    });
            
            /// <summary>
            /// Vapor product on the Ma basis reads PROD_VFL_MS; the ADV3 model reads PROD_VFL_MS3.
            /// </summary>
            public static CxvPropertyDeclaration VaporProductUnitsMa_Property = CxvPropertyDeclaration.Register("VaporProductUnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "VaporProductUnitsMa",
                        DataPath = "@main.Output.PROD_VFL_MS",
                    });
            
            /// <summary>
            /// Vapor product on the St basis reads PROD_VFL_VOL; the ADV3 model reads PROD_VFL_VL3.
            /// </summary>
            public static CxvPropertyDeclaration VaporProductUnitsSt_Property = CxvPropertyDeclaration.Register("VaporProductUnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "VaporProductUnitsSt",
                        DataPath = "@main.Output.PROD_VFL_VOL",
                    });
            
            /// <summary>
            /// The liquid enthalpy node LIQ_ENTH has no basis variants, and both models bind the
            /// same path.
            /// </summary>
            public static CxvPropertyDeclaration LiquidEnthalpyUnits_Property = CxvPropertyDeclaration.Register("LiquidEnthalpyUnits", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        Name = "LiquidEnthalpyUnits",
                        DataPath = "@main.Output.LIQ_ENTH",
                    });
            
            /// <summary>
            /// The vapor enthalpy node VAP_ENTH likewise has no basis variants and is shared by
            /// both models.
            /// </summary>
            public static CxvPropertyDeclaration VaporEnthalpyUnits_Property = CxvPropertyDeclaration.Register("VaporEnthalpyUnits", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.VAP_ENTH",
                    });
            
            /// <summary>
            /// Liquid flow on the Mo basis reads LIQ_FLOW, the same path in the ADV3 model.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFlowUnitsMo_Property = CxvPropertyDeclaration.Register("LiquidFlowUnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.LIQ_FLOW",
                    });
            
            /// <summary>
            /// Liquid flow on the Ma basis reads LIQ_FLOW_MS. Its ADV3 counterpart LIQ_FLOW_MS3 is
            /// the node whose has_children decides ADV3, so this model is the one in use while that
            /// node is empty.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFlowUnitsMa_Property = CxvPropertyDeclaration.Register("LiquidFlowUnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.LIQ_FLOW_MS",
                    });
            
            /// <summary>
            /// Liquid flow on the St basis reads LIQ_FLOW_VOL, one of the two nodes No_StdVol
            /// inspects to decide whether StdVol is offered.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFlowUnitsSt_Property = CxvPropertyDeclaration.Register("LiquidFlowUnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.LIQ_FLOW_VOL",
                    });
            
            /// <summary>
            /// Vapor flow on the Mo basis reads VAP_FLOW in both models.
            /// </summary>
            public static CxvPropertyDeclaration VaporFlowUnitsMo_Property = CxvPropertyDeclaration.Register("VaporFlowUnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.VAP_FLOW",
                    });
            
            /// <summary>
            /// Vapor flow on the Ma basis reads VAP_FLOW_MS; the ADV3 model reads VAP_FLOW_MS3.
            /// </summary>
            public static CxvPropertyDeclaration VaporFlowUnitsMa_Property = CxvPropertyDeclaration.Register("VaporFlowUnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.VAP_FLOW_MS",
                    });
            
            /// <summary>
            /// Vapor flow on the St basis; the ADV3 model binds VAP_FLOW_VL3 for this name.
            /// </summary>
            public static CxvPropertyDeclaration VaporFlowUnitsSt_Property = CxvPropertyDeclaration.Register("VaporFlowUnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.VAP_FLOW_Vol",
                    });
            
            public static CxvPropertyDeclaration VaporTempUnits_Property = CxvPropertyDeclaration.Register("VaporTempUnits", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvPropertySelector {
                        Choices =  {
                            new CxvPropertyChoice {
                                DataPath = "@main.Output.RATESEP",
                                Operator = CxvLogicalOperator.GreaterThanOrEqual,
                                Value = "1",
                                Property = new CxvVariableProperty {
                                    DataPath = "@main.Output.TVAP",
                                },
                            },
                            new CxvPropertyChoice {
                                IsDefaultChoice = true,
                                Property = new CxvVariableProperty {
                                    DataPath = "@main.Output.TEMP_VAP",
                                },
                            },
                        },
                    });
            
            public static CxvPropertyDeclaration GridData_Property = CxvPropertyDeclaration.Register("GridData", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM), new CxvVectorProperty {
                        IndexBasis = new CxvChildCountIndexBasis {
                            Name = "y",
                            DataPath = "@main.Output.B_TEMP",
                            UseChildId = true,
                        },
                        ItemType = typeof(GridData_VM),
                    });
            
            /// <summary>
            /// Plain GetValue wrapper; the accessors in this model add no caching or conversion.
            /// </summary>
            public object TempUnits {
                get {
                    return this.GetValue(TempUnits_Property);
                }
            }
            
            public object PressureUnits {
                get {
                    return this.GetValue(PressureUnits_Property);
                }
            }
            
            public object HeatDutyUnits {
                get {
                    return this.GetValue(HeatDutyUnits_Property);
                }
            }
            
            /// <summary>
            /// The Units accessors come in Mo, Ma and St triples that match the basis suffixes used
            /// in UpdateColumnSet's field names.
            /// </summary>
            public object LiquidFromUnitsMo {
                get {
                    return this.GetValue(LiquidFromUnitsMo_Property);
                }
            }
            
            public object LiquidFromUnitsMa {
                get {
                    return this.GetValue(LiquidFromUnitsMa_Property);
                }
            }
            
            public object LiquidFromUnitsSt {
                get {
                    return this.GetValue(LiquidFromUnitsSt_Property);
                }
            }
            
            public object VaporFromUnitsMo {
                get {
                    return this.GetValue(VaporFromUnitsMo_Property);
                }
            }
            
            public object VaporFromUnitsMa {
                get {
                    return this.GetValue(VaporFromUnitsMa_Property);
                }
            }
            
            public object VaporFromUnitsSt {
                get {
                    return this.GetValue(VaporFromUnitsSt_Property);
                }
            }
            
            public object LiquidFeedUnitsMo {
                get {
                    return this.GetValue(LiquidFeedUnitsMo_Property);
                }
            }
            
            public object LiquidFeedUnitsMa {
                get {
                    return this.GetValue(LiquidFeedUnitsMa_Property);
                }
            }
            
            public object LiquidFeedUnitsSt {
                get {
                    return this.GetValue(LiquidFeedUnitsSt_Property);
                }
            }
            
            public object VaporFeedUnitsMo {
                get {
                    return this.GetValue(VaporFeedUnitsMo_Property);
                }
            }
            
            public object VaporFeedUnitsMa {
                get {
                    return this.GetValue(VaporFeedUnitsMa_Property);
                }
            }
            
            public object VaporFeedUnitsSt {
                get {
                    return this.GetValue(VaporFeedUnitsSt_Property);
                }
            }
            
            public object MixedFeedUnitsMo {
                get {
                    return this.GetValue(MixedFeedUnitsMo_Property);
                }
            }
            
            public object MixedFeedUnitsMa {
                get {
                    return this.GetValue(MixedFeedUnitsMa_Property);
                }
            }
            
            public object MixedFeedUnitsSt {
                get {
                    return this.GetValue(MixedFeedUnitsSt_Property);
                }
            }
            
            public object LiquidProductUnitsMo {
                get {
                    return this.GetValue(LiquidProductUnitsMo_Property);
                }
            }
            
            public object LiquidProductUnitsMa {
                get {
                    return this.GetValue(LiquidProductUnitsMa_Property);
                }
            }
            
            public object LiquidProductUnitsSt {
                get {
                    return this.GetValue(LiquidProductUnitsSt_Property);
                }
            }
            
            public object VaporProductUnitsMo {
                get {
                    return this.GetValue(VaporProductUnitsMo_Property);
                }
            }
            
            public object VaporProductUnitsMa {
                get {
                    return this.GetValue(VaporProductUnitsMa_Property);
                }
            }
            
            public object VaporProductUnitsSt {
                get {
                    return this.GetValue(VaporProductUnitsSt_Property);
                }
            }
            
            /// <summary>
            /// Returns the LIQ_ENTH vector node, which has no basis triple.
            /// </summary>
            public object LiquidEnthalpyUnits {
                get {
                    return this.GetValue(LiquidEnthalpyUnits_Property);
                }
            }
            
            public object VaporEnthalpyUnits {
                get {
                    return this.GetValue(VaporEnthalpyUnits_Property);
                }
            }
            
            public object LiquidFlowUnitsMo {
                get {
                    return this.GetValue(LiquidFlowUnitsMo_Property);
                }
            }
            
            public object LiquidFlowUnitsMa {
                get {
                    return this.GetValue(LiquidFlowUnitsMa_Property);
                }
            }
            
            public object LiquidFlowUnitsSt {
                get {
                    return this.GetValue(LiquidFlowUnitsSt_Property);
                }
            }
            
            public object VaporFlowUnitsMo {
                get {
                    return this.GetValue(VaporFlowUnitsMo_Property);
                }
            }
            
            public object VaporFlowUnitsMa {
                get {
                    return this.GetValue(VaporFlowUnitsMa_Property);
                }
            }
            
            public object VaporFlowUnitsSt {
                get {
                    return this.GetValue(VaporFlowUnitsSt_Property);
                }
            }
            
            /// <summary>
            /// Returns the value of whichever VaporTempUnits choice applies, either the TVAP node
            /// or the TEMP_VAP node.
            /// </summary>
            public object VaporTempUnits {
                get {
                    return this.GetValue(VaporTempUnits_Property);
                }
            }
            
            /// <summary>
            /// Returns the row vector built from GridData_Property, one GridData_VM per B_TEMP
            /// child.
            /// </summary>
            public object GridData {
                get {
                    return this.GetValue(GridData_Property);
                }
            }
            
            /// <summary>
            /// Row model for one B_TEMP child. The local parameter y carries the child id, and
            /// every cell declaration appends ".@y" to a vector path, so the row reads its own
            /// entry from each output vector. The cell paths mirror the parent's Units paths one
            /// for one.
            /// </summary>
            public class GridData_VM : BelneLia.LanroVex.MMControls.MMViewModel {
                
                public static CxvPropertyDeclaration y_Property = CxvPropertyDeclaration.Register("y", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvParameterProperty {
                            IsLocal = true,
                        });
                
                /// <summary>
                /// Exposes the row's y parameter again as a read-only value of type int, flagged
                /// IsCalculated.
                /// </summary>
                public static CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register("indexLabel", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvParameterProperty {
                            Parameter = "y",
                            IsCalculated = true,
                            ValueType = typeof(int),
                            IsReadOnly = true,
                        });
                
                /// <summary>
                /// Temperature entry of this row, B_TEMP at the row's child id; B_TEMP is also the
                /// vector that defines the rows.
                /// </summary>
                public static CxvPropertyDeclaration TempCell_Property = CxvPropertyDeclaration.Register("TempCell", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.B_TEMP.@y",
                        });
                
                /// <summary>
                /// Pressure entry for the row; if B_PRES has no child with this row's id, this cell
                /// has nothing to read.
                /// </summary>
                public static CxvPropertyDeclaration PressureCell_Property = CxvPropertyDeclaration.Register("PressureCell", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.B_PRES.@y",
                        });
                
                /// <summary>
                /// Heat duty entry, DUTY at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration HeatDutyCell_Property = CxvPropertyDeclaration.Register("HeatDutyCell", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.DUTY.@y",
                        });
                
                /// <summary>
                /// Liquid From flow cells on the Mo, Ma and St bases read LIQ_FLOW_FRM,
                /// LIQ_FLOW_FRS and LIQ_FLOW_FRV at the row's id, the same nodes as the parent's
                /// LiquidFromUnits properties.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFromCellMo_Property = CxvPropertyDeclaration.Register("LiquidFromCellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.LIQ_FLOW_FRM.@y",
                        });
                
                /// <summary>
                /// Ma variant of the liquid From flow; the ADV3 row reads LIQ_FLOW_FS3 instead.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFromCellMa_Property = CxvPropertyDeclaration.Register("LiquidFromCellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.LIQ_FLOW_FRS.@y",
                        });
                
                /// <summary>
                /// St variant of the liquid From flow; the ADV3 row reads LIQ_FLOW_FV3 instead.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFromCellSt_Property = CxvPropertyDeclaration.Register("LiquidFromCellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.LIQ_FLOW_FRV.@y",
                        });
                
                /// <summary>
                /// Vapor From flow cells follow the same pattern, starting with VAP_FLOW_FRM on the
                /// Mo basis.
                /// </summary>
                public static CxvPropertyDeclaration VaporFromCellMo_Property = CxvPropertyDeclaration.Register("VaporFromCellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.VAP_FLOW_FRM.@y",
                        });
                
                /// <summary>
                /// Ma variant reads VAP_FLOW_FRS at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporFromCellMa_Property = CxvPropertyDeclaration.Register("VaporFromCellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.VAP_FLOW_FRS.@y",
                        });
                
                /// <summary>
                /// St variant reads VAP_FLOW_FRV at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporFromCellSt_Property = CxvPropertyDeclaration.Register("VaporFromCellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.VAP_FLOW_FRV.@y",
                        });
                
                /// <summary>
                /// Feed cells start here. The liquid feed on the Mo basis reads FEED_LFLOW at the
                /// row's id, a path shared with the ADV3 row.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFeedCellMo_Property = CxvPropertyDeclaration.Register("LiquidFeedCellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.FEED_LFLOW.@y",
                        });
                
                /// <summary>
                /// Liquid feed, Ma basis, FEED_LFL_MS at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFeedCellMa_Property = CxvPropertyDeclaration.Register("LiquidFeedCellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.FEED_LFL_MS.@y",
                        });
                
                /// <summary>
                /// Liquid feed, St basis, FEED_LFL_VOL at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFeedCellSt_Property = CxvPropertyDeclaration.Register("LiquidFeedCellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.FEED_LFL_VOL.@y",
                        });
                
                /// <summary>
                /// Vapor feed, Mo basis, FEED_VFLOW at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporFeedCellMo_Property = CxvPropertyDeclaration.Register("VaporFeedCellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.FEED_VFLOW.@y",
                        });
                
                /// <summary>
                /// Vapor feed, Ma basis, FEED_VFL_MS at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporFeedCellMa_Property = CxvPropertyDeclaration.Register("VaporFeedCellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.FEED_VFL_MS.@y",
                        });
                
                /// <summary>
                /// Vapor feed, St basis, FEED_VFL_VOL at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporFeedCellSt_Property = CxvPropertyDeclaration.Register("VaporFeedCellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.FEED_VFL_VOL.@y",
                        });
                
                /// <summary>
                /// Mixed feed, Mo basis, FEED_FLOW at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration MixedFeedCellMo_Property = CxvPropertyDeclaration.Register("MixedFeedCellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.FEED_FLOW.@y",
                        });
                
                /// <summary>
                /// Mixed feed, Ma basis, FEED_FL_MS at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration MixedFeedCellMa_Property = CxvPropertyDeclaration.Register("MixedFeedCellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.FEED_FL_MS.@y",
                        });
                
                /// <summary>
                /// Mixed feed, St basis, FEED_FL_VOL at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration MixedFeedCellSt_Property = CxvPropertyDeclaration.Register("MixedFeedCellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.FEED_FL_VOL.@y",
                        });
                
                /// <summary>
                /// Product cells start here. The liquid product on the Mo basis reads PROD_LFLOW at
                /// the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidProductCellMo_Property = CxvPropertyDeclaration.Register("LiquidProductCellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.PROD_LFLOW.@y",
                        });
                
                /// <summary>
                /// Liquid product, Ma basis, PROD_LFL_MS at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidProductCellMa_Property = CxvPropertyDeclaration.Register("LiquidProductCellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.PROD_LFL_MS.@y",
                        });
                
                /// <summary>
                /// Liquid product, St basis, PROD_LFL_VOL at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidProductCellSt_Property = CxvPropertyDeclaration.Register("LiquidProductCellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.PROD_LFL_VOL.@y",
                        });
                
                /// <summary>
                /// Vapor product, Mo basis, PROD_VFLOW at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporProductCellMo_Property = CxvPropertyDeclaration.Register("VaporProductCellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.PROD_VFLOW.@y",
                        });
                
                /// <summary>
                /// Vapor product, Ma basis, PROD_VFL_MS at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporProductCellMa_Property = CxvPropertyDeclaration.Register("VaporProductCellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.PROD_VFL_MS.@y",
                        });
                
                /// <summary>
                /// Vapor product, St basis, PROD_VFL_VOL at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporProductCellSt_Property = CxvPropertyDeclaration.Register("VaporProductCellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.PROD_VFL_VOL.@y",
                        });
                
                /// <summary>
                /// Liquid enthalpy has one cell, with no basis variants, matching the single
                /// LiquidEnthalpy name in the field lists.
                /// </summary>
                public static CxvPropertyDeclaration LiquidEnthalpyCell_Property = CxvPropertyDeclaration.Register("LiquidEnthalpyCell", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.LIQ_ENTH.@y",
                        });
                
                /// <summary>
                /// Vapor enthalpy likewise has one cell, VAP_ENTH at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporEnthalpyCell_Property = CxvPropertyDeclaration.Register("VaporEnthalpyCell", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.VAP_ENTH.@y",
                        });
                
                /// <summary>
                /// Liquid flow on the Mo basis reads LIQ_FLOW at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFlowCellMo_Property = CxvPropertyDeclaration.Register("LiquidFlowCellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.LIQ_FLOW.@y",
                        });
                
                /// <summary>
                /// Liquid flow on the Ma basis reads LIQ_FLOW_MS at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFlowCellMa_Property = CxvPropertyDeclaration.Register("LiquidFlowCellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.LIQ_FLOW_MS.@y",
                        });
                
                /// <summary>
                /// Liquid flow on the St basis reads LIQ_FLOW_VOL at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFlowCellSt_Property = CxvPropertyDeclaration.Register("LiquidFlowCellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.LIQ_FLOW_VOL.@y",
                        });
                
                /// <summary>
                /// Vapor flow on the Mo basis reads VAP_FLOW at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporFlowCellMo_Property = CxvPropertyDeclaration.Register("VaporFlowCellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.VAP_FLOW.@y",
                        });
                
                /// <summary>
                /// Vapor flow on the Ma basis reads VAP_FLOW_MS at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporFlowCellMa_Property = CxvPropertyDeclaration.Register("VaporFlowCellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.VAP_FLOW_MS.@y",
                        });
                
                /// <summary>
                /// Vapor flow on the St basis reads VAP_FLOW_VOL at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporFlowCellSt_Property = CxvPropertyDeclaration.Register("VaporFlowCellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.VAP_FLOW_VOL.@y",
                        });
                
                public static CxvPropertyDeclaration VaporTempCell_Property = CxvPropertyDeclaration.Register("VaporTempCell", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV2_VM.GridData_VM), new CxvPropertySelector {
                            Choices =  {
                                new CxvPropertyChoice {
                                    DataPath = "@main.Output.RATESEP",
                                    Operator = CxvLogicalOperator.GreaterThanOrEqual,
                                    Value = "1",
                                    Property = new CxvVariableProperty {
                                        DataPath = "@main.Output.TVAP.@y",
                                    },
                                },
                                new CxvPropertyChoice {
                                    IsDefaultChoice = true,
                                    Property = new CxvVariableProperty {
                                        DataPath = "@main.Output.TEMP_VAP.@y",
                                    },
                                },
                            },
                        });
                
                /// <summary>
                /// Raw index for this row, as supplied by the index basis.
                /// </summary>
                public object y {
                    get {
                        return this.GetValue(y_Property);
                    }
                }
                
                /// <summary>
                /// The same index as y, declared with type int and read-only.
                /// </summary>
                public object indexLabel {
                    get {
                        return this.GetValue(indexLabel_Property);
                    }
                }
                
                /// <summary>
                /// Cell accessors return the looked-up vector entry as object, with no conversion.
                /// </summary>
                public object TempCell {
                    get {
                        return this.GetValue(TempCell_Property);
                    }
                }
                
                public object PressureCell {
                    get {
                        return this.GetValue(PressureCell_Property);
                    }
                }
                
                public object HeatDutyCell {
                    get {
                        return this.GetValue(HeatDutyCell_Property);
                    }
                }
                
                public object LiquidFromCellMo {
                    get {
                        return this.GetValue(LiquidFromCellMo_Property);
                    }
                }
                
                public object LiquidFromCellMa {
                    get {
                        return this.GetValue(LiquidFromCellMa_Property);
                    }
                }
                
                public object LiquidFromCellSt {
                    get {
                        return this.GetValue(LiquidFromCellSt_Property);
                    }
                }
                
                public object VaporFromCellMo {
                    get {
                        return this.GetValue(VaporFromCellMo_Property);
                    }
                }
                
                public object VaporFromCellMa {
                    get {
                        return this.GetValue(VaporFromCellMa_Property);
                    }
                }
                
                public object VaporFromCellSt {
                    get {
                        return this.GetValue(VaporFromCellSt_Property);
                    }
                }
                
                public object LiquidFeedCellMo {
                    get {
                        return this.GetValue(LiquidFeedCellMo_Property);
                    }
                }
                
                public object LiquidFeedCellMa {
                    get {
                        return this.GetValue(LiquidFeedCellMa_Property);
                    }
                }
                
                public object LiquidFeedCellSt {
                    get {
                        return this.GetValue(LiquidFeedCellSt_Property);
                    }
                }
                
                public object VaporFeedCellMo {
                    get {
                        return this.GetValue(VaporFeedCellMo_Property);
                    }
                }
                
                public object VaporFeedCellMa {
                    get {
                        return this.GetValue(VaporFeedCellMa_Property);
                    }
                }
                
                public object VaporFeedCellSt {
                    get {
                        return this.GetValue(VaporFeedCellSt_Property);
                    }
                }
                
                public object MixedFeedCellMo {
                    get {
                        return this.GetValue(MixedFeedCellMo_Property);
                    }
                }
                
                public object MixedFeedCellMa {
                    get {
                        return this.GetValue(MixedFeedCellMa_Property);
                    }
                }
                
                public object MixedFeedCellSt {
                    get {
                        return this.GetValue(MixedFeedCellSt_Property);
                    }
                }
                
                public object LiquidProductCellMo {
                    get {
                        return this.GetValue(LiquidProductCellMo_Property);
                    }
                }
                
                public object LiquidProductCellMa {
                    get {
                        return this.GetValue(LiquidProductCellMa_Property);
                    }
                }
                
                public object LiquidProductCellSt {
                    get {
                        return this.GetValue(LiquidProductCellSt_Property);
                    }
                }
                
                public object VaporProductCellMo {
                    get {
                        return this.GetValue(VaporProductCellMo_Property);
                    }
                }
                
                public object VaporProductCellMa {
                    get {
                        return this.GetValue(VaporProductCellMa_Property);
                    }
                }
                
                public object VaporProductCellSt {
                    get {
                        return this.GetValue(VaporProductCellSt_Property);
                    }
                }
                
                public object LiquidEnthalpyCell {
                    get {
                        return this.GetValue(LiquidEnthalpyCell_Property);
                    }
                }
                
                public object VaporEnthalpyCell {
                    get {
                        return this.GetValue(VaporEnthalpyCell_Property);
                    }
                }
                
                public object LiquidFlowCellMo {
                    get {
                        return this.GetValue(LiquidFlowCellMo_Property);
                    }
                }
                
                public object LiquidFlowCellMa {
                    get {
                        return this.GetValue(LiquidFlowCellMa_Property);
                    }
                }
                
                public object LiquidFlowCellSt {
                    get {
                        return this.GetValue(LiquidFlowCellSt_Property);
                    }
                }
                
                public object VaporFlowCellMo {
                    get {
                        return this.GetValue(VaporFlowCellMo_Property);
                    }
                }
                
                public object VaporFlowCellMa {
                    get {
                        return this.GetValue(VaporFlowCellMa_Property);
                    }
                }
                
                public object VaporFlowCellSt {
                    get {
                        return this.GetValue(VaporFlowCellSt_Property);
                    }
                }
                
                /// <summary>
                /// Returns the entry of whichever node, TVAP or TEMP_VAP, the row's selector chose.
                /// </summary>
                public object VaporTempCell {
                    get {
                        return this.GetValue(VaporTempCell_Property);
                    }
                }
            }
        }
        
/// <summary>
/// Grid model chosen when ADV3 holds, that is, when LIQ_FLOW_MS3 has children. It mirrors
/// SelectedView_ADV2_VM but reads the mass and volume paths that end in "3" (_MS3, _VL3, _FS3,
/// _FV3) and binds VaporTempUnits straight to TEMP_VAP with no RATESEP test. It adds the liquid 1
/// and liquid 2 From, enthalpy and flow vectors (L1_ and L2_ nodes), whose property names parallel
/// the LiquidFrom1, LiquidFrom2, LiquidEnthalpy1, LiquidEnthalpy2, LiquidFlow1 and LiquidFlow2
/// field names in UpdateColumnSet.
/// </summary>
public class SelectedView_ADV3_VM : BelneLia.LanroVex.MMControls.MMViewModel {
            
            /// <summary>
            /// B_TEMP node, the same path as in the ADV2 model; it also sets this model's row
            /// count.
            /// </summary>
            public static CxvPropertyDeclaration TempUnits_Property = CxvPropertyDeclaration.Register("TempUnits", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.B_TEMP",
                    });
            
            /// <summary>
            /// Pressure node, the same B_PRES path as in the ADV2 model.
            /// </summary>
            public static CxvPropertyDeclaration PressureUnits_Property = CxvPropertyDeclaration.Register("PressureUnits", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.B_PRES",
                    });
            
            /// <summary>
            /// Heat duty node, the same DUTY path as in the ADV2 model.
            /// </summary>
            public static CxvPropertyDeclaration HeatDutyUnits_Property = CxvPropertyDeclaration.Register("HeatDutyUnits", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.DUTY",
                    });
            
            /// <summary>
            /// Liquid From flow on the Mo basis stays LIQ_FLOW_FRM, shared with the ADV2 model.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFromUnitsMo_Property = CxvPropertyDeclaration.Register("LiquidFromUnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "LiquidFromUnitsMo",
                        DataPath = "@main.Output.LIQ_FLOW_FRM",
                    });
            
            /// <summary>
            /// Ma basis switches to LIQ_FLOW_FS3, the mass path ending in "3" used throughout this
            /// model.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFromUnitsMa_Property = CxvPropertyDeclaration.Register("LiquidFromUnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "LiquidFromUnitsMa",
                        DataPath = "@main.Output.LIQ_FLOW_FS3",
                    });
            
            /// <summary>
            /// St basis switches to LIQ_FLOW_FV3, the volume path ending in "3".
            /// </summary>
            public static CxvPropertyDeclaration LiquidFromUnitsSt_Property = CxvPropertyDeclaration.Register("LiquidFromUnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "LiquidFromUnitsSt",
                        DataPath = "@main.Output.LIQ_FLOW_FV3",
                    });
            
            /// <summary>
            /// Vapor From flow, Mo basis, VAP_FLOW_FRM, unchanged from the ADV2 model.
            /// </summary>
            public static CxvPropertyDeclaration VaporFromUnitsMo_Property = CxvPropertyDeclaration.Register("VaporFromUnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "VaporFromUnitsMo",
                        DataPath = "@main.Output.VAP_FLOW_FRM",
                    });
            
            /// <summary>
            /// Vapor From flow, Ma basis, VAP_FLOW_FS3.
            /// </summary>
            public static CxvPropertyDeclaration VaporFromUnitsMa_Property = CxvPropertyDeclaration.Register("VaporFromUnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "VaporFromUnitsMa",
                        DataPath = "@main.Output.VAP_FLOW_FS3",
                    });
            
            /// <summary>
            /// Vapor From flow, St basis, VAP_FLOW_FV3.
            /// </summary>
            public static CxvPropertyDeclaration VaporFromUnitsSt_Property = CxvPropertyDeclaration.Register("VaporFromUnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "VaporFromUnitsSt",
                        DataPath = "@main.Output.VAP_FLOW_FV3",
                    });
            
            /// <summary>
            /// Liquid feed, Mo basis, FEED_LFLOW. The Mo paths do not change between the two
            /// models.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFeedUnitsMo_Property = CxvPropertyDeclaration.Register("LiquidFeedUnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "LiquidFeedUnitsMo",
                        DataPath = "@main.Output.FEED_LFLOW",
                    });
            
            /// <summary>
            /// Liquid feed, Ma basis, FEED_LFL_MS3.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFeedUnitsMa_Property = CxvPropertyDeclaration.Register("LiquidFeedUnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "LiquidFeedUnitsMa",
                        DataPath = "@main.Output.FEED_LFL_MS3",
                    });
            
            /// <summary>
            /// Liquid feed, St basis, FEED_LFL_VL3.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFeedUnitsSt_Property = CxvPropertyDeclaration.Register("LiquidFeedUnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "LiquidFeedUnitsSt",
                        DataPath = "@main.Output.FEED_LFL_VL3",
                    });
            
            /// <summary>
            /// Vapor feed, Mo basis, FEED_VFLOW.
            /// </summary>
            public static CxvPropertyDeclaration VaporFeedUnitsMo_Property = CxvPropertyDeclaration.Register("VaporFeedUnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "VaporFeedUnitsMo",
                        DataPath = "@main.Output.FEED_VFLOW",
                    });
            
            /// <summary>
            /// Vapor feed, Ma basis, FEED_VFL_MS3.
            /// </summary>
            public static CxvPropertyDeclaration VaporFeedUnitsMa_Property = CxvPropertyDeclaration.Register("VaporFeedUnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "VaporFeedUnitsMa",
                        DataPath = "@main.Output.FEED_VFL_MS3",
                    });
            
            /// <summary>
            /// Vapor feed, St basis, FEED_VFL_VL3.
            /// </summary>
            public static CxvPropertyDeclaration VaporFeedUnitsSt_Property = CxvPropertyDeclaration.Register("VaporFeedUnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "VaporFeedUnitsSt",
                        DataPath = "@main.Output.FEED_VFL_VL3",
                    });
            
            /// <summary>
            /// Mixed feed, Mo basis, FEED_FLOW.
            /// </summary>
            public static CxvPropertyDeclaration MixedFeedUnitsMo_Property = CxvPropertyDeclaration.Register("MixedFeedUnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "MixedFeedUnitsMo",
                        DataPath = "@main.Output.FEED_FLOW",
                    });
            
            /// <summary>
            /// Mixed feed, Ma basis, FEED_FL_MS3.
            /// </summary>
            public static CxvPropertyDeclaration MixedFeedUnitsMa_Property = CxvPropertyDeclaration.Register("MixedFeedUnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "MixedFeedUnitsMa",
                        DataPath = "@main.Output.FEED_FL_MS3",
                    });
            
            /// <summary>
            /// Mixed feed, St basis, FEED_FL_VL3.
            /// </summary>
            public static CxvPropertyDeclaration MixedFeedUnitsSt_Property = CxvPropertyDeclaration.Register("MixedFeedUnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "MixedFeedUnitsSt",
                        DataPath = "@main.Output.FEED_FL_VL3",
                    });
            
            /// <summary>
            /// Liquid product, Mo basis, PROD_LFLOW.
            /// </summary>
            public static CxvPropertyDeclaration LiquidProductUnitsMo_Property = CxvPropertyDeclaration.Register("LiquidProductUnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "LiquidProductUnitsMo",
                        DataPath = "@main.Output.PROD_LFLOW",
                    });
            
            /// <summary>
            /// Liquid product, Ma basis, PROD_LFL_MS3.
            /// </summary>
            public static CxvPropertyDeclaration LiquidProductUnitsMa_Property = CxvPropertyDeclaration.Register("LiquidProductUnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "LiquidProductUnitsMa",
                        DataPath = "@main.Output.PROD_LFL_MS3",
                    });
            
            /// <summary>
            /// Liquid product, St basis, PROD_LFL_VL3.
            /// </summary>
            public static CxvPropertyDeclaration LiquidProductUnitsSt_Property = CxvPropertyDeclaration.Register("LiquidProductUnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "LiquidProductUnitsSt",
                        DataPath = "@main.Output.PROD_LFL_VL3",
                    });
            
            /// <summary>
            /// Vapor product, Mo basis, PROD_VFLOW.
            /// </summary>
            public static CxvPropertyDeclaration VaporProductUnitsMo_Property = CxvPropertyDeclaration.Register("VaporProductUnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "VaporProductUnitsMo",
                        DataPath = "@main.Output.PROD_VFLOW",
                    });
            
            /// <summary>
            /// Vapor product, Ma basis, PROD_VFL_MS3.
            /// </summary>
            public static CxvPropertyDeclaration VaporProductUnitsMa_Property = CxvPropertyDeclaration.Register("VaporProductUnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "VaporProductUnitsMa",
                        DataPath = "@main.Output.PROD_VFL_MS3",
                    });
            
            /// <summary>
            /// Vapor product, St basis, PROD_VFL_VL3.
            /// </summary>
            public static CxvPropertyDeclaration VaporProductUnitsSt_Property = CxvPropertyDeclaration.Register("VaporProductUnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "VaporProductUnitsSt",
                        DataPath = "@main.Output.PROD_VFL_VL3",
                    });
            
            /// <summary>
            /// Liquid enthalpy, LIQ_ENTH, the same node as in the ADV2 model.
            /// </summary>
            public static CxvPropertyDeclaration LiquidEnthalpyUnits_Property = CxvPropertyDeclaration.Register("LiquidEnthalpyUnits", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "LiquidEnthalpyUnits",
                        DataPath = "@main.Output.LIQ_ENTH",
                    });
            
            /// <summary>
            /// Vapor enthalpy, VAP_ENTH, the same node as in the ADV2 model.
            /// </summary>
            public static CxvPropertyDeclaration VaporEnthalpyUnits_Property = CxvPropertyDeclaration.Register("VaporEnthalpyUnits", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.VAP_ENTH",
                    });
            
            /// <summary>
            /// Liquid flow, Mo basis, LIQ_FLOW.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFlowUnitsMo_Property = CxvPropertyDeclaration.Register("LiquidFlowUnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.LIQ_FLOW",
                    });
            
            /// <summary>
            /// Liquid flow, Ma basis, LIQ_FLOW_MS3. Its has_children attribute is what ADV3 tests,
            /// so this node has entries whenever this model is selected.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFlowUnitsMa_Property = CxvPropertyDeclaration.Register("LiquidFlowUnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.LIQ_FLOW_MS3",
                    });
            
            /// <summary>
            /// Liquid flow, St basis, LIQ_FLOW_VL3, the other node No_StdVol checks alongside
            /// LIQ_FLOW_VOL.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFlowUnitsSt_Property = CxvPropertyDeclaration.Register("LiquidFlowUnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.LIQ_FLOW_VL3",
                    });
            
            /// <summary>
            /// Vapor flow, Mo basis, VAP_FLOW.
            /// </summary>
            public static CxvPropertyDeclaration VaporFlowUnitsMo_Property = CxvPropertyDeclaration.Register("VaporFlowUnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.VAP_FLOW",
                    });
            
            /// <summary>
            /// Vapor flow, Ma basis, VAP_FLOW_MS3.
            /// </summary>
            public static CxvPropertyDeclaration VaporFlowUnitsMa_Property = CxvPropertyDeclaration.Register("VaporFlowUnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.VAP_FLOW_MS3",
                    });
            
            /// <summary>
            /// Vapor flow, St basis, VAP_FLOW_VL3.
            /// </summary>
            public static CxvPropertyDeclaration VaporFlowUnitsSt_Property = CxvPropertyDeclaration.Register("VaporFlowUnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.VAP_FLOW_VL3",
                    });
            
            /// <summary>
            /// Unlike the ADV2 model, the vapor temperature here is always the TEMP_VAP node;
            /// RATESEP plays no part.
            /// </summary>
            public static CxvPropertyDeclaration VaporTempUnits_Property = CxvPropertyDeclaration.Register("VaporTempUnits", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.TEMP_VAP",
                    });
            
            /// <summary>
            /// First of the additional liquid 1 and liquid 2 declarations: the liquid 1 From flow,
            /// Mo basis, L1_FLOW_FRM.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFrom1UnitsMo_Property = CxvPropertyDeclaration.Register("LiquidFrom1UnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "LiquidFrom1UnitsMo",
                        DataPath = "@main.Output.L1_FLOW_FRM",
                    });
            
            /// <summary>
            /// Liquid 1 From flow, Ma basis, L1_FLOW_FS3.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFrom1UnitsMa_Property = CxvPropertyDeclaration.Register("LiquidFrom1UnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "LiquidFrom1UnitsMa",
                        DataPath = "@main.Output.L1_FLOW_FS3",
                    });
            
            /// <summary>
            /// Liquid 1 From flow, St basis, L1_FLOW_FV3.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFrom1UnitsSt_Property = CxvPropertyDeclaration.Register("LiquidFrom1UnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "LiquidFrom1UnitsSt",
                        DataPath = "@main.Output.L1_FLOW_FV3",
                    });
            
            /// <summary>
            /// Liquid 2 From flow, Mo basis, L2_FLOW_FRM.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFrom2UnitsMo_Property = CxvPropertyDeclaration.Register("LiquidFrom2UnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "LiquidFrom2UnitsMo",
                        DataPath = "@main.Output.L2_FLOW_FRM",
                    });
            
            /// <summary>
            /// Liquid 2 From flow, Ma basis, L2_FLOW_FS3.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFrom2UnitsMa_Property = CxvPropertyDeclaration.Register("LiquidFrom2UnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "LiquidFrom2UnitsMa",
                        DataPath = "@main.Output.L2_FLOW_FS3",
                    });
            
            /// <summary>
            /// Liquid 2 From flow, St basis, L2_FLOW_FV3.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFrom2UnitsSt_Property = CxvPropertyDeclaration.Register("LiquidFrom2UnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "LiquidFrom2UnitsSt",
                        DataPath = "@main.Output.L2_FLOW_FV3",
                    });
            
            /// <summary>
            /// Liquid 1 enthalpy, L1_ENTH, with no basis variants.
            /// </summary>
            public static CxvPropertyDeclaration LiquidEnthalpy1Units_Property = CxvPropertyDeclaration.Register("LiquidEnthalpy1Units", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "LiquidEnthalpy1Units",
                        DataPath = "@main.Output.L1_ENTH",
                    });
            
            /// <summary>
            /// Liquid 2 enthalpy, L2_ENTH, with no basis variants.
            /// </summary>
            public static CxvPropertyDeclaration LiquidEnthalpy2Units_Property = CxvPropertyDeclaration.Register("LiquidEnthalpy2Units", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        Name = "LiquidEnthalpy2Units",
                        DataPath = "@main.Output.L2_ENTH",
                    });
            
            /// <summary>
            /// Liquid 1 flow on the Mo basis reads L1_FLOW2, while its Ma and St variants read
            /// L1_FLOW_MS3 and L1_FLOW_VL3.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFlow1UnitsMo_Property = CxvPropertyDeclaration.Register("LiquidFlow1UnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.L1_FLOW2",
                    });
            
            /// <summary>
            /// Liquid 1 flow, Ma basis, L1_FLOW_MS3.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFlow1UnitsMa_Property = CxvPropertyDeclaration.Register("LiquidFlow1UnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.L1_FLOW_MS3",
                    });
            
            /// <summary>
            /// Liquid 1 flow, St basis, L1_FLOW_VL3.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFlow1UnitsSt_Property = CxvPropertyDeclaration.Register("LiquidFlow1UnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.L1_FLOW_VL3",
                    });
            
            /// <summary>
            /// Liquid 2 flow on the Mo basis reads L2_FLOW2, mirroring the liquid 1 naming.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFlow2UnitsMo_Property = CxvPropertyDeclaration.Register("LiquidFlow2UnitsMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.L2_FLOW2",
                    });
            
            /// <summary>
            /// Liquid 2 flow, Ma basis, L2_FLOW_MS3.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFlow2UnitsMa_Property = CxvPropertyDeclaration.Register("LiquidFlow2UnitsMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.L2_FLOW_MS3",
                    });
            
            /// <summary>
            /// Liquid 2 flow, St basis, L2_FLOW_VL3.
            /// </summary>
            public static CxvPropertyDeclaration LiquidFlow2UnitsSt_Property = CxvPropertyDeclaration.Register("LiquidFlow2UnitsSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVariableProperty {
                        DataPath = "@main.Output.L2_FLOW_VL3",
                    });
            
            /// <summary>
            /// Same indexing as the ADV2 model: one row per B_TEMP child, with its id as y. Inside
            /// this class, typeof(GridData_VM) resolves to the nested ADV3 row type below, not to
            /// the ADV2 class of the same name.
            /// </summary>
            public static CxvPropertyDeclaration GridData_Property = CxvPropertyDeclaration.Register("GridData", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM), new CxvVectorProperty {
                        IndexBasis = new CxvChildCountIndexBasis {
                            Name = "y",
                            DataPath = "@main.Output.B_TEMP",
                            UseChildId = true,
                        },
                        ItemType = typeof(GridData_VM),
                    });
            
            /// <summary>
            /// Plain GetValue wrappers, as in the ADV2 model; each returns object.
            /// </summary>
            public object TempUnits {
                get {
                    return this.GetValue(TempUnits_Property);
                }
            }
            
            public object PressureUnits {
                get {
                    return this.GetValue(PressureUnits_Property);
                }
            }
            
            public object HeatDutyUnits {
                get {
                    return this.GetValue(HeatDutyUnits_Property);
                }
            }
            
            public object LiquidFromUnitsMo {
                get {
                    return this.GetValue(LiquidFromUnitsMo_Property);
                }
            }
            
            public object LiquidFromUnitsMa {
                get {
                    return this.GetValue(LiquidFromUnitsMa_Property);
                }
            }
            
            public object LiquidFromUnitsSt {
                get {
                    return this.GetValue(LiquidFromUnitsSt_Property);
                }
            }
            
            public object VaporFromUnitsMo {
                get {
                    return this.GetValue(VaporFromUnitsMo_Property);
                }
            }
            
            public object VaporFromUnitsMa {
                get {
                    return this.GetValue(VaporFromUnitsMa_Property);
                }
            }
            
            public object VaporFromUnitsSt {
                get {
                    return this.GetValue(VaporFromUnitsSt_Property);
                }
            }
            
            public object LiquidFeedUnitsMo {
                get {
                    return this.GetValue(LiquidFeedUnitsMo_Property);
                }
            }
            
            public object LiquidFeedUnitsMa {
                get {
                    return this.GetValue(LiquidFeedUnitsMa_Property);
                }
            }
            
            public object LiquidFeedUnitsSt {
                get {
                    return this.GetValue(LiquidFeedUnitsSt_Property);
                }
            }
            
            public object VaporFeedUnitsMo {
                get {
                    return this.GetValue(VaporFeedUnitsMo_Property);
                }
            }
            
            public object VaporFeedUnitsMa {
                get {
                    return this.GetValue(VaporFeedUnitsMa_Property);
                }
            }
            
            public object VaporFeedUnitsSt {
                get {
                    return this.GetValue(VaporFeedUnitsSt_Property);
                }
            }
            
            public object MixedFeedUnitsMo {
                get {
                    return this.GetValue(MixedFeedUnitsMo_Property);
                }
            }
            
            public object MixedFeedUnitsMa {
                get {
                    return this.GetValue(MixedFeedUnitsMa_Property);
                }
            }
            
            public object MixedFeedUnitsSt {
                get {
                    return this.GetValue(MixedFeedUnitsSt_Property);
                }
            }
            
            public object LiquidProductUnitsMo {
                get {
                    return this.GetValue(LiquidProductUnitsMo_Property);
                }
            }
            
            public object LiquidProductUnitsMa {
                get {
                    return this.GetValue(LiquidProductUnitsMa_Property);
                }
            }
            
            public object LiquidProductUnitsSt {
                get {
                    return this.GetValue(LiquidProductUnitsSt_Property);
                }
            }
            
            public object VaporProductUnitsMo {
                get {
                    return this.GetValue(VaporProductUnitsMo_Property);
                }
            }
            
            public object VaporProductUnitsMa {
                get {
                    return this.GetValue(VaporProductUnitsMa_Property);
                }
            }
            
            public object VaporProductUnitsSt {
                get {
                    return this.GetValue(VaporProductUnitsSt_Property);
                }
            }
            
            public object LiquidEnthalpyUnits {
                get {
                    return this.GetValue(LiquidEnthalpyUnits_Property);
                }
            }
            
            public object VaporEnthalpyUnits {
                get {
                    return this.GetValue(VaporEnthalpyUnits_Property);
                }
            }
            
            public object LiquidFlowUnitsMo {
                get {
                    return this.GetValue(LiquidFlowUnitsMo_Property);
                }
            }
            
            public object LiquidFlowUnitsMa {
                get {
                    return this.GetValue(LiquidFlowUnitsMa_Property);
                }
            }
            
            public object LiquidFlowUnitsSt {
                get {
                    return this.GetValue(LiquidFlowUnitsSt_Property);
                }
            }
            
            public object VaporFlowUnitsMo {
                get {
                    return this.GetValue(VaporFlowUnitsMo_Property);
                }
            }
            
            public object VaporFlowUnitsMa {
                get {
                    return this.GetValue(VaporFlowUnitsMa_Property);
                }
            }
            
            public object VaporFlowUnitsSt {
                get {
                    return this.GetValue(VaporFlowUnitsSt_Property);
                }
            }
            
            /// <summary>
            /// Returns the TEMP_VAP node directly, with no selector involved.
            /// </summary>
            public object VaporTempUnits {
                get {
                    return this.GetValue(VaporTempUnits_Property);
                }
            }
            
            /// <summary>
            /// Accessors for the liquid 1 and liquid 2 declarations exist only in this model.
            /// </summary>
            public object LiquidFrom1UnitsMo {
                get {
                    return this.GetValue(LiquidFrom1UnitsMo_Property);
                }
            }
            
            public object LiquidFrom1UnitsMa {
                get {
                    return this.GetValue(LiquidFrom1UnitsMa_Property);
                }
            }
            
            public object LiquidFrom1UnitsSt {
                get {
                    return this.GetValue(LiquidFrom1UnitsSt_Property);
                }
            }
            
            public object LiquidFrom2UnitsMo {
                get {
                    return this.GetValue(LiquidFrom2UnitsMo_Property);
                }
            }
            
            public object LiquidFrom2UnitsMa {
                get {
                    return this.GetValue(LiquidFrom2UnitsMa_Property);
                }
            }
            
            public object LiquidFrom2UnitsSt {
                get {
                    return this.GetValue(LiquidFrom2UnitsSt_Property);
                }
            }
            
            public object LiquidEnthalpy1Units {
                get {
                    return this.GetValue(LiquidEnthalpy1Units_Property);
                }
            }
            
            public object LiquidEnthalpy2Units {
                get {
                    return this.GetValue(LiquidEnthalpy2Units_Property);
                }
            }
            
            public object LiquidFlow1UnitsMo {
                get {
                    return this.GetValue(LiquidFlow1UnitsMo_Property);
                }
            }
            
            public object LiquidFlow1UnitsMa {
                get {
                    return this.GetValue(LiquidFlow1UnitsMa_Property);
                }
            }
            
            public object LiquidFlow1UnitsSt {
                get {
                    return this.GetValue(LiquidFlow1UnitsSt_Property);
                }
            }
            
            public object LiquidFlow2UnitsMo {
                get {
                    return this.GetValue(LiquidFlow2UnitsMo_Property);
                }
            }
            
            public object LiquidFlow2UnitsMa {
                get {
                    return this.GetValue(LiquidFlow2UnitsMa_Property);
                }
            }
            
            public object LiquidFlow2UnitsSt {
                get {
                    return this.GetValue(LiquidFlow2UnitsSt_Property);
                }
            }
            
            /// <summary>
            /// Returns the rows of the nested ADV3 GridData_VM type.
            /// </summary>
            public object GridData {
                get {
                    return this.GetValue(GridData_Property);
                }
            }

            public class GridData_VM : BelneLia.LanroVex.MMControls.MMViewModel {
                
                /// <summary>
                /// Local parameter that receives the row index from the "y" index basis of
                /// GridData.
                /// </summary>
                public static CxvPropertyDeclaration y_Property = CxvPropertyDeclaration.Register("y", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvParameterProperty {
                            IsLocal = true,
                        });
                
                /// <summary>
                /// Declares only Parameter y and IsReadOnly, without the IsCalculated flag and int
                /// ValueType of the ADV2 row's indexLabel.
                /// </summary>
                public static CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register("indexLabel", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvParameterProperty {
                            Parameter = "y",
                            IsReadOnly = true,
                        });
                
                /// <summary>
                /// Temperature entry, B_TEMP at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration TempCell_Property = CxvPropertyDeclaration.Register("TempCell", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.B_TEMP.@y",
                        });
                
                /// <summary>
                /// Pressure entry, B_PRES at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration PressureCell_Property = CxvPropertyDeclaration.Register("PressureCell", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.B_PRES.@y",
                        });
                
                /// <summary>
                /// Heat duty entry, DUTY at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration HeatDutyCell_Property = CxvPropertyDeclaration.Register("HeatDutyCell", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.DUTY.@y",
                        });
                
                /// <summary>
                /// Liquid From flow, Mo basis, LIQ_FLOW_FRM at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFromCellMo_Property = CxvPropertyDeclaration.Register("LiquidFromCellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.LIQ_FLOW_FRM.@y",
                        });
                
                /// <summary>
                /// Liquid From flow, Ma basis, LIQ_FLOW_FS3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFromCellMa_Property = CxvPropertyDeclaration.Register("LiquidFromCellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.LIQ_FLOW_FS3.@y",
                        });
                
                /// <summary>
                /// Liquid From flow, St basis, LIQ_FLOW_FV3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFromCellSt_Property = CxvPropertyDeclaration.Register("LiquidFromCellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.LIQ_FLOW_FV3.@y",
                        });
                
                /// <summary>
                /// Vapor From flow, Mo basis, VAP_FLOW_FRM at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporFromCellMo_Property = CxvPropertyDeclaration.Register("VaporFromCellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.VAP_FLOW_FRM.@y",
                        });
                
                /// <summary>
                /// Vapor From flow, Ma basis, VAP_FLOW_FS3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporFromCellMa_Property = CxvPropertyDeclaration.Register("VaporFromCellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.VAP_FLOW_FS3.@y",
                        });
                
                /// <summary>
                /// Vapor From flow, St basis, VAP_FLOW_FV3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporFromCellSt_Property = CxvPropertyDeclaration.Register("VaporFromCellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.VAP_FLOW_FV3.@y",
                        });
                
                /// <summary>
                /// Liquid feed, Mo basis, FEED_LFLOW at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFeedCellMo_Property = CxvPropertyDeclaration.Register("LiquidFeedCellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.FEED_LFLOW.@y",
                        });
                
                /// <summary>
                /// Liquid feed, Ma basis, FEED_LFL_MS3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFeedCellMa_Property = CxvPropertyDeclaration.Register("LiquidFeedCellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.FEED_LFL_MS3.@y",
                        });
                
                /// <summary>
                /// Liquid feed, St basis, FEED_LFL_VL3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFeedCellSt_Property = CxvPropertyDeclaration.Register("LiquidFeedCellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.FEED_LFL_VL3.@y",
                        });
                
                /// <summary>
                /// Vapor feed, Mo basis, FEED_VFLOW at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporFeedCellMo_Property = CxvPropertyDeclaration.Register("VaporFeedCellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.FEED_VFLOW.@y",
                        });
                
                /// <summary>
                /// Vapor feed, Ma basis, FEED_VFL_MS3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporFeedCellMa_Property = CxvPropertyDeclaration.Register("VaporFeedCellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.FEED_VFL_MS3.@y",
                        });
                
                /// <summary>
                /// Vapor feed, St basis, FEED_VFL_VL3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporFeedCellSt_Property = CxvPropertyDeclaration.Register("VaporFeedCellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.FEED_VFL_VL3.@y",
                        });
                
                /// <summary>
                /// Mixed feed, Mo basis, FEED_FLOW at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration MixedFeedCellMo_Property = CxvPropertyDeclaration.Register("MixedFeedCellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.FEED_FLOW.@y",
                        });
                
                /// <summary>
                /// Mixed feed, Ma basis, FEED_FL_MS3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration MixedFeedCellMa_Property = CxvPropertyDeclaration.Register("MixedFeedCellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.FEED_FL_MS3.@y",
                        });
                
                /// <summary>
                /// Mixed feed, St basis, FEED_FL_VL3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration MixedFeedCellSt_Property = CxvPropertyDeclaration.Register("MixedFeedCellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.FEED_FL_VL3.@y",
                        });
                
                /// <summary>
                /// Liquid product, Mo basis, PROD_LFLOW at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidProductCellMo_Property = CxvPropertyDeclaration.Register("LiquidProductCellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.PROD_LFLOW.@y",
                        });
                
                /// <summary>
                /// Liquid product, Ma basis, PROD_LFL_MS3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidProductCellMa_Property = CxvPropertyDeclaration.Register("LiquidProductCellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.PROD_LFL_MS3.@y",
                        });
                
                /// <summary>
                /// Liquid product, St basis, PROD_LFL_VL3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidProductCellSt_Property = CxvPropertyDeclaration.Register("LiquidProductCellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.PROD_LFL_VL3.@y",
                        });
                
                /// <summary>
                /// Vapor product, Mo basis, PROD_VFLOW at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporProductCellMo_Property = CxvPropertyDeclaration.Register("VaporProductCellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.PROD_VFLOW.@y",
                        });
                
                /// <summary>
                /// Vapor product, Ma basis, PROD_VFL_MS3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporProductCellMa_Property = CxvPropertyDeclaration.Register("VaporProductCellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.PROD_VFL_MS3.@y",
                        });
                
                /// <summary>
                /// Vapor product, St basis, PROD_VFL_VL3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporProductCellSt_Property = CxvPropertyDeclaration.Register("VaporProductCellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.PROD_VFL_VL3.@y",
                        });
                
                /// <summary>
                /// Liquid enthalpy, LIQ_ENTH at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidEnthalpyCell_Property = CxvPropertyDeclaration.Register("LiquidEnthalpyCell", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.LIQ_ENTH.@y",
                        });
                
                /// <summary>
                /// Vapor enthalpy, VAP_ENTH at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporEnthalpyCell_Property = CxvPropertyDeclaration.Register("VaporEnthalpyCell", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.VAP_ENTH.@y",
                        });
                
                /// <summary>
                /// Liquid flow, Mo basis, LIQ_FLOW at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFlowCellMo_Property = CxvPropertyDeclaration.Register("LiquidFlowCellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.LIQ_FLOW.@y",
                        });
                
                /// <summary>
                /// Liquid flow, Ma basis, LIQ_FLOW_MS3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFlowCellMa_Property = CxvPropertyDeclaration.Register("LiquidFlowCellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.LIQ_FLOW_MS3.@y",
                        });
                
                /// <summary>
                /// Liquid flow, St basis, LIQ_FLOW_VL3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFlowCellSt_Property = CxvPropertyDeclaration.Register("LiquidFlowCellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.LIQ_FLOW_VL3.@y",
                        });
                
                /// <summary>
                /// Vapor flow, Mo basis, VAP_FLOW at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporFlowCellMo_Property = CxvPropertyDeclaration.Register("VaporFlowCellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.VAP_FLOW.@y",
                        });
                
                /// <summary>
                /// Vapor flow, Ma basis, VAP_FLOW_MS3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporFlowCellMa_Property = CxvPropertyDeclaration.Register("VaporFlowCellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.VAP_FLOW_MS3.@y",
                        });
                
                /// <summary>
                /// Vapor flow, St basis, VAP_FLOW_VL3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration VaporFlowCellSt_Property = CxvPropertyDeclaration.Register("VaporFlowCellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.VAP_FLOW_VL3.@y",
                        });
                
                /// <summary>
                /// Reads TEMP_VAP at the row's id directly, so TVAP plays no part in this row and
                /// RATESEP does not change which node is read.
                /// </summary>
                public static CxvPropertyDeclaration VaporTempCell_Property = CxvPropertyDeclaration.Register("VaporTempCell", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.TEMP_VAP.@y",
                        });
                
                /// <summary>
                /// Liquid 1 From flow cells start here: Mo basis, L1_FLOW_FRM at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFrom1CellMo_Property = CxvPropertyDeclaration.Register("LiquidFrom1CellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.L1_FLOW_FRM.@y",
                        });
                
                /// <summary>
                /// Liquid 1 From flow, Ma basis, L1_FLOW_FS3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFrom1CellMa_Property = CxvPropertyDeclaration.Register("LiquidFrom1CellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.L1_FLOW_FS3.@y",
                        });
                
                /// <summary>
                /// Liquid 1 From flow, St basis, L1_FLOW_FV3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFrom1CellSt_Property = CxvPropertyDeclaration.Register("LiquidFrom1CellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.L1_FLOW_FV3.@y",
                        });
                
                /// <summary>
                /// Liquid 2 From flow, Mo basis, L2_FLOW_FRM at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFrom2CellMo_Property = CxvPropertyDeclaration.Register("LiquidFrom2CellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.L2_FLOW_FRM.@y",
                        });
                
                /// <summary>
                /// Liquid 2 From flow, Ma basis, L2_FLOW_FS3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFrom2CellMa_Property = CxvPropertyDeclaration.Register("LiquidFrom2CellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.L2_FLOW_FS3.@y",
                        });
                
                /// <summary>
                /// Liquid 2 From flow, St basis, L2_FLOW_FV3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFrom2CellSt_Property = CxvPropertyDeclaration.Register("LiquidFrom2CellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.L2_FLOW_FV3.@y",
                        });
                
                /// <summary>
                /// Liquid 1 enthalpy, L1_ENTH at the row's id, one cell for all bases.
                /// </summary>
                public static CxvPropertyDeclaration LiquidEnthalpy1Cell_Property = CxvPropertyDeclaration.Register("LiquidEnthalpy1Cell", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.L1_ENTH.@y",
                        });
                
                /// <summary>
                /// Liquid 2 enthalpy, L2_ENTH at the row's id, one cell for all bases.
                /// </summary>
                public static CxvPropertyDeclaration LiquidEnthalpy2Cell_Property = CxvPropertyDeclaration.Register("LiquidEnthalpy2Cell", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.L2_ENTH.@y",
                        });
                
                /// <summary>
                /// Liquid 1 flow, Mo basis, L1_FLOW2 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFlow1CellMo_Property = CxvPropertyDeclaration.Register("LiquidFlow1CellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.L1_FLOW2.@y",
                        });
                
                /// <summary>
                /// Liquid 1 flow, Ma basis, L1_FLOW_MS3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFlow1CellMa_Property = CxvPropertyDeclaration.Register("LiquidFlow1CellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.L1_FLOW_MS3.@y",
                        });
                
                /// <summary>
                /// Liquid 1 flow, St basis, L1_FLOW_VL3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFlow1CellSt_Property = CxvPropertyDeclaration.Register("LiquidFlow1CellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.L1_FLOW_VL3.@y",
                        });
                
                /// <summary>
                /// Liquid 2 flow, Mo basis, L2_FLOW2 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFlow2CellMo_Property = CxvPropertyDeclaration.Register("LiquidFlow2CellMo", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.L2_FLOW2.@y",
                        });
                
                /// <summary>
                /// Liquid 2 flow, Ma basis, L2_FLOW_MS3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFlow2CellMa_Property = CxvPropertyDeclaration.Register("LiquidFlow2CellMa", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.L2_FLOW_MS3.@y",
                        });
                
                /// <summary>
                /// Liquid 2 flow, St basis, L2_FLOW_VL3 at the row's id.
                /// </summary>
                public static CxvPropertyDeclaration LiquidFlow2CellSt_Property = CxvPropertyDeclaration.Register("LiquidFlow2CellSt", typeof(MMRadfrac_Profil_TPFQ_ViewModel.SelectedView_ADV3_VM.GridData_VM), new CxvVariableProperty {
                            DataPath = "@main.Output.L2_FLOW_VL3.@y",
                        });
                
                /// <summary>
                /// Raw row index, as supplied by the index basis.
                /// </summary>
                public object y {
                    get {
                        return this.GetValue(y_Property);
                    }
                }
                
                /// <summary>
                /// The row index again, declared read-only.
                /// </summary>
                public object indexLabel {
                    get {
                        return this.GetValue(indexLabel_Property);
                    }
                }
                
                /// <summary>
                /// Cell accessors return the entry at the row's id as object.
                /// </summary>
                public object TempCell {
                    get {
                        return this.GetValue(TempCell_Property);
                    }
                }
                
                public object PressureCell {
                    get {
                        return this.GetValue(PressureCell_Property);
                    }
                }
                
                public object HeatDutyCell {
                    get {
                        return this.GetValue(HeatDutyCell_Property);
                    }
                }
                
                public object LiquidFromCellMo {
                    get {
                        return this.GetValue(LiquidFromCellMo_Property);
                    }
                }
                
                public object LiquidFromCellMa {
                    get {
                        return this.GetValue(LiquidFromCellMa_Property);
                    }
                }
                
                public object LiquidFromCellSt {
                    get {
                        return this.GetValue(LiquidFromCellSt_Property);
                    }
                }
                
                public object VaporFromCellMo {
                    get {
                        return this.GetValue(VaporFromCellMo_Property);
                    }
                }
                
                public object VaporFromCellMa {
                    get {
                        return this.GetValue(VaporFromCellMa_Property);
                    }
                }
                
                public object VaporFromCellSt {
                    get {
                        return this.GetValue(VaporFromCellSt_Property);
                    }
                }
                
                public object LiquidFeedCellMo {
                    get {
                        return this.GetValue(LiquidFeedCellMo_Property);
                    }
                }
                
                public object LiquidFeedCellMa {
                    get {
                        return this.GetValue(LiquidFeedCellMa_Property);
                    }
                }
                
                public object LiquidFeedCellSt {
                    get {
                        return this.GetValue(LiquidFeedCellSt_Property);
                    }
                }
                
                public object VaporFeedCellMo {
                    get {
                        return this.GetValue(VaporFeedCellMo_Property);
                    }
                }
                
                public object VaporFeedCellMa {
                    get {
                        return this.GetValue(VaporFeedCellMa_Property);
                    }
                }
                
                public object VaporFeedCellSt {
                    get {
                        return this.GetValue(VaporFeedCellSt_Property);
                    }
                }
                
                public object MixedFeedCellMo {
                    get {
                        return this.GetValue(MixedFeedCellMo_Property);
                    }
                }
                
                public object MixedFeedCellMa {
                    get {
                        return this.GetValue(MixedFeedCellMa_Property);
                    }
                }
                
                public object MixedFeedCellSt {
                    get {
                        return this.GetValue(MixedFeedCellSt_Property);
                    }
                }
                
                public object LiquidProductCellMo {
                    get {
                        return this.GetValue(LiquidProductCellMo_Property);
                    }
                }
                
                public object LiquidProductCellMa {
                    get {
                        return this.GetValue(LiquidProductCellMa_Property);
                    }
                }
                
                public object LiquidProductCellSt {
                    get {
                        return this.GetValue(LiquidProductCellSt_Property);
                    }
                }
                
                public object VaporProductCellMo {
                    get {
                        return this.GetValue(VaporProductCellMo_Property);
                    }
                }
                
                public object VaporProductCellMa {
                    get {
                        return this.GetValue(VaporProductCellMa_Property);
                    }
                }
                
                public object VaporProductCellSt {
                    get {
                        return this.GetValue(VaporProductCellSt_Property);
                    }
                }
                
                public object LiquidEnthalpyCell {
                    get {
                        return this.GetValue(LiquidEnthalpyCell_Property);
                    }
                }
                
                public object VaporEnthalpyCell {
                    get {
                        return this.GetValue(VaporEnthalpyCell_Property);
                    }
                }
                
                public object LiquidFlowCellMo {
                    get {
                        return this.GetValue(LiquidFlowCellMo_Property);
                    }
                }
                
                public object LiquidFlowCellMa {
                    get {
                        return this.GetValue(LiquidFlowCellMa_Property);
                    }
                }
                
                public object LiquidFlowCellSt {
                    get {
                        return this.GetValue(LiquidFlowCellSt_Property);
                    }
                }
                
                public object VaporFlowCellMo {
                    get {
                        return this.GetValue(VaporFlowCellMo_Property);
                    }
                }
                
                public object VaporFlowCellMa {
                    get {
                        return this.GetValue(VaporFlowCellMa_Property);
                    }
                }
                
                public object VaporFlowCellSt {
                    get {
                        return this.GetValue(VaporFlowCellSt_Property);
                    }
                }
                
                /// <summary>
                /// Always the TEMP_VAP entry at the row's id.
                /// </summary>
                public object VaporTempCell {
                    get {
                        return this.GetValue(VaporTempCell_Property);
                    }
                }
                
                /// <summary>
                /// Accessors for the liquid 1 and liquid 2 cells exist only in this row type.
                /// </summary>
                public object LiquidFrom1CellMo {
                    get {
                        return this.GetValue(LiquidFrom1CellMo_Property);
                    }
                }
                
                public object LiquidFrom1CellMa {
                    get {
                        return this.GetValue(LiquidFrom1CellMa_Property);
                    }
                }
                
                public object LiquidFrom1CellSt {
                    get {
                        return this.GetValue(LiquidFrom1CellSt_Property);
                    }
                }
                
                public object LiquidFrom2CellMo {
                    get {
                        return this.GetValue(LiquidFrom2CellMo_Property);
                    }
                }
                
                public object LiquidFrom2CellMa {
                    get {
                        return this.GetValue(LiquidFrom2CellMa_Property);
                    }
                }
                
                public object LiquidFrom2CellSt {
                    get {
                        return this.GetValue(LiquidFrom2CellSt_Property);
                    }
                }
                
                /// <summary>
                /// Liquid 1 enthalpy entry at the row's id, with no basis variants.
                /// </summary>
                public object LiquidEnthalpy1Cell {
                    get {
                        return this.GetValue(LiquidEnthalpy1Cell_Property);
                    }
                }
                
                public object LiquidEnthalpy2Cell {
                    get {
                        return this.GetValue(LiquidEnthalpy2Cell_Property);
                    }
                }
                
                /// <summary>
                /// Liquid 1 flow accessors, one for each of the Mo, Ma and St bases.
                /// </summary>
                public object LiquidFlow1CellMo {
                    get {
                        return this.GetValue(LiquidFlow1CellMo_Property);
                    }
                }
                
                public object LiquidFlow1CellMa {
                    get {
                        return this.GetValue(LiquidFlow1CellMa_Property);
                    }
                }
                
                public object LiquidFlow1CellSt {
                    get {
                        return this.GetValue(LiquidFlow1CellSt_Property);
                    }
                }
                
                /// <summary>
                /// Liquid 2 flow accessors, one for each of the Mo, Ma and St bases.
                /// </summary>
                public object LiquidFlow2CellMo {
                    get {
                        return this.GetValue(LiquidFlow2CellMo_Property);
                    }
                }
                
                public object LiquidFlow2CellMa {
                    get {
                        return this.GetValue(LiquidFlow2CellMa_Property);
                    }
                }
                
                public object LiquidFlow2CellSt {
                    get {
                        return this.GetValue(LiquidFlow2CellSt_Property);
                    }
                }
            }
        }
    }
}
