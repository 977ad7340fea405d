/*
 * Drives a heater's specification tab, where two linked combo boxes pick the pair of specified
 * variables, and keeps them in step with the single combined code stored at @main.Input.SPEC_OPT.
 * The item list of each combo is chosen by a selector from the other combo's value, or cut down to
 * the heat-stream pair when IsOpt2Enabled is false. IsOpt2Enabled is false when the HS(IN) port
 * path has children and HS(OUT) has none. UpdateComboboxes reads SPEC_OPT and writes both combo
 * values, and OnSubPropertyDataChanged maps a combo pair back to a code and writes it. The flags
 * _needUpdateVar and _needUpdateCombos keep these two paths from triggering each other. The tab
 * also declares value displays gated by existence flags, a YES/NO checkbox and a phase combo that
 * maps each choice onto three data values.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using MMControlsResources = BelneLia.LanroVex.Localization.Properties.Resources;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heater
{
    /// <summary>
    /// Every bindable member follows one pattern: a static CxvPropertyDeclaration registered
    /// against this type, plus an instance getter that returns GetValue for that declaration. The
    /// only members that do not follow it are IsOpt2Enabled, IsInletStreamConnectedWithoutOutStream
    /// and the watch fields with their handlers.
    /// </summary>
    public class MMHeater_Input_Specif_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Cleared by UpdateComboboxes while it writes both combo values, so
        /// OnSubPropertyDataChanged ignores those writes instead of turning them straight back into
        /// a SPEC_OPT write. It is set back to true before that method returns.
        /// </summary>
        private bool _needUpdateVar = true;
        /// <summary>
        /// Cleared by OnSubPropertyDataChanged only around its own write of SPEC_OPT, so the
        /// SPEC_OPT watch handler does not call UpdateComboboxes and rewrite the combos the user
        /// has just changed.
        /// </summary>
        private bool _needUpdateCombos = true;
        /// <summary>
        /// The first combo's selected text is backed by the parameter "SpecOpt1". Every choice in
        /// the first selector binds its SelectedItem to "cboSpecOpt_var1.Value", and
        /// UpdateComboboxes writes that same path.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOpt_var1_Property = CxvPropertyDeclaration.Register(
            "cboSpecOpt_var1", typeof(MMHeater_Input_Specif_ViewModel),
            new CxvParameterProperty() {Parameter = "SpecOpt1" });
        /// <summary>
        /// The returned object is the data GetValue builds for the declaration. The selector
        /// conditions and view paths work on its Value sub-property, not on this object.
        /// </summary>
        public object cboSpecOpt_var1 => GetValue(cboSpecOpt_var1_Property);
        /// <summary>
        /// The second combo's selected text is backed by the parameter "SpecOpt2". UpdateComboboxes
        /// reads this parameter through ResolveParameter to decide which combo it must write first.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOpt_var2_Property = CxvPropertyDeclaration.Register(
            "cboSpecOpt_var2", typeof(MMHeater_Input_Specif_ViewModel),
            new CxvParameterProperty() {Parameter = "SpecOpt2" });
        /// <summary>
        /// The second combo's value is read through the same GetValue pattern.
        /// OnSubPropertyDataChanged reacts when its Value sub-property changes.
        /// </summary>
        public object cboSpecOpt_var2 => GetValue(cboSpecOpt_var2_Property);
        /// <summary>
        /// The first combo's item list is picked from five choices. Each choice has conditions
        /// joined by its Operator. One choice tests the enable flag, and the other four test which
        /// text the second combo holds. Every list holds exactly the partners that
        /// OnSubPropertyDataChanged can map to a code for that second value. Because of this, a
        /// pair the user can pick in the combos normally has a SPEC_OPT code.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOpt_AdvCollection1_Property = CxvPropertyDeclaration.Register(
            "cboSpecOpt_AdvCollection1", typeof(MMHeater_Input_Specif_ViewModel),
            new CxvPropertySelector()
            {
                Choices =
                {
                    new CxvPropertyChoice()
                    {
                        // This choice has a single AndAlso test, so it holds just when
                        // IsOpt2Enabled.Value is false. It then offers the four values that the
                        // second combo can pair with "Inlet heat stream": Temperature (TQ),
                        // Pressure (PQ), Temperature change (DTQ) and the pressure-drop parameter
                        // (DPPARMQ).
                        Conditions =
                        {
                            new CxvLogicalTest()
                            {
                                // This path reads the Value of the CxvManualVariableData that
                                // IsOpt2Enabled creates. That Value is the negation of
                                // IsInletStreamConnectedWithoutOutStream.
                                PropertyPath = "IsOpt2Enabled.Value",
                                Value = false
                            }
                        },
                        Operator = CxvLogicalOperator.AndAlso,
                        Property = new CxvAdvCollectionProperty()
                        {
                            UseItemsCollection = true,
                            Items =
                            {
                                new CxvAdvCollectionItem() {Display = "Temperature", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature"} ,
                                new CxvAdvCollectionItem() {Display = "Pressure", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Pressure"} ,
                                new CxvAdvCollectionItem() {Display = "Temperature change", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature_Change"} ,
                                new CxvAdvCollectionItem() {Display = "Pressure-drop correlation parameter", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Pressuredrop_Correlation_Parameter"} ,
                            },
                            SelectedItemBinding = "cboSpecOpt_var1.Value"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Conditions =
                        {
                            new CxvLogicalTest()
                            {
                                // This choice is used when the second combo shows Temperature or
                                // Temperature change; the two tests are joined with OrElse. Each
                                // item pairs with one of these in the code table. For example,
                                // second "Temperature" with first "Pressure" gives TP, and second
                                // "Temperature change" with first "Duty" gives DTD.
                                PropertyPath = "cboSpecOpt_var2.Value",
                                Value = "Temperature"
                            },
                            new CxvLogicalTest()
                            {
                                PropertyPath = "cboSpecOpt_var2.Value",
                                Value = "Temperature change"
                            }
                        },
                        Operator = CxvLogicalOperator.OrElse,
                        Property = new CxvAdvCollectionProperty()
                        {
                            UseItemsCollection = true,
                            Items =
                            {
                                new CxvAdvCollectionItem() {Display = "Pressure", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Pressure"} ,
                                new CxvAdvCollectionItem() {Display = "Duty", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Duty"} ,
                                new CxvAdvCollectionItem() {Display = "Vapor fraction", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Vapor_Fraction"} ,
                                new CxvAdvCollectionItem() {Display = "Pressure-drop correlation parameter", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Pressuredrop_Correlation_Parameter"} ,
                            },
                            SelectedItemBinding = "cboSpecOpt_var1.Value"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Conditions =
                        {
                            new CxvLogicalTest()
                            {
                                // This choice is used when the second combo shows Pressure or the
                                // pressure-drop parameter. It offers the widest list, six items.
                                // Superheating and subcooling appear only here, because their
                                // codes (PDEGSUP, PDEGSUB, DEGSUPDPPARM, DEGSUBDPPARM) always pair
                                // them with one of these two values.
                                PropertyPath = "cboSpecOpt_var2.Value",
                                Value = "Pressure",
                            },
                            new CxvLogicalTest()
                            {
                                PropertyPath = "cboSpecOpt_var2.Value",
                                Value = "Pressure-drop correlation parameter"
                            }
                        },
                        Operator = CxvLogicalOperator.OrElse,
                        Property = new CxvAdvCollectionProperty()
                        {
                            UseItemsCollection = true,
                            Items =
                            {
                                new CxvAdvCollectionItem() {Display = "Temperature", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature"} ,
                                new CxvAdvCollectionItem() {Display = "Temperature change", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature_Change"} ,
                                new CxvAdvCollectionItem() {Display = "Duty", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Duty"} ,
                                new CxvAdvCollectionItem() {Display = "Vapor fraction", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Vapor_Fraction"} ,
                                new CxvAdvCollectionItem() {Display = "Degrees of superheating", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Degrees_Superheating"} ,
                                new CxvAdvCollectionItem() {Display = "Degrees of subcooling", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Degrees_Subcooling"} ,
                            },
                            SelectedItemBinding = "cboSpecOpt_var1.Value"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Conditions =
                        {
                            new CxvLogicalTest()
                            {
                                // This choice is used when the second combo shows Duty or Vapor
                                // fraction. Duty and Vapor fraction are both left out of the list,
                                // so the pair Duty/Vapor fraction cannot be chosen, and the code
                                // table has no entry for it either.
                                PropertyPath = "cboSpecOpt_var2.Value",
                                Value = "Duty"
                            },
                            new CxvLogicalTest()
                            {
                                PropertyPath = "cboSpecOpt_var2.Value",
                                Value = "Vapor fraction"
                            }
                        },
                        Operator = CxvLogicalOperator.OrElse,
                        Property = new CxvAdvCollectionProperty()
                        {
                            UseItemsCollection = true,
                            Items =
                            {
                                new CxvAdvCollectionItem() {Display = "Pressure", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Pressure"} ,
                                new CxvAdvCollectionItem() {Display = "Temperature", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature"} ,
                                new CxvAdvCollectionItem() {Display = "Temperature change", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature_Change"} ,
                                new CxvAdvCollectionItem() {Display = "Pressure-drop correlation parameter", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Pressuredrop_Correlation_Parameter"},
                            },
                            SelectedItemBinding = "cboSpecOpt_var1.Value"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Conditions =
                        {
                            new CxvLogicalTest()
                            {
                                // This choice is used when the second combo shows superheating or
                                // subcooling. It offers only Pressure and the pressure-drop
                                // parameter, which are the two partners those values have in the
                                // code table.
                                PropertyPath = "cboSpecOpt_var2.Value",
                                Value = "Degrees of superheating",
                            },
                            new CxvLogicalTest()
                            {
                                PropertyPath = "cboSpecOpt_var2.Value",
                                Value = "Degrees of subcooling",
                            }
                        },
                        Operator = CxvLogicalOperator.OrElse,
                        Property = new CxvAdvCollectionProperty()
                        {
                            UseItemsCollection = true,
                            Items =
                            {
                                new CxvAdvCollectionItem() {Display = "Pressure", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Pressure"} ,
                                new CxvAdvCollectionItem() {Display = "Pressure-drop correlation parameter", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Pressuredrop_Correlation_Parameter"} ,
                            },
                            SelectedItemBinding = "cboSpecOpt_var1.Value"
                        }
                    }
                }
            });
        /// <summary>
        /// The duty-change handler raises a change for this name when a heat port's child count
        /// changes. Bindings then read the getter again and the selector re-evaluates its choices.
        /// </summary>
        public object cboSpecOpt_AdvCollection1 => GetValue(cboSpecOpt_AdvCollection1_Property);
        /// <summary>
        /// This selector mirrors the first one for the second combo. Its conditions test
        /// cboSpecOpt_var1.Value, its items use the var2 resource keys, and every list binds to
        /// "cboSpecOpt_var2.Value".
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOpt_AdvCollection2_Property = CxvPropertyDeclaration.Register(
            "cboSpecOpt_AdvCollection2", typeof(MMHeater_Input_Specif_ViewModel),
            new CxvPropertySelector()
            {
                Choices =
                {
                    new CxvPropertyChoice()
                    {
                        // When IsOpt2Enabled.Value is false, the second combo offers only "Inlet
                        // heat stream". Any pair picked in that state then maps to one of the
                        // codes that end in Q.
                        Conditions =
                        {
                            new CxvLogicalTest()
                            {
                                PropertyPath = "IsOpt2Enabled.Value",
                                Value = false
                            }
                        },
                        Operator = CxvLogicalOperator.AndAlso,
                        Property = new CxvAdvCollectionProperty()
                        {
                            UseItemsCollection = true,
                            Items =
                            {
                                new CxvAdvCollectionItem() {Display = "Inlet heat stream", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Inlet_Heat_Stream"} ,
                            },
                            SelectedItemBinding = "cboSpecOpt_var2.Value"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Conditions =
                        {
                            new CxvLogicalTest()
                            {
                                // This choice is used when the first combo shows Temperature or
                                // Temperature change. For example, first "Temperature" with second
                                // "Vapor fraction" maps to TV.
                                PropertyPath = "cboSpecOpt_var1.Value",
                                Value = "Temperature"
                            },
                            new CxvLogicalTest()
                            {
                                PropertyPath = "cboSpecOpt_var1.Value",
                                Value = "Temperature change"
                            }
                        },
                        Operator = CxvLogicalOperator.OrElse,
                        Property = new CxvAdvCollectionProperty()
                        {
                            UseItemsCollection = true,
                            Items =
                            {
                                new CxvAdvCollectionItem() {Display = "Pressure", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure"} ,
                                new CxvAdvCollectionItem() {Display = "Duty", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Duty"} ,
                                new CxvAdvCollectionItem() {Display = "Vapor fraction", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction"} ,
                                new CxvAdvCollectionItem() {Display = "Pressure-drop correlation parameter", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressuredrop_Correlation_Parameter"} ,
                            },
                            SelectedItemBinding = "cboSpecOpt_var2.Value"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Conditions =
                        {
                            new CxvLogicalTest()
                            {
                                // This choice is used when the first combo shows Pressure or the
                                // pressure-drop parameter. It has the same six items as the
                                // matching choice in the first selector, so either combo can lead
                                // with Pressure.
                                PropertyPath = "cboSpecOpt_var1.Value",
                                Value = "Pressure",
                            },
                            new CxvLogicalTest()
                            {
                                PropertyPath = "cboSpecOpt_var1.Value",
                                Value = "Pressure-drop correlation parameter"
                            }
                        },
                        Operator = CxvLogicalOperator.OrElse,
                        Property = new CxvAdvCollectionProperty()
                        {
                            UseItemsCollection = true,
                            Items =
                            {
                                new CxvAdvCollectionItem() {Display = "Temperature", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature"} ,
                                new CxvAdvCollectionItem() {Display = "Temperature change", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature_Change"} ,
                                new CxvAdvCollectionItem() {Display = "Duty", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Duty"} ,
                                new CxvAdvCollectionItem() {Display = "Vapor fraction", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction"} ,
                                new CxvAdvCollectionItem() {Display = "Degrees of superheating", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Degrees_Superheating"} ,
                                new CxvAdvCollectionItem() {Display = "Degrees of subcooling", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Degrees_Subcooling"} ,
                            },
                            SelectedItemBinding = "cboSpecOpt_var2.Value"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Conditions =
                        {
                            new CxvLogicalTest()
                            {
                                // This choice is used when the first combo shows Duty or Vapor
                                // fraction. Neither of those two appears in the list, for the same
                                // reason as in the first selector.
                                PropertyPath = "cboSpecOpt_var1.Value",
                                Value = "Duty"
                            },
                            new CxvLogicalTest()
                            {
                                PropertyPath = "cboSpecOpt_var1.Value",
                                Value = "Vapor fraction"
                            }
                        },
                        Operator = CxvLogicalOperator.OrElse,
                        Property = new CxvAdvCollectionProperty()
                        {
                            UseItemsCollection = true,
                            Items =
                            {
                                new CxvAdvCollectionItem() {Display = "Pressure", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure"} ,
                                new CxvAdvCollectionItem() {Display = "Temperature", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature"} ,
                                new CxvAdvCollectionItem() {Display = "Temperature change", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature_Change"} ,
                                new CxvAdvCollectionItem() {Display = "Pressure-drop correlation parameter", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressuredrop_Correlation_Parameter"} ,
                            },
                            SelectedItemBinding = "cboSpecOpt_var2.Value"
                        }
                    },
                    new CxvPropertyChoice()
                    {
                        Conditions =
                        {
                            new CxvLogicalTest()
                            {
                                // This choice is used when the first combo shows superheating or
                                // subcooling. The second combo can then only be Pressure or the
                                // pressure-drop parameter.
                                PropertyPath = "cboSpecOpt_var1.Value",
                                Value = "Degrees of superheating",
                            },
                            new CxvLogicalTest()
                            {
                                PropertyPath = "cboSpecOpt_var1.Value",
                                Value = "Degrees of subcooling",
                            }
                        },
                        Operator = CxvLogicalOperator.OrElse,
                        Property = new CxvAdvCollectionProperty()
                        {
                            UseItemsCollection = true,
                            Items =
                            {
                                new CxvAdvCollectionItem() {Display = "Pressure", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure"} ,
                                new CxvAdvCollectionItem() {Display = "Pressure-drop correlation parameter", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressuredrop_Correlation_Parameter"} ,
                            },
                            SelectedItemBinding = "cboSpecOpt_var2.Value"
                        }
                    }
                }
            });
        /// <summary>
        /// As with the first collection, the port-change handler raises a change for this name so
        /// that the item list is chosen again.
        /// </summary>
        public object cboSpecOpt_AdvCollection2 => GetValue(cboSpecOpt_AdvCollection2_Property);
        /// <summary>
        /// A new data object is built on every read; it is not cached. Worked case: HS(IN) has 1
        /// child and HS(OUT) has 0, so the inner property is true and Value is false. The first
        /// choice of both selectors then applies, and the second combo is limited to "Inlet heat
        /// stream".
        /// </summary>
        public object IsOpt2Enabled => new CxvManualVariableData() { Value = !IsInletStreamConnectedWithoutOutStream };
        /// <summary>
        /// Records the port paths that IsInletStreamConnectedWithoutOutStream read, so that a
        /// change on either path raises the handler below. The field is null whenever the last read
        /// recorded nothing.
        /// </summary>
        private CxvPropertyWatch varHSDependencies;
        /// <summary>
        /// Each read rebuilds the dependency watch as a side effect. Reading it therefore also
        /// re-arms the notification that later refreshes the enable flag and both item lists.
        /// </summary>
        public bool IsInletStreamConnectedWithoutOutStream
        {
            get
            {
                // The handler is detached before the watch is cleared or replaced. Each read
                // attaches it again further down, so repeated reads do not stack subscriptions on
                // one watch.
                if (varHSDependencies != null)
                    varHSDependencies.PropertyDependencyChanged -= varHSDependencies_PropertyDependencyChangedHandler;

                // An existing watch is reused after Clear; otherwise a new one is made. Either way
                // it starts empty before the two reads below fill it.
                if (varHSDependencies != null)
                    varHSDependencies.Clear();
                else
                    varHSDependencies = new CxvPropertyWatch();

                // Passing the watch as the last argument is what fills it; the IsEmpty check
                // further down depends on this. ValueToInt32 gives a nullable result, so a missing
                // or unconvertible count stays null rather than becoming 0.
                var inChild = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Ports.HS(IN)", "child_count", null, varHSDependencies));
                var optChild = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Ports.HS(OUT)", "child_count", null, varHSDependencies));

                // The handler is attached only when at least one path was recorded. With nothing
                // recorded the watch is set to null, and the next read creates a fresh one.
                if (!varHSDependencies.IsEmpty)
                    varHSDependencies.PropertyDependencyChanged += varHSDependencies_PropertyDependencyChangedHandler;
                else
                    varHSDependencies = null;

                // The result is true only for an inlet count above zero with an outlet count that
                // is null or zero. For example, in=2 and out=null gives true; in=1 and out=1 gives
                // false; in=null gives false whatever the outlet is.
                return inChild.HasValue && inChild.Value > 0 &&
                    (!optChild.HasValue || optChild.Value == 0);
            }
        }
        /// <summary>
        /// Holds the single delegate instance used for both += and -= on varHSDependencies.
        /// </summary>
        private EventHandler _varHSDependencies_PropertyDependencyChangedHandler;
        /// <summary>
        /// The lambda is built only on the first read and returned from the cache afterwards.
        /// Detaching and attaching therefore always work with the same delegate object.
        /// </summary>
        private EventHandler varHSDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_varHSDependencies_PropertyDependencyChangedHandler == null)
                    _varHSDependencies_PropertyDependencyChangedHandler = (e, p) =>
                    {
                        // Raised when a heat port connection changes, so bindings re-read the
                        // enable flag and both selectors' item lists.
                        OnPropertyChanged(nameof(IsOpt2Enabled));
                        OnPropertyChanged(nameof(cboSpecOpt_AdvCollection1));
                        OnPropertyChanged(nameof(cboSpecOpt_AdvCollection2));
                    };
                // Later calls return the cached delegate without building a new one.
                return _varHSDependencies_PropertyDependencyChangedHandler;
            }
        }
        public static readonly CxvPropertyDeclaration lbtu_Temp_Display_Property = CxvPropertyDeclaration.Register(
            "lbtu_Temp_Display", typeof(MMHeater_Input_Specif_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.Input.TEMP", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXISTT" } });
        /// <summary>
        /// Getter for the temperature display data, through GetValue like the others.
        /// </summary>
        public object lbtu_Temp_Display => GetValue(lbtu_Temp_Display_Property);
        public static readonly CxvPropertyDeclaration lbtu_Pres_Display_Property = CxvPropertyDeclaration.Register(
            "lbtu_Pres_Display", typeof(MMHeater_Input_Specif_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.Input.PRES", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXISTP" } });
        public object lbtu_Pres_Display => GetValue(lbtu_Pres_Display_Property);
        public static readonly CxvPropertyDeclaration lbtu_Duty_Display_Property = CxvPropertyDeclaration.Register(
            "lbtu_Duty_Display", typeof(MMHeater_Input_Specif_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.Input.DUTY", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXISTD" } });
        public object lbtu_Duty_Display => GetValue(lbtu_Duty_Display_Property);
        public static readonly CxvPropertyDeclaration lbtu_VFrac_Display_Property = CxvPropertyDeclaration.Register(
            "lbtu_VFrac_Display", typeof(MMHeater_Input_Specif_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.Input.VFRAC", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXISTVF" } });
        public object lbtu_VFrac_Display => GetValue(lbtu_VFrac_Display_Property);
        public static readonly CxvPropertyDeclaration lbtu_Delt_Display_Property = CxvPropertyDeclaration.Register(
            "lbtu_Delt_Display", typeof(MMHeater_Input_Specif_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.Input.DELT", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXISTDT" } });
        public object lbtu_Delt_Display => GetValue(lbtu_Delt_Display_Property);
        public static readonly CxvPropertyDeclaration lbtu_DegSup_Display_Property = CxvPropertyDeclaration.Register(
            "lbtu_DegSup_Display", typeof(MMHeater_Input_Specif_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.Input.DEGSUP", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXISTSUP" } });
        public object lbtu_DegSup_Display => GetValue(lbtu_DegSup_Display_Property);
        public static readonly CxvPropertyDeclaration lbtu_DegSub_Display_Property = CxvPropertyDeclaration.Register(
            "lbtu_DegSub_Display", typeof(MMHeater_Input_Specif_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.Input.DEGSUB", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXISTSUB" } });
        public object lbtu_DegSub_Display => GetValue(lbtu_DegSub_Display_Property);
        /// <summary>
        /// Pressure-drop parameter display. The data path is DPPARM, and the enable flag is spelled
        /// EXISPDCP, not in the EXIST… form of the flags above.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtu_DPCP_Display_Property = CxvPropertyDeclaration.Register(
            "lbtu_DPCP_Display", typeof(MMHeater_Input_Specif_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.Input.DPPARM", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXISPDCP" } });
        public object lbtu_DPCP_Display => GetValue(lbtu_DPCP_Display_Property);
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register(
            "MMCheckBox1_var1", typeof(MMHeater_Input_Specif_ViewModel),
            new CxvBooleanProperty() { DataPath = "@main.Input.DPPARMOPT", TrueValue = "YES", FalseValue = "NO", DefaultValue = false, IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXISTDP" } });
        public object MMCheckBox1_var1 => GetValue(MMCheckBox1_var1_Property);
        /// <summary>
        /// The phase combo maps one displayed choice onto three data values at once: NPHASE, PHASE
        /// and BLKOPFREWAT. Each option lists the value it uses for every variable. For example,
        /// "Liquid-FreeWater" stands for NPHASE "1", PHASE "L" and BLKOPFREWAT "YES".
        /// </summary>
        public static readonly CxvPropertyDeclaration cboValPhase_MultiMap_Property = CxvPropertyDeclaration.Register(
            "cboValPhase_MultiMap", typeof(MMHeater_Input_Specif_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable() {Name = "cboValPhase_nphase", DataPath = "@main.Input.NPHASE"},
                    new CxvMultiMapVariable() {Name = "cboValPhase_phase", DataPath = "@main.Input.PHASE"},
                    new CxvMultiMapVariable() {Name = "cboValPhase_freewater", DataPath = "@main.Input.BLKOPFREWAT"}
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // The options differ only in their value tuples. "Liquid-Only",
                        // "Liquid-FreeWater" and "Liquid-DirtyWater" all use 1 and L and differ
                        // just in NO, YES or DIRTY. The multi-phase options leave PHASE without a
                        // Value.
                        Display = "Vapor-Only ", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
                        Value = "cboValPhase_MultiMapOption_1", Prompt = "Only a vapor phase exists.", PromptResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
                        Values =
                        {
                            new CxvMultiMapValue() {Variable = "cboValPhase_nphase", Value = "1"},
                            new CxvMultiMapValue() {Variable = "cboValPhase_phase", Value = "V"},
                            new CxvMultiMapValue() {Variable = "cboValPhase_freewater", Value = "NO"}
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Liquid-Only", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
                        Value = "cboValPhase_MultiMapOption_2", Prompt = "Only a single liquid phase exists.", PromptResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
                        Values =
                        {
                            new CxvMultiMapValue() {Variable = "cboValPhase_nphase", Value = "1"},
                            new CxvMultiMapValue() {Variable = "cboValPhase_phase", Value = "L"},
                            new CxvMultiMapValue() {Variable = "cboValPhase_freewater", Value = "NO"}
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Solid-Only", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Solid_Only",
                        Value = "cboValPhase_MultiMapOption_3", Prompt = "Only pure salts (electrolytes) or solids exist.", PromptResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e",
                        Values =
                        {
                            new CxvMultiMapValue() {Variable = "cboValPhase_nphase", Value = "1"},
                            new CxvMultiMapValue() {Variable = "cboValPhase_phase", Value = "S"},
                            new CxvMultiMapValue() {Variable = "cboValPhase_freewater", Value = "NO"}
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Vapor-Liquid", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                        Value = "cboValPhase_MultiMapOption_4", Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.", PromptResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered",
                        Values =
                        {
                            new CxvMultiMapValue() {Variable = "cboValPhase_nphase", Value = "2"},
                            new CxvMultiMapValue() {Variable = "cboValPhase_phase"},
                            new CxvMultiMapValue() {Variable = "cboValPhase_freewater", Value = "NO"}
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Vapor-Liquid-Liquid", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                        Value = "cboValPhase_MultiMapOption_5", Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculatons.", PromptResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are",
                        Values =
                        {
                            new CxvMultiMapValue() {Variable = "cboValPhase_nphase", Value = "3"},
                            new CxvMultiMapValue() {Variable = "cboValPhase_phase"},
                            new CxvMultiMapValue() {Variable = "cboValPhase_freewater", Value = "NO"}
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Liquid-FreeWater", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater",
                        Value = "cboValPhase_MultiMapOption_6", Prompt = "2 liquid phases (organic and pure water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a",
                        Values =
                        {
                            new CxvMultiMapValue() {Variable = "cboValPhase_nphase", Value = "1"},
                            new CxvMultiMapValue() {Variable = "cboValPhase_phase", Value = "L"},
                            new CxvMultiMapValue() {Variable = "cboValPhase_freewater", Value = "YES"}
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Vapor-Liquid-FreeWater", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
                        Value = "cboValPhase_MultiMapOption_7", Prompt = "3 phases (vapor, organic, and pure water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__",
                        Values =
                        {
                            new CxvMultiMapValue() {Variable = "cboValPhase_nphase", Value = "2"},
                            new CxvMultiMapValue() {Variable = "cboValPhase_phase"},
                            new CxvMultiMapValue() {Variable = "cboValPhase_freewater", Value = "YES"}
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Liquid-DirtyWater", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater",
                        Value = "cboValPhase_MultiMapOption_8", Prompt = "2 liquid phases (organic and dirty water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__",
                        Values =
                        {
                            new CxvMultiMapValue() {Variable = "cboValPhase_nphase", Value = "1"},
                            new CxvMultiMapValue() {Variable = "cboValPhase_phase", Value = "L"},
                            new CxvMultiMapValue() {Variable = "cboValPhase_freewater", Value = "DIRTY"}
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Vapor-Liquid-DirtyWater", DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
                        Value = "cboValPhase_MultiMapOption_9", Prompt = "3 phases (vapor, organic, and dirty water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_",
                        Values =
                        {
                            new CxvMultiMapValue() {Variable = "cboValPhase_nphase", Value = "2"},
                            new CxvMultiMapValue() {Variable = "cboValPhase_phase"},
                            new CxvMultiMapValue() {Variable = "cboValPhase_freewater", Value = "DIRTY"}
                        }
                    }
                }
            }
        );
        /// <summary>
        /// Getter for the phase combo data built from the multi-map declaration above.
        /// </summary>
        public object cboValPhase_MultiMap => GetValue(cboValPhase_MultiMap_Property);
        /// <summary>
        /// Records the SPEC_OPT path read in UpdateComboboxes, so that an outside change to the
        /// code refreshes both combos. It is null when nothing was recorded.
        /// </summary>
        private CxvPropertyWatch varOptDependencies;
        private EventHandler _varOptDependencies_PropertyDependencyChangedHandler;
        /// <summary>
        /// The delegate is cached in the same way as the port handler, so that UpdateComboboxes
        /// attaches and detaches one instance.
        /// </summary>
        private EventHandler varOptDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_varOptDependencies_PropertyDependencyChangedHandler == null)
                    _varOptDependencies_PropertyDependencyChangedHandler = (e, p) => {
                        // The refresh is skipped while OnSubPropertyDataChanged is writing
                        // SPEC_OPT itself. Otherwise the code it just wrote would be read straight
                        // back into the combos it came from.
                        if (_needUpdateCombos)
                            UpdateComboboxes();
                    };
                // Returns the cached delegate once it has been built.
                return _varOptDependencies_PropertyDependencyChangedHandler;
            }
        }
        /// <summary>
        /// The combos are filled from SPEC_OPT only on the initial update. After that the SPEC_OPT
        /// watch handler calls UpdateComboboxes again. The fill runs before the base update.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
                UpdateComboboxes();
            base.OnUpdateData();
        }
        /// <summary>
        /// Reads the SPEC_OPT code and writes both combo values to match it. Along the way it
        /// re-arms the SPEC_OPT watch and raises the enable-flag change. Its combo writes are not
        /// fed back into SPEC_OPT, because _needUpdateVar is false while they run.
        /// </summary>
        private void UpdateComboboxes()
        {
            // The handler is detached first so the rebuild below cannot leave two subscriptions on
            // the same watch.
            if (varOptDependencies != null)
                varOptDependencies.PropertyDependencyChanged -= varOptDependencies_PropertyDependencyChangedHandler;

            // An existing watch is cleared and reused; otherwise a new one is created.
            if (varOptDependencies != null)
                varOptDependencies.Clear();
            else
                varOptDependencies = new CxvPropertyWatch();

            // Passing the watch records SPEC_OPT as a dependency, which is what later triggers the
            // handler.
            var specOpt = ExpandDataPathAndGet("@main.Input.SPEC_OPT", "value", null, varOptDependencies);

            // From here until the flag is reset, OnSubPropertyDataChanged skips the combo Value
            // changes that the view-path writes below cause.
            _needUpdateVar = false;
            // spec2 is the text the second combo holds now. Each case compares it to decide which
            // combo to overwrite first.
            var spec2 = ResolveParameter("SpecOpt2");
            // Each case writes one fixed pair of texts. A code not listed here, or an empty one,
            // matches no case. The combos are then left as they are, but the enable flag is still
            // raised and the watch is still re-armed.
            switch (CxsConverter.ValueToString(specOpt))
            {
                // The write order keeps each combo's list able to hold the value it receives. If
                // the second combo shows Temperature, the first combo's list has no Temperature.
                // So the second is switched to Pressure first, which changes the first list to one
                // that includes Temperature, and only then is the first set to Temperature.
                case "TP":
                    // Example: SPEC_OPT "TP" with spec2 "Temperature" takes this branch. The
                    // result is second = "Pressure" and first = "Temperature".
                    if (CxsConverter.ValueToString(spec2) == "Temperature")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                    }
                    else
                    {
                        // Here the second combo does not show Temperature, so the first combo can
                        // be set first. Then the second combo's list, now chosen by Temperature,
                        // contains Pressure.
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure");
                    }
                    break;
                // TV puts Temperature in the first combo and Vapor fraction in the second. The
                // order rule is the same as for TP.
                case "TV":
                    if (CxsConverter.ValueToString(spec2) == "Temperature")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor fraction");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor fraction");
                    }
                    break;
                // TD puts Temperature in the first combo and Duty in the second.
                case "TD":
                    if (CxsConverter.ValueToString(spec2) == "Temperature")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
                    }
                    break;
                // TDPPARM puts Temperature in the first combo and the pressure-drop correlation
                // parameter in the second.
                case "TDPPARM":
                    if (CxsConverter.ValueToString(spec2) == "Temperature")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure-drop correlation parameter");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure-drop correlation parameter");
                    }
                    break;
                // TQ puts "Inlet heat stream" in the second combo. That text appears in the second
                // combo's list only under the choice taken when IsOpt2Enabled.Value is false.
                case "TQ":
                    if (CxsConverter.ValueToString(spec2) == "Temperature")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
                    }
                    break;
                // The codes that start with P use the same pattern, keyed on whether the second
                // combo already shows "Pressure".
                case "PV":
                    if (CxsConverter.ValueToString(spec2) == "Pressure")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor fraction");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor fraction");
                    }
                    break;
                // PD puts Pressure in the first combo and Duty in the second.
                case "PD":
                    if (CxsConverter.ValueToString(spec2) == "Pressure")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
                    }
                    break;
                // PDT puts Pressure in the first combo and Temperature change in the second.
                case "PDT":
                    if (CxsConverter.ValueToString(spec2) == "Pressure")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Temperature change");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Temperature change");
                    }
                    break;
                // PDEGSUP puts Pressure in the first combo and superheating in the second. The
                // first selector offers superheating only when the second shows Pressure or the
                // pressure-drop parameter.
                case "PDEGSUP":
                    if (CxsConverter.ValueToString(spec2) == "Pressure")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Degrees of superheating");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Degrees of superheating");
                    }
                    break;
                // PDEGSUB is the subcooling counterpart of PDEGSUP.
                case "PDEGSUB":
                    if (CxsConverter.ValueToString(spec2) == "Pressure")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Degrees of subcooling");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Degrees of subcooling");
                    }
                    break;
                // PQ puts Pressure in the first combo and the heat-stream entry in the second.
                case "PQ":
                    if (CxsConverter.ValueToString(spec2) == "Pressure")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
                    }
                    break;
                // VDPPARM puts Vapor fraction in the first combo and the pressure-drop parameter
                // in the second, keyed on spec2 showing Vapor fraction.
                case "VDPPARM":
                    if (CxsConverter.ValueToString(spec2) == "Vapor fraction")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure-drop correlation parameter");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Vapor fraction");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Vapor fraction");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure-drop correlation parameter");
                    }
                    break;
                // DDPPARM puts Duty in the first combo and the pressure-drop parameter in the
                // second. In this case the branch taken when spec2 shows Duty writes the first
                // combo before the second.
                case "DDPPARM":
                    if (CxsConverter.ValueToString(spec2) == "Duty")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Duty");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure-drop correlation parameter");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure-drop correlation parameter");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Duty");
                    }
                    break;
                // The codes that start with DT put Temperature change in the first combo and test
                // spec2 against that text.
                case "DTV":
                    if (CxsConverter.ValueToString(spec2) == "Temperature change")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor fraction");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature change");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature change");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor fraction");
                    }
                    break;
                // DTD puts Temperature change in the first combo and Duty in the second.
                case "DTD":
                    if (CxsConverter.ValueToString(spec2) == "Temperature change")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature change");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature change");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
                    }
                    break;
                // DTDPPARM puts Temperature change in the first combo and the pressure-drop
                // parameter in the second.
                case "DTDPPARM":
                    if (CxsConverter.ValueToString(spec2) == "Temperature change")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure-drop correlation parameter");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature change");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature change");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure-drop correlation parameter");
                    }
                    break;
                // DTQ puts Temperature change in the first combo and the heat-stream entry in the
                // second.
                case "DTQ":
                    if (CxsConverter.ValueToString(spec2) == "Temperature change")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature change");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature change");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
                    }
                    break;
                // DEGSUPDPPARM puts superheating in the first combo and the pressure-drop
                // parameter in the second.
                case "DEGSUPDPPARM":
                    if (CxsConverter.ValueToString(spec2) == "Degrees of superheating")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure-drop correlation parameter");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Degrees of superheating");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Degrees of superheating");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure-drop correlation parameter");
                    }
                    break;
                // DEGSUBDPPARM puts subcooling in the first combo and the pressure-drop parameter
                // in the second.
                case "DEGSUBDPPARM":
                    if (CxsConverter.ValueToString(spec2) == "Degrees of subcooling")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure-drop correlation parameter");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Degrees of subcooling");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Degrees of subcooling");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure-drop correlation parameter");
                    }
                    break;
                // DPPARMQ puts the pressure-drop parameter in the first combo and the heat-stream
                // entry in the second.
                case "DPPARMQ":
                    if (CxsConverter.ValueToString(spec2) == "Pressure-drop correlation parameter")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure-drop correlation parameter");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure-drop correlation parameter");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
                    }
                    break;
            };

            // Raising this change makes bindings read the enable flag again. Reading it rebuilds
            // the port watch, and the selectors then re-check their first choices.
            OnPropertyChanged(nameof(IsOpt2Enabled));

            // The writes are finished, so user edits to either combo once again lead to a SPEC_OPT
            // update.
            _needUpdateVar = true;

            // The handler is attached only when the SPEC_OPT read above was recorded. Otherwise
            // the watch is dropped, and the next call creates a new one.
            if (!varOptDependencies.IsEmpty)
                varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
            else
                varOptDependencies = null;
        }
        /// <summary>
        /// The reverse path: when either combo's Value changes, the two selected items are mapped
        /// to a SPEC_OPT code, which is written only if it differs from the stored one. The base
        /// method is called for every change, including those this override ignores.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Reacts only to the Value sub-property of the two combos, and only while
            // _needUpdateVar is true. Changes written by UpdateComboboxes therefore pass straight
            // to the base method.
            if (pd.Name == "cboSpecOpt_var1" || pd.Name == "cboSpecOpt_var2")
                if (subPropertyName == "Value" && _needUpdateVar)
                {
                    // The collections' data is read to get each combo's current SelectedItem. Both
                    // combos are needed, because the code depends on the pair and not on the combo
                    // that changed.
                    var cb1 = cboSpecOpt_AdvCollection1 as CxvAdvCollectionPropertyData;
                    var cb2 = cboSpecOpt_AdvCollection2 as CxvAdvCollectionPropertyData;
                    // newSpecOpt stays null when the pair has no entry below. In that case nothing
                    // is written.
                    string newSpecOpt = null;

                    // Each test accepts either the English text or the localized resource string,
                    // so the match works whichever form the item carries. Example: Temperature
                    // with Pressure gives TP, and Temperature with Inlet heat stream gives TQ.
                    if (cb1.SelectedItem.Equals("Temperature") || cb1.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature))
                    {
                        if (cb2.SelectedItem.Equals("Pressure") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure))
                        { newSpecOpt = "TP"; }
                        else if (cb2.SelectedItem.Equals("Inlet heat stream") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Inlet_Heat_Stream))
                        { newSpecOpt = "TQ"; }
                        else if (cb2.SelectedItem.Equals("Vapor fraction") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction))
                        { newSpecOpt = "TV"; }
                        else if (cb2.SelectedItem.Equals("Duty") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Duty))
                        { newSpecOpt = "TD"; }
                        else if (cb2.SelectedItem.Equals("Pressure-drop correlation parameter") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressuredrop_Correlation_Parameter))
                        { newSpecOpt = "TDPPARM"; }
                    }
                    else if (cb1.SelectedItem.Equals("Pressure") || cb1.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Pressure))
                    {
                        // With Pressure first, Temperature second maps to TP as well. The code
                        // therefore does not depend on which combo holds which value, and the same
                        // holds for the other shared codes such as PV and TD.
                        if (cb2.SelectedItem.Equals("Temperature") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature))
                        { newSpecOpt = "TP"; }
                        else if (cb2.SelectedItem.Equals("Inlet heat stream") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Inlet_Heat_Stream))
                        { newSpecOpt = "PQ"; }
                        else if (cb2.SelectedItem.Equals("Vapor fraction") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction))
                        { newSpecOpt = "PV"; }
                        else if (cb2.SelectedItem.Equals("Duty") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Duty))
                        { newSpecOpt = "PD"; }
                        else if (cb2.SelectedItem.Equals("Temperature change") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature_Change))
                        { newSpecOpt = "PDT"; }
                        else if (cb2.SelectedItem.Equals("Degrees of superheating") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Degrees_Superheating))
                        { newSpecOpt = "PDEGSUP"; }
                        else if (cb2.SelectedItem.Equals("Degrees of subcooling") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Degrees_Subcooling))
                        { newSpecOpt = "PDEGSUB"; }
                    }
                    else if (cb1.SelectedItem.Equals("Duty") || cb1.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Duty))
                    {
                        // Duty in the first combo pairs with Temperature, Pressure, Temperature
                        // change or the pressure-drop parameter, giving TD, PD, DTD or DDPPARM.
                        if (cb2.SelectedItem.Equals("Temperature") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature))
                        { newSpecOpt = "TD"; }
                        else if (cb2.SelectedItem.Equals("Pressure") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure))
                        { newSpecOpt = "PD"; }
                        else if (cb2.SelectedItem.Equals("Temperature change") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature_Change))
                        { newSpecOpt = "DTD"; }
                        else if (cb2.SelectedItem.Equals("Pressure-drop correlation parameter") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressuredrop_Correlation_Parameter))
                        { newSpecOpt = "DDPPARM"; }
                    }
                    else if (cb1.SelectedItem.Equals("Vapor fraction") || cb1.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Vapor_Fraction))
                    {
                        // Vapor fraction in the first combo gives TV, PV, DTV or VDPPARM. No pair
                        // of Vapor fraction with Duty is mapped.
                        if (cb2.SelectedItem.Equals("Temperature") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature))
                        { newSpecOpt = "TV"; }
                        else if (cb2.SelectedItem.Equals("Pressure") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure))
                        { newSpecOpt = "PV"; }
                        else if (cb2.SelectedItem.Equals("Temperature change") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature_Change))
                        { newSpecOpt = "DTV"; }
                        else if (cb2.SelectedItem.Equals("Pressure-drop correlation parameter") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressuredrop_Correlation_Parameter))
                        { newSpecOpt = "VDPPARM"; }
                    }
                    else if (cb1.SelectedItem.Equals("Temperature change") || cb1.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Temperature_Change))
                    {
                        // Temperature change in the first combo gives PDT, DTQ, DTV, DTD or
                        // DTDPPARM, depending on the second combo.
                        if (cb2.SelectedItem.Equals("Pressure") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure))
                        { newSpecOpt = "PDT"; }
                        else if (cb2.SelectedItem.Equals("Inlet heat stream") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Inlet_Heat_Stream))
                        { newSpecOpt = "DTQ"; }
                        else if (cb2.SelectedItem.Equals("Vapor fraction") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction))
                        { newSpecOpt = "DTV"; }
                        else if (cb2.SelectedItem.Equals("Duty") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Duty))
                        { newSpecOpt = "DTD"; }
                        else if (cb2.SelectedItem.Equals("Pressure-drop correlation parameter") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressuredrop_Correlation_Parameter))
                        { newSpecOpt = "DTDPPARM"; }
                    }
                    else if (cb1.SelectedItem.Equals("Pressure-drop correlation parameter") || cb1.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressuredrop_Correlation_Parameter))
                    {
                        // The pressure-drop parameter in the first combo has the most partners.
                        // For example, it gives DPPARMQ with Inlet heat stream and DEGSUBDPPARM
                        // with Degrees of subcooling.
                        if (cb2.SelectedItem.Equals("Temperature") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature))
                        { newSpecOpt = "TDPPARM"; }
                        else if (cb2.SelectedItem.Equals("Inlet heat stream") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Inlet_Heat_Stream))
                        { newSpecOpt = "DPPARMQ"; }
                        else if (cb2.SelectedItem.Equals("Vapor fraction") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Vapor_Fraction))
                        { newSpecOpt = "VDPPARM"; }
                        else if (cb2.SelectedItem.Equals("Duty") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Duty))
                        { newSpecOpt = "DDPPARM"; }
                        else if (cb2.SelectedItem.Equals("Temperature change") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Temperature_Change))
                        { newSpecOpt = "DTDPPARM"; }
                        else if (cb2.SelectedItem.Equals("Degrees of superheating") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Degrees_Superheating))
                        { newSpecOpt = "DEGSUPDPPARM"; }
                        else if (cb2.SelectedItem.Equals("Degrees of subcooling") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Degrees_Subcooling))
                        { newSpecOpt = "DEGSUBDPPARM"; }
                    }
                    else if (cb1.SelectedItem.Equals("Degrees of superheating") || cb1.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var1_Display_Degrees_Superheating))
                    {
                        // Superheating in the first combo maps only with Pressure (PDEGSUP) or the
                        // pressure-drop parameter (DEGSUPDPPARM).
                        if (cb2.SelectedItem.Equals("Pressure") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure))
                        { newSpecOpt = "PDEGSUP"; }
                        else if (cb2.SelectedItem.Equals("Pressure-drop correlation parameter") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressuredrop_Correlation_Parameter))
                        { newSpecOpt = "DEGSUPDPPARM"; }
                    }
                    else if (cb1.SelectedItem.Equals("Degrees of subcooling") || cb1.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Degrees_Subcooling))
                    {
                        // Subcooling in the first combo maps only with Pressure (PDEGSUB) or the
                        // pressure-drop parameter (DEGSUBDPPARM).
                        if (cb2.SelectedItem.Equals("Pressure") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressure))
                        { newSpecOpt = "PDEGSUB"; }
                        else if (cb2.SelectedItem.Equals("Pressure-drop correlation parameter") || cb2.SelectedItem.Equals(MMControlsResources.MMHeater_Input_Specif_ViewModel__cboSpecOpt_var2_Display_Pressuredrop_Correlation_Parameter))
                        { newSpecOpt = "DEGSUBDPPARM"; }
                    }

                    // The stored code is read without a watch argument, so this read adds no
                    // dependency.
                    var oldSpecOpt = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_OPT", "value"));
                    // A write happens only when a code was found and it differs from the stored
                    // one. For example, switching the combos from Temperature/Pressure to
                    // Pressure/Temperature leaves TP unchanged, so nothing is written.
                    if (!string.IsNullOrEmpty(newSpecOpt) && oldSpecOpt != newSpecOpt)
                    {
                        // The SPEC_OPT handler is suppressed around the write, so it does not call
                        // UpdateComboboxes and reorder the combos the user just set. The flag is
                        // restored right after the write.
                        _needUpdateCombos = false;
                        ExpandDataPathAndSet("@main.Input.SPEC_OPT", "value", newSpecOpt);
                        _needUpdateCombos = true;
                    }
                }
            // The base handler is always called, whether or not a code was written above.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
    }
}
