/*
 * Declares, for a tab page, named view-model properties whose values come from registered
 * declarations rather than from fields: three pairs of parameter and choice-list properties, four
 * tests on child counts under @main.Output, and a SelectedView sub-model. The outer static
 * constructor registers each declaration once, and every getter in the file only passes its
 * declaration to GetValue. SelectedView_VM registers one Units property per output quantity, each
 * reading a node under @main.Output, plus a GridData vector whose rows are GridData_VM items
 * indexed by a basis named y. Each GridData_VM cell reads the same node as its Units property,
 * extended by .@id.@y, so the two lists must be edited in step.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    
    
    /// <summary>
    /// Tab-page view model with no instance fields. Each public property passes its static
    /// declaration to GetValue, which this class does not define, so what a property returns
    /// depends entirely on how its declaration is registered in the static constructor below.
    /// </summary>
    public class MMPetrofrac_SProfi_TPFQ_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        /// <summary>
        /// Declaration of the parameter property tied to the parameter _3tpfq. It is the target
        /// that advcbo1_AdvCollection names in its SelectedItemBinding. Being static readonly, it
        /// can be assigned only in the static constructor.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration advcbo1_var1_Property;
        
        /// <summary>
        /// Declaration of the first five-item choice list, Summary through All, whose selected item
        /// is bound by a string path to advcbo1_var1.Value.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration advcbo1_AdvCollection_Property;
        
        /// <summary>
        /// Declaration of a second parameter property, tied to _2tpfq rather than _3tpfq, so the
        /// two view lists are backed by different parameter names even though they offer the same
        /// items.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration advcbo2_var1_Property;
        
        /// <summary>
        /// Declaration of the second choice list. It repeats the five items of
        /// advcbo1_AdvCollection under its own resource keys and binds to advcbo2_var1.Value.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration advcbo2_AdvCollection_Property;
        
        /// <summary>
        /// Declaration of the parameter property tied to _3tpfqbasis, the selection target of the
        /// three-item basis list.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration advcboBasis1_var1_Property;
        
        /// <summary>
        /// Declaration of the basis choice list, offering Mole, Mass and StdVol, bound to
        /// advcboBasis1_var1.Value.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration advcboBasis1_AdvCollection_Property;
        
        public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ADV3_Property;
        
        /// <summary>
        /// Declaration whose value is derived from ADV3 rather than from output data. It reads the
        /// string path ADV3.Value, which the compiler does not check against the ADV3 property, so
        /// a rename of ADV3 would not be caught at build time.
        /// </summary>
        public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ADV2_Property;
        
        public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration No_TEMPLS_Property;
        
        /// <summary>
        /// Declaration derived from No_TEMPLS through the string path No_TEMPLS.Value, giving the
        /// opposite result.
        /// </summary>
        public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration TEMPLS_Property;
        
        /// <summary>
        /// Declaration of a selector property whose single choice is a SelectedView_VM sub-model.
        /// In this class it is the only place the nested view models are referenced.
        /// </summary>
        public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration SelectedView_Property;
        
        /// <summary>
        /// Returns whatever GetValue yields for the _3tpfq parameter declaration, typed as object.
        /// No setter exists, so callers cannot assign it through this property.
        /// </summary>
        public object advcbo1_var1 {
            get {
                return this.GetValue(advcbo1_var1_Property);
            }
        }
        
        /// <summary>
        /// Returns the value of the first choice-list declaration; the five items and their order
        /// are fixed in the static constructor.
        /// </summary>
        public object advcbo1_AdvCollection {
            get {
                return this.GetValue(advcbo1_AdvCollection_Property);
            }
        }
        
        /// <summary>
        /// Counterpart of advcbo1_var1 for the second view list, backed by the _2tpfq parameter.
        /// </summary>
        public object advcbo2_var1 {
            get {
                return this.GetValue(advcbo2_var1_Property);
            }
        }
        
        /// <summary>
        /// Value of the second choice list; its selection is bound by path to advcbo2_var1.Value,
        /// not set through this getter.
        /// </summary>
        public object advcbo2_AdvCollection {
            get {
                return this.GetValue(advcbo2_AdvCollection_Property);
            }
        }
        
        /// <summary>
        /// Value backed by the _3tpfqbasis parameter, the target that the basis list binds its
        /// selection to.
        /// </summary>
        public object advcboBasis1_var1 {
            get {
                return this.GetValue(advcboBasis1_var1_Property);
            }
        }
        
        /// <summary>
        /// Value of the basis list with its three fixed items; read-only here like every other
        /// property in the class.
        /// </summary>
        public object advcboBasis1_AdvCollection {
            get {
                return this.GetValue(advcboBasis1_AdvCollection_Property);
            }
        }
        
        public object ADV3 {
            get {
                return this.GetValue(ADV3_Property);
            }
        }
        
        /// <summary>
        /// Result of comparing ADV3's value with false. With two children under K2, ADV3 passes its
        /// test and ADV2 fails; with none, ADV3 fails and ADV2 passes.
        /// </summary>
        public object ADV2 {
            get {
                return this.GetValue(ADV2_Property);
            }
        }
        
        /// <summary>
        /// Result of the B_TEMPLS child-count test, compared for equality with the value "0".
        /// </summary>
        public object No_TEMPLS {
            get {
                return this.GetValue(No_TEMPLS_Property);
            }
        }
        
        /// <summary>
        /// Result of comparing No_TEMPLS's value with false, so it passes when No_TEMPLS fails.
        /// </summary>
        public object TEMPLS {
            get {
                return this.GetValue(TEMPLS_Property);
            }
        }
        
        /// <summary>
        /// Value produced by the SelectedView selector, whose only registered choice has
        /// SubModelType SelectedView_VM.
        /// </summary>
        public object SelectedView {
            get {
                return this.GetValue(SelectedView_Property);
            }
        }
        
        /// <summary>
        /// Runs once, before the first instance is created or any static member is used, and fills
        /// the declaration fields in the order written. ADV3 is registered before ADV2 and
        /// No_TEMPLS before TEMPLS, so each property named in a later PropertyPath is already
        /// registered when that path is declared.
        /// </summary>
        static MMPetrofrac_SProfi_TPFQ_ViewModel() {
            // The Parameter string names which parameter backs this property. The two view lists
            // use different strings, _3tpfq here and _2tpfq below, and nothing else in this class
            // links the two.
            advcbo1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("advcbo1_var1", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {
                        Parameter="_3tpfq",
                    });
            // UseItemsCollection is set and the items are listed inline in this order: Summary,
            // Feeds / Products, Stage flows, Heat duty / Enthalpy, All. SelectedItemBinding is a
            // plain string path to advcbo1_var1.Value, so renaming that property leaves the path
            // stale without a compile error. CreateNewPrompt supplies the label View: together
            // with its own resource key.
            advcbo1_AdvCollection_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("advcbo1_AdvCollection", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty {
                        UseItemsCollection=true,
                        Items={
                            new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem {
                                // Each item pairs Display text with a resource key. The keys in
                                // this list carry no suffix, while the matching keys of advcbo2
                                // end in _1, so the two lists never share a key even where the
                                // Display text is identical.
                                Display="Summary",
                                DisplayResourceKey="MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary",
                            },
                            new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem {
                                Display="Feeds / Products",
                                DisplayResourceKey="MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products",
                            },
                            new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem {
                                Display="Stage flows",
                                DisplayResourceKey="MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows",
                            },
                            new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem {
                                Display="Heat duty / Enthalpy",
                                DisplayResourceKey="MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy",
                            },
                            new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem {
                                Display="All",
                                DisplayResourceKey="MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All",
                            },
                        },
                        SelectedItemBinding="advcbo1_var1.Value",
                        CreateNewPrompt="View:",
                        CreateNewPromptResourceKey="MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
                    });
            // Parameter property for the second view list, backed by _2tpfq.
            advcbo2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("advcbo2_var1", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {
                        Parameter="_2tpfq",
                    });
            // Same five items, same order and same View: prompt as advcbo1_AdvCollection; only the
            // binding target advcbo2_var1.Value and the resource keys differ, so an item added to
            // one list has to be added to the other by hand.
            advcbo2_AdvCollection_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("advcbo2_AdvCollection", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty {
                        UseItemsCollection=true,
                        Items={
                            new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem {
                                // Resource keys in this list end in _1, and the prompt key ends in
                                // View__1, keeping them apart from the first list's keys even
                                // though the Display text repeats.
                                Display="Summary",
                                DisplayResourceKey="MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Summary_1",
                            },
                            new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem {
                                Display="Feeds / Products",
                                DisplayResourceKey="MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Feeds___Products_1",
                            },
                            new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem {
                                Display="Stage flows",
                                DisplayResourceKey="MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Stage_flows_1",
                            },
                            new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem {
                                Display="Heat duty / Enthalpy",
                                DisplayResourceKey="MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Heat_duty___Enthalpy_1",
                            },
                            new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem {
                                Display="All",
                                DisplayResourceKey="MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_All_1",
                            },
                        },
                        SelectedItemBinding="advcbo2_var1.Value",
                        CreateNewPrompt="View:",
                        CreateNewPromptResourceKey="MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1",
                    });
            // Parameter for the basis list. The name shares the _3tpfq stem with advcbo1_var1's
            // parameter but is a different string, _3tpfqbasis.
            advcboBasis1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("advcboBasis1_var1", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {
                        Parameter="_3tpfqbasis",
                    });
            // Three items in a fixed order with the prompt Basis:; the selection is bound by
            // string path to advcboBasis1_var1.Value.
            advcboBasis1_AdvCollection_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("advcboBasis1_AdvCollection", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty {
                        UseItemsCollection=true,
                        Items={
                            new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem {
                                // Display text and resource key pairs for Mole, Mass and StdVol.
                                // No suffix is used on these keys, and no second basis list is
                                // registered in this class.
                                Display="Mole",
                                DisplayResourceKey="MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mole",
                            },
                            new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem {
                                Display="Mass",
                                DisplayResourceKey="MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_Mass",
                            },
                            new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem {
                                Display="StdVol",
                                DisplayResourceKey="MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionItem_Display_StdVol",
                            },
                        },
                        SelectedItemBinding="advcboBasis1_var1.Value",
                        CreateNewPrompt="Basis:",
                        CreateNewPromptResourceKey="MMPetrofrac_SProfi_TPFQ_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_",
                    });
            // Compares the child_count attribute of @main.Output.K2 with the integer 0 using
            // GreaterThan. For example, 3 children gives a passing test and 0 children a failing
            // one; nothing here guards the case where K2 has no such attribute.
            ADV3_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ADV3", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty {
                        DataPath="@main.Output.K2",
                        DataAttribute="child_count",
                        Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.GreaterThan,
                        Value=0,
                    });
            // Uses PropertyPath instead of DataPath, so it reads another view-model property
            // rather than output data. Comparing ADV3.Value with false for Equal makes ADV2 the
            // opposite of ADV3: K2 with 3 children makes ADV3 pass and ADV2 fail.
            ADV2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ADV2", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty {
                        PropertyPath="ADV3.Value",
                        Value=false,
                        Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal,
                    });
            // Compares the child_count attribute of @main.Output.B_TEMPLS with Equal against the
            // value written as the text "0". With 0 children the test passes, with 4 it fails.
            No_TEMPLS_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("No_TEMPLS", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty {
                        DataPath="@main.Output.B_TEMPLS",
                        DataAttribute="child_count",
                        Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal,
                        Value="0",
                    });
            // Opposite of No_TEMPLS through the string path No_TEMPLS.Value compared with false.
            // With 4 children under B_TEMPLS, No_TEMPLS fails and TEMPLS passes.
            TEMPLS_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("TEMPLS", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty {
                        PropertyPath="No_TEMPLS.Value",
                        Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal,
                        Value=false,
                    });
            // Selector registered with the same Name as the property. Its Choices list holds
            // exactly one entry, so only one sub-model type is on offer here.
            SelectedView_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("SelectedView", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvPropertySelector() {
                        Name="SelectedView",
                        Choices={
                            new BelneLia.CydaRa.CxsViewModel.CxvPropertyChoice {
                                // SubModelType is given with typeof, which in C# does not run
                                // SelectedView_VM's static constructor; that class's declarations
                                // are registered the first time SelectedView_VM itself is used.
                                Property=new BelneLia.CydaRa.CxsViewModel.CxvSubModelProperty {
                                    SubModelType=typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM),
                                },
                            },
                        },
                    });
        }
        
        /// <summary>
        /// Nested view model that derives from MMViewModel rather than MMTabPageViewModel. It holds
        /// one Units property per output quantity and the GridData vector; like the outer class it
        /// has no instance fields and reads every value through GetValue.
        /// </summary>
        public class SelectedView_VM : BelneLia.LanroVex.MMControls.MMViewModel {
            
            public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration TempUnits_Property;
            
            public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidTempUnits_Property;
            
            public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration PressureUnits_Property;
            
            /// <summary>
            /// Readonly from here on, unlike the three fields above and GridData_Property; all of
            /// them are assigned only in the static constructor.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporTempUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration EquilTempUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration HeatDutyUnits_Property;
            
            /// <summary>
            /// First of three liquid-flow declarations named Mo, Ma and St, reading LIQ_FLOW3,
            /// LIQ_FLOW6 and LIQ_FLOW8. The same three-name pattern repeats for vapor flows, feeds,
            /// products and the organic and free-water flows.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidFlowMoUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidFlowMaUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidFlowStUnits_Property;
            
            /// <summary>
            /// Vapor-flow group reading VAP_FLOW, VAP_FLOW4 and VAP_FLOW6. The numeric suffixes
            /// differ from the liquid group's, so each path has to be copied exactly rather than
            /// derived from a neighbour.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporFlowMoUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporFlowMaUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporFlowStUnits_Property;
            
            /// <summary>
            /// Liquid-feed group reading FEED_LFLOW, FEED_LFLOW3 and FEED_LFLOW5.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidFeedMoUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidFeedMaUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidFeedStUnits_Property;
            
            /// <summary>
            /// Vapor-feed group reading FEED_VFLOW with suffixes none, 3 and 5, matching the
            /// liquid-feed pattern.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporFeedMoUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporFeedMaUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporFeedStUnits_Property;
            
            /// <summary>
            /// Mixed-feed group reading FEED_FLOW, FEED_FLOW4 and FEED_FLOW6, a different suffix
            /// pattern from the liquid and vapor feeds.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MixedFeedMoUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MixedFeedMaUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MixedFeedStUnits_Property;
            
            /// <summary>
            /// Liquid-product group reading PROD_LFLOW, PROD_LFLOW3 and PROD_LFLOW5.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidProductMoUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidProductMaUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidProductStUnits_Property;
            
            /// <summary>
            /// Vapor-product group reading PROD_VFLOW, PROD_VFLOW3 and PROD_VFLOW5.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporProductMoUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporProductMaUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporProductStUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidEnthalpyUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporEnthalpyUnits_Property;
            
            /// <summary>
            /// Organic-flow group. The Mo entry reads L1_FLOW while the Ma and St entries read
            /// VAP_FLOW_MS2 and VAP_FLOW_VL2; the matching GridData_VM cells use the same three
            /// paths.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration OrganicFlowMoUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration OrganicFlowMaUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration OrganicFlowStUnits_Property;
            
            /// <summary>
            /// Free-water group reading L2_FLOW, LIQ_FLOW_MS2 and LIQ_FLOW_VL2, mirrored by the
            /// FreeWaterFlow cells.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration FreeWaterFlowMoUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration FreeWaterFlowMaUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration FreeWaterFlowStUnits_Property;
            
            /// <summary>
            /// Reads L1_ENTH, the same L1 stem as OrganicFlowMoUnits.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration OrganicEnthalpyUnits_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration FreeWaterEnthalpyUnits_Property;
            
            /// <summary>
            /// Vector property whose items are GridData_VM rows. It is not readonly and is set in
            /// the static constructor after every Units declaration.
            /// </summary>
            public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration GridData_Property;
            
            /// <summary>
            /// Value for the B_TEMP3 declaration, returned as object. Like every getter in this
            /// class it has no setter and caches nothing, so each call goes back to GetValue.
            /// </summary>
            public object TempUnits {
                get {
                    return this.GetValue(TempUnits_Property);
                }
            }
            
            /// <summary>
            /// Value for the B_TEMPLS declaration, the node also tested by the outer class's
            /// No_TEMPLS.
            /// </summary>
            public object LiquidTempUnits {
                get {
                    return this.GetValue(LiquidTempUnits_Property);
                }
            }
            
            public object PressureUnits {
                get {
                    return this.GetValue(PressureUnits_Property);
                }
            }
            
            public object VaporTempUnits {
                get {
                    return this.GetValue(VaporTempUnits_Property);
                }
            }
            
            /// <summary>
            /// Returns GetValue for a declaration set to the same path as TempUnits, so both
            /// getters reflect the same node.
            /// </summary>
            public object EquilTempUnits {
                get {
                    return this.GetValue(EquilTempUnits_Property);
                }
            }
            
            /// <summary>
            /// Value read from DUTY3; the per-row value is HeatDutyCell in GridData_VM.
            /// </summary>
            public object HeatDutyUnits {
                get {
                    return this.GetValue(HeatDutyUnits_Property);
                }
            }
            
            /// <summary>
            /// Liquid-flow value from LIQ_FLOW3; the Ma and St getters that follow read LIQ_FLOW6
            /// and LIQ_FLOW8.
            /// </summary>
            public object LiquidFlowMoUnits {
                get {
                    return this.GetValue(LiquidFlowMoUnits_Property);
                }
            }
            
            public object LiquidFlowMaUnits {
                get {
                    return this.GetValue(LiquidFlowMaUnits_Property);
                }
            }
            
            public object LiquidFlowStUnits {
                get {
                    return this.GetValue(LiquidFlowStUnits_Property);
                }
            }
            
            public object VaporFlowMoUnits {
                get {
                    return this.GetValue(VaporFlowMoUnits_Property);
                }
            }
            
            public object VaporFlowMaUnits {
                get {
                    return this.GetValue(VaporFlowMaUnits_Property);
                }
            }
            
            public object VaporFlowStUnits {
                get {
                    return this.GetValue(VaporFlowStUnits_Property);
                }
            }
            
            public object LiquidFeedMoUnits {
                get {
                    return this.GetValue(LiquidFeedMoUnits_Property);
                }
            }
            
            public object LiquidFeedMaUnits {
                get {
                    return this.GetValue(LiquidFeedMaUnits_Property);
                }
            }
            
            public object LiquidFeedStUnits {
                get {
                    return this.GetValue(LiquidFeedStUnits_Property);
                }
            }
            
            public object VaporFeedMoUnits {
                get {
                    return this.GetValue(VaporFeedMoUnits_Property);
                }
            }
            
            public object VaporFeedMaUnits {
                get {
                    return this.GetValue(VaporFeedMaUnits_Property);
                }
            }
            
            public object VaporFeedStUnits {
                get {
                    return this.GetValue(VaporFeedStUnits_Property);
                }
            }
            
            public object MixedFeedMoUnits {
                get {
                    return this.GetValue(MixedFeedMoUnits_Property);
                }
            }
            
            public object MixedFeedMaUnits {
                get {
                    return this.GetValue(MixedFeedMaUnits_Property);
                }
            }
            
            public object MixedFeedStUnits {
                get {
                    return this.GetValue(MixedFeedStUnits_Property);
                }
            }
            
            public object LiquidProductMoUnits {
                get {
                    return this.GetValue(LiquidProductMoUnits_Property);
                }
            }
            
            public object LiquidProductMaUnits {
                get {
                    return this.GetValue(LiquidProductMaUnits_Property);
                }
            }
            
            public object LiquidProductStUnits {
                get {
                    return this.GetValue(LiquidProductStUnits_Property);
                }
            }
            
            public object VaporProductMoUnits {
                get {
                    return this.GetValue(VaporProductMoUnits_Property);
                }
            }
            
            public object VaporProductMaUnits {
                get {
                    return this.GetValue(VaporProductMaUnits_Property);
                }
            }
            
            public object VaporProductStUnits {
                get {
                    return this.GetValue(VaporProductStUnits_Property);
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
            
            /// <summary>
            /// Organic-flow value from L1_FLOW, while its Ma and St siblings read VAP_FLOW_MS2 and
            /// VAP_FLOW_VL2.
            /// </summary>
            public object OrganicFlowMoUnits {
                get {
                    return this.GetValue(OrganicFlowMoUnits_Property);
                }
            }
            
            public object OrganicFlowMaUnits {
                get {
                    return this.GetValue(OrganicFlowMaUnits_Property);
                }
            }
            
            public object OrganicFlowStUnits {
                get {
                    return this.GetValue(OrganicFlowStUnits_Property);
                }
            }
            
            public object FreeWaterFlowMoUnits {
                get {
                    return this.GetValue(FreeWaterFlowMoUnits_Property);
                }
            }
            
            public object FreeWaterFlowMaUnits {
                get {
                    return this.GetValue(FreeWaterFlowMaUnits_Property);
                }
            }
            
            public object FreeWaterFlowStUnits {
                get {
                    return this.GetValue(FreeWaterFlowStUnits_Property);
                }
            }
            
            public object OrganicEnthalpyUnits {
                get {
                    return this.GetValue(OrganicEnthalpyUnits_Property);
                }
            }
            
            public object FreeWaterEnthalpyUnits {
                get {
                    return this.GetValue(FreeWaterEnthalpyUnits_Property);
                }
            }
            
            /// <summary>
            /// Returns the vector value whose items are GridData_VM rows; which rows exist comes
            /// from the index basis, not from any path stored in this class.
            /// </summary>
            public object GridData {
                get {
                    return this.GetValue(GridData_Property);
                }
            }
            
            static SelectedView_VM() {
                // The DataPath here is the base that TempCell and EquilTempCell extend with
                // .@id.@y, and the name TempUnits appears as @TempUnits in GridData's index basis,
                // so renaming this property means changing that string too.
                TempUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("TempUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.B_TEMP3",
                        });
                // Same node as the outer No_TEMPLS test; changing this path without changing that
                // one makes the test and this property refer to different nodes.
                LiquidTempUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidTempUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.B_TEMPLS",
                        });
                PressureUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("PressureUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.B_PRES5",
                        });
                VaporTempUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporTempUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.B_TEMPVS",
                        });
                // Same DataPath as TempUnits. Changing one alone makes the two diverge, and
                // EquilTempCell in GridData_VM reads the same node too.
                EquilTempUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("EquilTempUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.B_TEMP3",
                        });
                // DUTY3 is the base for HeatDutyCell, which appends .@id.@y.
                HeatDutyUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("HeatDutyUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.DUTY3",
                        });
                // Mo, Ma and St variants of each quantity read separate output nodes; nothing in
                // this class converts between them.
                LiquidFlowMoUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidFlowMoUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.LIQ_FLOW3",
                        });
                LiquidFlowMaUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidFlowMaUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.LIQ_FLOW6",
                        });
                LiquidFlowStUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidFlowStUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.LIQ_FLOW8",
                        });
                VaporFlowMoUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporFlowMoUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.VAP_FLOW",
                        });
                VaporFlowMaUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporFlowMaUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.VAP_FLOW4",
                        });
                VaporFlowStUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporFlowStUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.VAP_FLOW6",
                        });
                // Feed declarations start here: liquid, vapor and mixed feeds, three variants
                // each.
                LiquidFeedMoUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidFeedMoUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.FEED_LFLOW",
                        });
                LiquidFeedMaUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidFeedMaUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.FEED_LFLOW3",
                        });
                LiquidFeedStUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidFeedStUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.FEED_LFLOW5",
                        });
                VaporFeedMoUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporFeedMoUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.FEED_VFLOW",
                        });
                VaporFeedMaUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporFeedMaUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.FEED_VFLOW3",
                        });
                VaporFeedStUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporFeedStUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.FEED_VFLOW5",
                        });
                MixedFeedMoUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MixedFeedMoUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.FEED_FLOW",
                        });
                MixedFeedMaUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MixedFeedMaUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.FEED_FLOW4",
                        });
                MixedFeedStUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MixedFeedStUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.FEED_FLOW6",
                        });
                // Product declarations: liquid then vapor, three variants each, with suffixes
                // none, 3 and 5.
                LiquidProductMoUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidProductMoUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.PROD_LFLOW",
                        });
                LiquidProductMaUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidProductMaUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.PROD_LFLOW3",
                        });
                LiquidProductStUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidProductStUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.PROD_LFLOW5",
                        });
                VaporProductMoUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporProductMoUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.PROD_VFLOW",
                        });
                VaporProductMaUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporProductMaUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.PROD_VFLOW3",
                        });
                VaporProductStUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporProductStUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.PROD_VFLOW5",
                        });
                // Enthalpy declarations read LIQ_ENTH and VAP_ENTH with no Mo, Ma or St variants.
                LiquidEnthalpyUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidEnthalpyUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.LIQ_ENTH",
                        });
                VaporEnthalpyUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporEnthalpyUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.VAP_ENTH",
                        });
                // Organic Mo variant reads L1_FLOW; its cell OrganicFlowMoCell appends .@id.@y to
                // the same path.
                OrganicFlowMoUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("OrganicFlowMoUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.L1_FLOW",
                        });
                // Organic Ma variant reads VAP_FLOW_MS2; OrganicFlowMaCell uses the identical base
                // path.
                OrganicFlowMaUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("OrganicFlowMaUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.VAP_FLOW_MS2",
                        });
                OrganicFlowStUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("OrganicFlowStUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.VAP_FLOW_VL2",
                        });
                // Free-water Mo variant reads L2_FLOW; the Ma and St variants below read
                // LIQ_FLOW_MS2 and LIQ_FLOW_VL2.
                FreeWaterFlowMoUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("FreeWaterFlowMoUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.L2_FLOW",
                        });
                FreeWaterFlowMaUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("FreeWaterFlowMaUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.LIQ_FLOW_MS2",
                        });
                FreeWaterFlowStUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("FreeWaterFlowStUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.LIQ_FLOW_VL2",
                        });
                OrganicEnthalpyUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("OrganicEnthalpyUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.L1_ENTH",
                        });
                FreeWaterEnthalpyUnits_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("FreeWaterEnthalpyUnits", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.L2_ENTH",
                        });
                // Registered last. The index basis is a child-count basis named y with DataPath
                // @TempUnits.@id and UseChildId set. The name y matches GridData_VM's local
                // parameter y and the @y segment in every cell path, so renaming one side breaks
                // the link only at run time. ItemType supplies GridData_VM as the row type, and
                // typeof does not run that class's initializers.
                GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("GridData", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty() {
                            IndexBasis=new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis {
                                Name="y",
                                DataPath="@TempUnits.@id",
                                UseChildId=true,
                            },
                            ItemType=typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM),
                        });
            }
            
            /// <summary>
            /// Row view model for GridData. It has no static constructor; its declarations are
            /// static field initializers, which C# runs in textual order when the type is
            /// initialized. Every cell reads its Units property's path in SelectedView_VM followed
            /// by .@id.@y.
            /// </summary>
            public class GridData_VM : BelneLia.LanroVex.MMControls.MMViewModel {
                
                /// <summary>
                /// Local parameter named y, the same name as GridData's index basis. Initializers
                /// run in textual order, so it is registered before indexLabel_Property, which
                /// names y as its Parameter.
                /// </summary>
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration y_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("y", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {
                            IsLocal=true,
                        });
                
                /// <summary>
                /// Parameter property reading the parameter y, with IsReadOnly set here but not on
                /// y_Property, so the row's y value is exposed a second time through a read-only
                /// declaration.
                /// </summary>
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration indexLabel_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("indexLabel", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {
                            Parameter="y",
                            IsReadOnly=true,
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration TempCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("TempCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.B_TEMP3.@id.@y",
                        });
                
                /// <summary>
                /// Reads B_TEMPLS per row, the node whose child count the outer No_TEMPLS and
                /// TEMPLS test.
                /// </summary>
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidTempCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidTempCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.B_TEMPLS.@id.@y",
                        });
                
                /// <summary>
                /// Reads B_PRES5 per row, paired with PressureUnits.
                /// </summary>
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration PressureCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("PressureCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.B_PRES5.@id.@y",
                        });
                
                /// <summary>
                /// Reads B_TEMPVS per row, paired with VaporTempUnits.
                /// </summary>
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporTempCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporTempCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.B_TEMPVS.@id.@y",
                        });
                
                /// <summary>
                /// Same path as TempCell, so both cells in a row read the same B_TEMP3 entry.
                /// </summary>
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration EquilTempCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("EquilTempCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.B_TEMP3.@id.@y",
                        });
                
                /// <summary>
                /// Reads DUTY3 per row, paired with HeatDutyUnits.
                /// </summary>
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration HeatDutyCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("HeatDutyCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.DUTY3.@id.@y",
                        });
                
                /// <summary>
                /// First of the three liquid-flow cells; their base paths LIQ_FLOW3, LIQ_FLOW6 and
                /// LIQ_FLOW8 match the Units group exactly.
                /// </summary>
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidFlowMoCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidFlowMoCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.LIQ_FLOW3.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidFlowMaCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidFlowMaCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.LIQ_FLOW6.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidFlowStCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidFlowStCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.LIQ_FLOW8.@id.@y",
                        });
                
                /// <summary>
                /// Vapor-flow cells on VAP_FLOW, VAP_FLOW4 and VAP_FLOW6.
                /// </summary>
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporFlowMoCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporFlowMoCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.VAP_FLOW.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporFlowMaCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporFlowMaCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.VAP_FLOW4.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporFlowStCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporFlowStCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.VAP_FLOW6.@id.@y",
                        });
                
                /// <summary>
                /// Feed cells start here, liquid, vapor then mixed, each matching its Units
                /// declaration's base path.
                /// </summary>
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidFeedMoCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidFeedMoCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.FEED_LFLOW.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidFeedMaCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidFeedMaCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.FEED_LFLOW3.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidFeedStCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidFeedStCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.FEED_LFLOW5.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporFeedMoCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporFeedMoCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.FEED_VFLOW.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporFeedMaCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporFeedMaCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.FEED_VFLOW3.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporFeedStCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporFeedStCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.FEED_VFLOW5.@id.@y",
                        });
                
                /// <summary>
                /// Mixed-feed cells use suffixes none, 4 and 6, as FEED_FLOW does in the Units
                /// group.
                /// </summary>
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MixedFeedMoCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MixedFeedMoCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.FEED_FLOW.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MixedFeedMaCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MixedFeedMaCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.FEED_FLOW4.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MixedFeedStCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MixedFeedStCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.FEED_FLOW6.@id.@y",
                        });
                
                /// <summary>
                /// Product cells, liquid then vapor, on PROD_LFLOW and PROD_VFLOW with suffixes
                /// none, 3 and 5.
                /// </summary>
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidProductMoCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidProductMoCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.PROD_LFLOW.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidProductMaCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidProductMaCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.PROD_LFLOW3.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidProductStCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidProductStCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.PROD_LFLOW5.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporProductMoCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporProductMoCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.PROD_VFLOW.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporProductMaCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporProductMaCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.PROD_VFLOW3.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporProductStCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporProductStCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.PROD_VFLOW5.@id.@y",
                        });
                
                /// <summary>
                /// Enthalpy cells on LIQ_ENTH and VAP_ENTH, with no Mo, Ma or St variants.
                /// </summary>
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LiquidEnthalpyCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("LiquidEnthalpyCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.LIQ_ENTH.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration VaporEnthalpyCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("VaporEnthalpyCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.VAP_ENTH.@id.@y",
                        });
                
                /// <summary>
                /// Organic cells: L1_FLOW for Mo, then VAP_FLOW_MS2 and VAP_FLOW_VL2, the same base
                /// paths as OrganicFlowMoUnits, OrganicFlowMaUnits and OrganicFlowStUnits.
                /// </summary>
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration OrganicFlowMoCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("OrganicFlowMoCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.L1_FLOW.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration OrganicFlowMaCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("OrganicFlowMaCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.VAP_FLOW_MS2.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration OrganicFlowStCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("OrganicFlowStCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.VAP_FLOW_VL2.@id.@y",
                        });
                
                /// <summary>
                /// Free-water cells: L2_FLOW, LIQ_FLOW_MS2 and LIQ_FLOW_VL2, matching the
                /// FreeWaterFlow Units declarations.
                /// </summary>
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration FreeWaterFlowMoCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("FreeWaterFlowMoCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.L2_FLOW.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration FreeWaterFlowMaCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("FreeWaterFlowMaCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.LIQ_FLOW_MS2.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration FreeWaterFlowStCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("FreeWaterFlowStCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.LIQ_FLOW_VL2.@id.@y",
                        });
                
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration OrganicEnthalpyCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("OrganicEnthalpyCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.L1_ENTH.@id.@y",
                        });
                
                /// <summary>
                /// Last cell declaration, on L2_ENTH, paired with FreeWaterEnthalpyUnits; a new
                /// quantity needs both a Units declaration and a cell declaration like this one.
                /// </summary>
                public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration FreeWaterEnthalpyCell_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("FreeWaterEnthalpyCell", typeof(MMPetrofrac_SProfi_TPFQ_ViewModel.SelectedView_VM.GridData_VM), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
                            DataPath="@main.Output.L2_ENTH.@id.@y",
                        });
                
                /// <summary>
                /// Returns the row's local y parameter; indexLabel reads the same parameter through
                /// its read-only declaration.
                /// </summary>
                public object y {
                    get {
                        return this.GetValue(y_Property);
                    }
                }
                
                /// <summary>
                /// Value of the read-only declaration whose Parameter is y.
                /// </summary>
                public object indexLabel {
                    get {
                        return this.GetValue(indexLabel_Property);
                    }
                }
                
                /// <summary>
                /// Per-row value from B_TEMP3 at this row's y.
                /// </summary>
                public object TempCell {
                    get {
                        return this.GetValue(TempCell_Property);
                    }
                }
                
                public object LiquidTempCell {
                    get {
                        return this.GetValue(LiquidTempCell_Property);
                    }
                }
                
                public object PressureCell {
                    get {
                        return this.GetValue(PressureCell_Property);
                    }
                }
                
                public object VaporTempCell {
                    get {
                        return this.GetValue(VaporTempCell_Property);
                    }
                }
                
                /// <summary>
                /// Returns GetValue for a declaration with the same path as TempCell, so both
                /// getters reflect the same entry.
                /// </summary>
                public object EquilTempCell {
                    get {
                        return this.GetValue(EquilTempCell_Property);
                    }
                }
                
                /// <summary>
                /// Per-row value from DUTY3, paired with the HeatDutyUnits getter.
                /// </summary>
                public object HeatDutyCell {
                    get {
                        return this.GetValue(HeatDutyCell_Property);
                    }
                }
                
                public object LiquidFlowMoCell {
                    get {
                        return this.GetValue(LiquidFlowMoCell_Property);
                    }
                }
                
                public object LiquidFlowMaCell {
                    get {
                        return this.GetValue(LiquidFlowMaCell_Property);
                    }
                }
                
                public object LiquidFlowStCell {
                    get {
                        return this.GetValue(LiquidFlowStCell_Property);
                    }
                }
                
                public object VaporFlowMoCell {
                    get {
                        return this.GetValue(VaporFlowMoCell_Property);
                    }
                }
                
                public object VaporFlowMaCell {
                    get {
                        return this.GetValue(VaporFlowMaCell_Property);
                    }
                }
                
                public object VaporFlowStCell {
                    get {
                        return this.GetValue(VaporFlowStCell_Property);
                    }
                }
                
                public object LiquidFeedMoCell {
                    get {
                        return this.GetValue(LiquidFeedMoCell_Property);
                    }
                }
                
                public object LiquidFeedMaCell {
                    get {
                        return this.GetValue(LiquidFeedMaCell_Property);
                    }
                }
                
                public object LiquidFeedStCell {
                    get {
                        return this.GetValue(LiquidFeedStCell_Property);
                    }
                }
                
                public object VaporFeedMoCell {
                    get {
                        return this.GetValue(VaporFeedMoCell_Property);
                    }
                }
                
                public object VaporFeedMaCell {
                    get {
                        return this.GetValue(VaporFeedMaCell_Property);
                    }
                }
                
                public object VaporFeedStCell {
                    get {
                        return this.GetValue(VaporFeedStCell_Property);
                    }
                }
                
                public object MixedFeedMoCell {
                    get {
                        return this.GetValue(MixedFeedMoCell_Property);
                    }
                }
                
                public object MixedFeedMaCell {
                    get {
                        return this.GetValue(MixedFeedMaCell_Property);
                    }
                }
                
                public object MixedFeedStCell {
                    get {
                        return this.GetValue(MixedFeedStCell_Property);
                    }
                }
                
                public object LiquidProductMoCell {
                    get {
                        return this.GetValue(LiquidProductMoCell_Property);
                    }
                }
                
                public object LiquidProductMaCell {
                    get {
                        return this.GetValue(LiquidProductMaCell_Property);
                    }
                }
                
                public object LiquidProductStCell {
                    get {
                        return this.GetValue(LiquidProductStCell_Property);
                    }
                }
                
                public object VaporProductMoCell {
                    get {
                        return this.GetValue(VaporProductMoCell_Property);
                    }
                }
                
                public object VaporProductMaCell {
                    get {
                        return this.GetValue(VaporProductMaCell_Property);
                    }
                }
                
                public object VaporProductStCell {
                    get {
                        return this.GetValue(VaporProductStCell_Property);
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
                
                /// <summary>
                /// Per-row organic value from L1_FLOW; the Ma and St getters that follow read
                /// VAP_FLOW_MS2 and VAP_FLOW_VL2.
                /// </summary>
                public object OrganicFlowMoCell {
                    get {
                        return this.GetValue(OrganicFlowMoCell_Property);
                    }
                }
                
                public object OrganicFlowMaCell {
                    get {
                        return this.GetValue(OrganicFlowMaCell_Property);
                    }
                }
                
                public object OrganicFlowStCell {
                    get {
                        return this.GetValue(OrganicFlowStCell_Property);
                    }
                }
                
                public object FreeWaterFlowMoCell {
                    get {
                        return this.GetValue(FreeWaterFlowMoCell_Property);
                    }
                }
                
                public object FreeWaterFlowMaCell {
                    get {
                        return this.GetValue(FreeWaterFlowMaCell_Property);
                    }
                }
                
                public object FreeWaterFlowStCell {
                    get {
                        return this.GetValue(FreeWaterFlowStCell_Property);
                    }
                }
                
                public object OrganicEnthalpyCell {
                    get {
                        return this.GetValue(OrganicEnthalpyCell_Property);
                    }
                }
                
                /// <summary>
                /// Last getter, reading L2_ENTH at this row's y; like every other getter here it
                /// only passes its declaration to GetValue.
                /// </summary>
                public object FreeWaterEnthalpyCell {
                    get {
                        return this.GetValue(FreeWaterEnthalpyCell_Property);
                    }
                }
            }
        }
    }
}
