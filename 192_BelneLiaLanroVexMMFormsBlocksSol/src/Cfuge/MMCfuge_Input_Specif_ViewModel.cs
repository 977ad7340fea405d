/*
 * Declares the bindable view properties of an input tab for a solids separation block whose model
 * choices include perforated basket, decanter, disc and pusher. Each property ties a view name to
 * an engine data path, a view parameter, a multi-map option list or a group box whose enabled and
 * visible states follow logical tests on CC Nodes flags. The only logic keeps two linked
 * specification combos in step with the code stored in @main.Input.PHASEP_OPT. On the first data
 * update, UpdateComboboxes decodes that code into the SpecOpt1 and SpecOpt2 parameters and watches
 * the path. When the user changes a combo, OnSubPropertyDataChanged encodes the pair back into the
 * code. Two flags stop each direction from reacting to writes made by the other.
 */
using System;
using System.Linq;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using Color = System.Windows.Media.Color;
using PropertyChangedEventArgs = System.ComponentModel.PropertyChangedEventArgs;
using DataGridCellInfo = System.Windows.Controls.DataGridCellInfo;
using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxImage = System.Windows.MessageBoxImage;



namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cfuge
{
    /// <summary>
    /// Tab view model that is almost wholly declarative: static CxvPropertyDeclaration fields
    /// describe each binding, and read-only object properties expose them through GetValue. The
    /// name string passed to each Register call is what property paths such as
    /// "cboSpecOpt_var2.Value" and the pd.Name checks in OnSubPropertyDataChanged match against, so
    /// renaming a property means updating those strings too.
    /// </summary>
    public class MMCfuge_Input_Specif_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Cleared by UpdateComboboxes while it writes the combo parameters from PHASEP_OPT, so
        /// OnSubPropertyDataChanged ignores the resulting cboSpecOpt_var2 Value changes instead of
        /// writing a code straight back. It gates only the cboSpecOpt_var2 branch of that check.
        /// </summary>
        private bool _needUpdateVar = true;
        /// <summary>
        /// Cleared by OnSubPropertyDataChanged for the duration of its own write to PHASEP_OPT, so
        /// the property-watch handler does not rerun UpdateComboboxes and rearrange the combos the
        /// user has just set.
        /// </summary>
        private bool _needUpdateCombos = true;
        /// <summary>
        /// Every public property in this class follows the same pattern: a read-only getter that
        /// returns GetValue for the static declaration registered under the same name directly
        /// below it.
        /// </summary>
        public object lbtuRatRev_rateRev
        {
            get
            {
                return GetValue(lbtuRatRev_rateRev_Property);
            }
        }
        /// <summary>
        /// Plain variable binding to the REVS input. The grid rows below read its children by row
        /// id.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuRatRev_rateRev_Property = CxvPropertyDeclaration.Register(
            "lbtuRatRev_rateRev",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.REVS",
            });
        /// <summary>
        /// Exposes the DIAM input as a whole. The grid below also uses this path to decide how many
        /// rows it has.
        /// </summary>
        public object lbtuDia_diam
        {
            get
            {
                return GetValue(lbtuDia_diam_Property);
            }
        }
        /// <summary>
        /// Registered like the REVS binding, with no enable or visibility condition, so it follows
        /// the framework's default state.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDia_diam_Property = CxvPropertyDeclaration.Register(
            "lbtuDia_diam",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.DIAM",
            });
        /// <summary>
        /// Grid data for the specification table, one item per row.
        /// </summary>
        public object grdSpec_GridData
        {
            get
            {
                return GetValue(grdSpec_GridData_Property);
            }
        }
        public static readonly CxvPropertyDeclaration grdSpec_GridData_Property = CxvPropertyDeclaration.Register(
            "grdSpec_GridData",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(grdSpec_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    DataPath = "@main.Input.DIAM",
                    UseChildId = true,
                    Name = "rowid",
                },
            });
        /// <summary>
        /// Model-type combo. Its selected option is stored in a single engine variable.
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            get
            {
                return GetValue(MMComboBox1_MultiMap_Property);
            }
        }
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox1_MultiMap",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        // This Name is the key that every CxvMultiMapValue below refers to through
                        // its Variable field, so the two must match exactly.
                        Name = "MMComboBox1_var1",
                        DataPath = "@main.Input.TYPE",
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption
                    {
                        // An option's Value string only identifies the entry inside the view. The
                        // strings the engine sees are the ones in its Values list, so the odd
                        // numbering of these option identifiers has no effect on what is stored.
                        Display = "Solids separator",
                        DisplayResourceKey = "MMCfFilter_Input_Specif_ViewModel__cboModel_MultiMapOption_1",
                        Value = "MMComboBox1_MultiMapOption_5",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Choosing "Solids separator" stores SOLIDS-SEP in the TYPE
                                // variable. The other four options below store PERF-BASKET,
                                // DECANTER, DISC and PUSHER in the same way.
                                Variable = "MMComboBox1_var1",
                                Value = "SOLIDS-SEP",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Perforated basket",
                        DisplayResourceKey = "MMCfuge_Input_Specif_ViewModel__MMComboBox1_MultiMapOption_1",
                        Value = "MMComboBox1_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox1_var1",
                                Value = "PERF-BASKET",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Decanter",
                        DisplayResourceKey = "MMCfuge_Input_Specif_ViewModel__MMComboBox1_MultiMapOption_2",
                        Value = "MMComboBox1_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox1_var1",
                                Value = "DECANTER",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Disc",
                        DisplayResourceKey = "MMCfuge_Input_Specif_ViewModel__MMComboBox1_MultiMapOption_3",
                        Value = "MMComboBox1_MultiMapOption_3",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox1_var1",
                                Value = "DISC",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Pusher",
                        DisplayResourceKey = "MMCfuge_Input_Specif_ViewModel__MMComboBox1_MultiMapOption_4",
                        Value = "MMComboBox1_MultiMapOption_4",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox1_var1",
                                Value = "PUSHER",
                            },
                        },
                    },
                },
            });
        /// <summary>
        /// Number-of-stages field.
        /// </summary>
        public object MMLBUText1_var1
        {
            get
            {
                return GetValue(MMLBUText1_var1_Property);
            }
        }
        /// <summary>
        /// Bound to NSTAGE. It is editable only while the logical test on the CC Nodes flag
        /// NSTAGSET holds, so the engine-side flag, not this class, decides when the stage count
        /// may be entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText1_var1",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.NSTAGE",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.NSTAGSET",
                },
            });
        /// <summary>
        /// Height field bound to HEIGHT, with no condition attached.
        /// </summary>
        public object lbtuHeight_height
        {
            get
            {
                return GetValue(lbtuHeight_height_Property);
            }
        }
        /// <summary>
        /// Same plain variable-property pattern as REVS and DIAM.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHeight_height_Property = CxvPropertyDeclaration.Register(
            "lbtuHeight_height",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.HEIGHT",
            });
        /// <summary>
        /// Cake field, a plain binding to the CAKE input.
        /// </summary>
        public object lbtuFilCkSur_cake
        {
            get
            {
                return GetValue(lbtuFilCkSur_cake_Property);
            }
        }
        /// <summary>
        /// No enable condition, unlike the stage count above.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuFilCkSur_cake_Property = CxvPropertyDeclaration.Register(
            "lbtuFilCkSur_cake",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CAKE",
            });
        /// <summary>
        /// Liquid field, a plain binding to the LIQUID input.
        /// </summary>
        public object lbtuLiqSur_liquid
        {
            get
            {
                return GetValue(lbtuLiqSur_liquid_Property);
            }
        }
        /// <summary>
        /// Registered without conditions, like HEIGHT and CAKE.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLiqSur_liquid_Property = CxvPropertyDeclaration.Register(
            "lbtuLiqSur_liquid",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.LIQUID",
            });
        /// <summary>
        /// Optionset Specification
        /// </summary>
        public object fraSpec_state
        {
            // Read by the view to enable and show the specification frame that holds the two
            // linked combos.
            get
            {
                return GetValue(fraSpec_state_Property);
            }
        }
        /// <summary>
        /// Group box state with two independent tests: the frame is enabled by the CENTRSET flag
        /// and shown by the NSCUTEN flag. fraRatios_state below uses the same visibility flag, so
        /// the two frames appear and disappear together.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraSpec_state_Property = CxvPropertyDeclaration.Register(
            "fraSpec_state",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CENTRSET",
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.NSCUTEN",
                },
            });
        /// <summary>
        /// First specification choice, bound to view parameter SpecOpt1 rather than to an engine
        /// path.
        /// </summary>
        public object cboSpecOpt_var1
        {
            get
            {
                return GetValue(cboSpecOpt_var1_Property);
            }
        }
        /// <summary>
        /// Parameter properties hold view-side state. SpecOpt1 is the value that
        /// cboSpecphsep_AdvCollection1 selects through SelectedItemBinding and that
        /// UpdateComboboxes writes through "cboSpecOpt_var1.Value".
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOpt_var1_Property = CxvPropertyDeclaration.Register(
            "cboSpecOpt_var1",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "SpecOpt1",
            });
        /// <summary>
        /// Second specification choice, backed by view parameter SpecOpt2.
        /// </summary>
        public object cboSpecOpt_var2
        {
            get
            {
                return GetValue(cboSpecOpt_var2_Property);
            }
        }
        /// <summary>
        /// UpdateComboboxes reads SpecOpt2 directly with ResolveParameter to decide which member of
        /// a decoded pair stays in the second combo.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOpt_var2_Property = CxvPropertyDeclaration.Register(
            "cboSpecOpt_var2",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "SpecOpt2",
            });
        /// <summary>
        /// Item list for the first specification combo. Its contents depend on what the second
        /// combo holds.
        /// </summary>
        public object cboSpecphsep_AdvCollection1
        {
            get
            {
                return GetValue(cboSpecphsep_AdvCollection1_Property);
            }
        }
        /// <summary>
        /// Property selector: the choice whose conditions match the current cboSpecOpt_var2 value
        /// supplies the collection shown. Each list leaves out the option already taken by the
        /// other combo, so the user cannot pick the same specification twice.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecphsep_AdvCollection1_Property = CxvPropertyDeclaration.Register(
            "cboSpecphsep_AdvCollection1",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvPropertySelector
            {
                Choices = 
                {
                    new CxvPropertyChoice
                    {
                        // Each choice has one condition, so its Or operator has just one test to
                        // combine.
                        Conditions = 
                        {
                            new CxvLogicalTest
                            {
                                // Second combo holds "Fraction of solids to solid outlet": all
                                // three other options are offered, since codes SPLP, SPLL and SPSL
                                // all exist.
                                PropertyPath = "cboSpecOpt_var2.Value",
                                Value = "Fraction of solids to solid outlet",
                            },
                        },
                        Operator = CxvLogicalOperator.Or,
                        Property = new CxvAdvCollectionProperty
                        {
                            UseItemsCollection = true,
                            Items = 
                            {
                                new CxvAdvCollectionItem
                                {
                                    // The DisplayResourceKey names match the Resources members
                                    // that OnSubPropertyDataChanged compares SelectedItem against:
                                    // SP, LP, LL and SL. Changing a key here without changing
                                    // those comparisons breaks the encoding.
                                    Display = "Solid load of liquid outlet",
                                    DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Var",
                                    Prompt = "Solid load of liquid outlet.",
                                    PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Prompt",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display = "Liquid load of solid outlet",
                                    DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Var",
                                    Prompt = "Liquid load of solid outlet.",
                                    PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Prompt",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display = "Fraction of liquid to liquid outlet",
                                    DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var",
                                    Prompt = "Fraction of liquid to liquid outlet.",
                                    PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Prompt",
                                },
                            },
                            SelectedItemBinding = "cboSpecOpt_var1.Value",
                        },
                    },
                    new CxvPropertyChoice
                    {
                        Conditions = 
                        {
                            new CxvLogicalTest
                            {
                                // Second combo holds "Solid load of liquid outlet": only the
                                // solids-fraction and liquid-fraction options are offered. Liquid
                                // load of solid outlet is left out because no code pairs LP with
                                // LL.
                                PropertyPath = "cboSpecOpt_var2.Value",
                                Value = "Solid load of liquid outlet",
                            },
                        },
                        Operator = CxvLogicalOperator.Or,
                        Property = new CxvAdvCollectionProperty
                        {
                            UseItemsCollection = true,
                            Items = 
                            {
                                new CxvAdvCollectionItem
                                {
                                    // Selecting solids fraction here gives the pair SP and LP,
                                    // which encodes as SPLP. Selecting liquid fraction gives LP
                                    // and SL, which encodes as LPSL.
                                    Display = "Fraction of solids to solid outlet",
                                    DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var",
                                    Prompt = "Fraction of solids to solid outlet.",
                                    PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Prompt",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display = "Fraction of liquid to liquid outlet",
                                    DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var",
                                    Prompt = "Fraction of liquid to liquid outlet.",
                                    PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Prompt",
                                },
                            },
                            SelectedItemBinding = "cboSpecOpt_var1.Value",
                        },
                    },
                    new CxvPropertyChoice
                    {
                        Conditions = 
                        {
                            new CxvLogicalTest
                            {
                                // Second combo holds "Liquid load of solid outlet": as with LP,
                                // only SP and SL are offered, because there is no LP-LL pairing.
                                PropertyPath = "cboSpecOpt_var2.Value",
                                Value = "Liquid load of solid outlet",
                            },
                        },
                        Operator = CxvLogicalOperator.Or,
                        Property = new CxvAdvCollectionProperty
                        {
                            UseItemsCollection = true,
                            Items = 
                            {
                                new CxvAdvCollectionItem
                                {
                                    // The two remaining pairs are SP with LL (SPLL) and LL with SL
                                    // (LLSL).
                                    Display = "Fraction of solids to solid outlet",
                                    DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var",
                                    Prompt = "Fraction of solids to solid outlet.",
                                    PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Prompt",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display = "Fraction of liquid to liquid outlet",
                                    DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var",
                                    Prompt = "Fraction of liquid to liquid outlet.",
                                    PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Prompt",
                                },
                            },
                            SelectedItemBinding = "cboSpecOpt_var1.Value",
                        },
                    },
                    new CxvPropertyChoice
                    {
                        Conditions = 
                        {
                            new CxvLogicalTest
                            {
                                // Second combo holds "Fraction of liquid to liquid outlet": the
                                // other three options are offered, since SPSL, LPSL and LLSL all
                                // exist.
                                PropertyPath = "cboSpecOpt_var2.Value",
                                Value = "Fraction of liquid to liquid outlet",
                            },
                        },
                        Operator = CxvLogicalOperator.Or,
                        Property = new CxvAdvCollectionProperty
                        {
                            UseItemsCollection = true,
                            Items = 
                            {
                                new CxvAdvCollectionItem
                                {
                                    // Every item shares the SelectedItemBinding to
                                    // cboSpecOpt_var1.Value, so whichever list is active, the
                                    // selection lands in SpecOpt1.
                                    Display = "Fraction of solids to solid outlet",
                                    DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var",
                                    Prompt = "Fraction of solids to solid outlet.",
                                    PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Prompt",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display = "Solid load of liquid outlet",
                                    DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Var",
                                    Prompt = "Solid load of liquid outlet.",
                                    PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Prompt",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display = "Liquid load of solid outlet",
                                    DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Var",
                                    Prompt = "Liquid load of solid outlet.",
                                    PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Prompt",
                                },
                            },
                            SelectedItemBinding = "cboSpecOpt_var1.Value",
                        },
                    },
                },
            });
        /// <summary>
        /// Item list for the second specification combo, the mirror image of the first.
        /// </summary>
        public object cboSpecphsep_AdvCollection2
        {
            get
            {
                return GetValue(cboSpecphsep_AdvCollection2_Property);
            }
        }
        /// <summary>
        /// Same four choices as AdvCollection1, but keyed on cboSpecOpt_var1 and writing into
        /// cboSpecOpt_var2. The two selectors therefore restrict each other: each combo lists only
        /// options that form one of the five valid codes with the other combo's value.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecphsep_AdvCollection2_Property = CxvPropertyDeclaration.Register(
            "cboSpecphsep_AdvCollection2",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvPropertySelector
            {
                Choices = 
                {
                    new CxvPropertyChoice
                    {
                        Conditions = 
                        {
                            new CxvLogicalTest
                            {
                                // First combo holds solids fraction: LP, LL and SL are all valid
                                // partners.
                                PropertyPath = "cboSpecOpt_var1.Value",
                                Value = "Fraction of solids to solid outlet",
                            },
                        },
                        Operator = CxvLogicalOperator.Or,
                        Property = new CxvAdvCollectionProperty
                        {
                            UseItemsCollection = true,
                            Items = 
                            {
                                new CxvAdvCollectionItem
                                {
                                    // Items and resource keys repeat those of AdvCollection1, so
                                    // both combos display and compare the same localized strings.
                                    Display = "Solid load of liquid outlet",
                                    DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Var",
                                    Prompt = "Solid load of liquid outlet.",
                                    PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Prompt",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display = "Liquid load of solid outlet",
                                    DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Var",
                                    Prompt = "Liquid load of solid outlet.",
                                    PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Prompt",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display = "Fraction of liquid to liquid outlet",
                                    DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var",
                                    Prompt = "Fraction of liquid to liquid outlet.",
                                    PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Prompt",
                                },
                            },
                            SelectedItemBinding = "cboSpecOpt_var2.Value",
                        },
                    },
                    new CxvPropertyChoice
                    {
                        Conditions = 
                        {
                            new CxvLogicalTest
                            {
                                // First combo holds solid load of liquid outlet: LL is omitted,
                                // because LPLL is not a code that either method produces.
                                PropertyPath = "cboSpecOpt_var1.Value",
                                Value = "Solid load of liquid outlet",
                            },
                        },
                        Operator = CxvLogicalOperator.Or,
                        Property = new CxvAdvCollectionProperty
                        {
                            UseItemsCollection = true,
                            Items = 
                            {
                                new CxvAdvCollectionItem
                                {
                                    // Offers SP, which encodes as SPLP, and SL, which encodes as
                                    // LPSL.
                                    Display = "Fraction of solids to solid outlet",
                                    DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var",
                                    Prompt = "Fraction of solids to solid outlet.",
                                    PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Prompt",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display = "Fraction of liquid to liquid outlet",
                                    DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var",
                                    Prompt = "Fraction of liquid to liquid outlet.",
                                    PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Prompt",
                                },
                            },
                            SelectedItemBinding = "cboSpecOpt_var2.Value",
                        },
                    },
                    new CxvPropertyChoice
                    {
                        Conditions = 
                        {
                            new CxvLogicalTest
                            {
                                // First combo holds liquid load of solid outlet: LP is omitted for
                                // the same reason.
                                PropertyPath = "cboSpecOpt_var1.Value",
                                Value = "Liquid load of solid outlet",
                            },
                        },
                        Operator = CxvLogicalOperator.Or,
                        Property = new CxvAdvCollectionProperty
                        {
                            UseItemsCollection = true,
                            Items = 
                            {
                                new CxvAdvCollectionItem
                                {
                                    // Offers SP, which encodes as SPLL, and SL, which encodes as
                                    // LLSL.
                                    Display = "Fraction of solids to solid outlet",
                                    DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var",
                                    Prompt = "Fraction of solids to solid outlet.",
                                    PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Prompt",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display = "Fraction of liquid to liquid outlet",
                                    DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var",
                                    Prompt = "Fraction of liquid to liquid outlet.",
                                    PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Prompt",
                                },
                            },
                            SelectedItemBinding = "cboSpecOpt_var2.Value",
                        },
                    },
                    new CxvPropertyChoice
                    {
                        Conditions = 
                        {
                            new CxvLogicalTest
                            {
                                // First combo holds liquid fraction: SP, LP and LL are all valid
                                // partners.
                                PropertyPath = "cboSpecOpt_var1.Value",
                                Value = "Fraction of liquid to liquid outlet",
                            },
                        },
                        Operator = CxvLogicalOperator.Or,
                        Property = new CxvAdvCollectionProperty
                        {
                            UseItemsCollection = true,
                            Items = 
                            {
                                new CxvAdvCollectionItem
                                {
                                    // SelectedItemBinding here targets cboSpecOpt_var2.Value,
                                    // which feeds the "cboSpecOpt_var2" branch of
                                    // OnSubPropertyDataChanged.
                                    Display = "Fraction of solids to solid outlet",
                                    DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var",
                                    Prompt = "Fraction of solids to solid outlet.",
                                    PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Prompt",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display = "Solid load of liquid outlet",
                                    DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Var",
                                    Prompt = "Solid load of liquid outlet.",
                                    PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Prompt",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display = "Liquid load of solid outlet",
                                    DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Var",
                                    Prompt = "Liquid load of solid outlet.",
                                    PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Prompt",
                                },
                            },
                            SelectedItemBinding = "cboSpecOpt_var2.Value",
                        },
                    },
                },
            });
        /// <summary>
        /// Value field for the solids-split specification.
        /// </summary>
        public object cboSolidsplit_var1
        {
            get
            {
                return GetValue(cboSolidsplit_var1_Property);
            }
        }
        /// <summary>
        /// Bound to SOLID_SPLIT and enabled only while the SSOEN flag test holds. The next three
        /// fields follow the same pattern with their own flags, so which of them can be edited is
        /// driven by engine flags rather than by the combos directly.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSolidsplit_var1_Property = CxvPropertyDeclaration.Register(
            "cboSolidsplit_var1",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.SOLID_SPLIT",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.SSOEN",
                },
            });
        /// <summary>
        /// Value field for the fluid-split specification.
        /// </summary>
        public object cboFluidsplit_var1
        {
            get
            {
                return GetValue(cboFluidsplit_var1_Property);
            }
        }
        /// <summary>
        /// FLUID_SPLIT, enabled by the FFOEN flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboFluidsplit_var1_Property = CxvPropertyDeclaration.Register(
            "cboFluidsplit_var1",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.FLUID_SPLIT",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.FFOEN",
                },
            });
        /// <summary>
        /// Value field for the fluid-load specification.
        /// </summary>
        public object cboFluidload_var1
        {
            get
            {
                return GetValue(cboFluidload_var1_Property);
            }
        }
        /// <summary>
        /// FLUID_LOAD, enabled by the VSOEN flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboFluidload_var1_Property = CxvPropertyDeclaration.Register(
            "cboFluidload_var1",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.FLUID_LOAD",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.VSOEN",
                },
            });
        /// <summary>
        /// Value field for the solid-load specification.
        /// </summary>
        public object cboSolidLoad_var1
        {
            get
            {
                return GetValue(cboSolidLoad_var1_Property);
            }
        }
        /// <summary>
        /// SOLID_LOAD, enabled by the SVOEN flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSolidLoad_var1_Property = CxvPropertyDeclaration.Register(
            "cboSolidLoad_var1",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.SOLID_LOAD",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.SVOEN",
                },
            });
        /// <summary>
        /// Classification-characteristic combo.
        /// </summary>
        public object cboClasschar_MultiMap
        {
            get
            {
                return GetValue(cboClasschar_MultiMap_Property);
            }
        }
        /// <summary>
        /// Two-option multi-map over CLASS_CHAR: "Particle size" stores SIZE and "Particle settling
        /// velocity" stores VELOCITY.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboClasschar_MultiMap_Property = CxvPropertyDeclaration.Register(
            "cboClasschar_MultiMap",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        // The variable Name is the link used by both options' Values entries.
                        Name = "cboClasschar_var1",
                        DataPath = "@main.Input.CLASS_CHAR",
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption
                    {
                        // First option, which stores SIZE.
                        Display = "Particle size",
                        DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboClasschar_MultiMap_Option1",
                        Value = "cboClasschar_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Stores SIZE in CLASS_CHAR when "Particle size" is picked.
                                Variable = "cboClasschar_var1",
                                Value = "SIZE",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Particle settling velocity",
                        DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboClasschar_MultiMap_Option2",
                        Value = "cboClasschar_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Stores VELOCITY in CLASS_CHAR when the settling-velocity option
                                // is picked.
                                Variable = "cboClasschar_var1",
                                Value = "VELOCITY",
                            },
                        },
                    },
                },
            });
        /// <summary>
        /// Sharpness field, a plain binding to SC_SHARP.
        /// </summary>
        public object cboSharpness_var1
        {
            get
            {
                return GetValue(cboSharpness_var1_Property);
            }
        }
        /// <summary>
        /// Registered without an enable condition, so it follows the state of its enclosing frame
        /// only.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSharpness_var1_Property = CxvPropertyDeclaration.Register(
            "cboSharpness_var1",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.SC_SHARP",
            });
        /// <summary>
        /// State of a further frame on the tab.
        /// </summary>
        public object MMFrame6_state
        {
            get
            {
                return GetValue(MMFrame6_state_Property);
            }
        }
        /// <summary>
        /// Uses the SCUTEN flag for both enabled and visible, unlike fraSpec_state and
        /// fraRatios_state, which take visibility from NSCUTEN.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame6_state_Property = CxvPropertyDeclaration.Register(
            "MMFrame6_state",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.SCUTEN",
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.SCUTEN",
                },
            });
        /// <summary>
        /// Fines-offset field.
        /// </summary>
        public object cboFinesoffset_var1
        {
            get
            {
                return GetValue(cboFinesoffset_var1_Property);
            }
        }
        /// <summary>
        /// Plain binding to FINES_OFFSET.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboFinesoffset_var1_Property = CxvPropertyDeclaration.Register(
            "cboFinesoffset_var1",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.FINES_OFFSET",
            });
        /// <summary>
        /// Ratios
        /// </summary>
        public object fraRatios_state
        {
            // Read by the view to enable and show the ratios frame.
            get
            {
                return GetValue(fraRatios_state_Property);
            }
        }
        /// <summary>
        /// Enabled by the RATCDSET flag and shown by NSCUTEN, the same visibility test as the
        /// specification frame.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraRatios_state_Property = CxvPropertyDeclaration.Register(
            "fraRatios_state",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.RATCDSET",
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.NSCUTEN",
                },
            });
        /// <summary>
        /// State of the outlet-flash frame.
        /// </summary>
        public object MMGroupBox_OutletFlash_state
        {
            get
            {
                return GetValue(MMGroupBox_OutletFlash_state_Property);
            }
        }
        /// <summary>
        /// Only a visibility test, on OUTFLADIS. No enable condition is declared, so the frame
        /// itself is never disabled through this property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_OutletFlash_state_Property = CxvPropertyDeclaration.Register(
            "MMGroupBox_OutletFlash_state",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.OUTFLADIS",
                },
            });
        /// <summary>
        /// Operation-mode option group for the outlet flash.
        /// </summary>
        public object ogrOperation_MultiMap
        {
            get
            {
                return GetValue(ogrOperation_MultiMap_Property);
            }
        }
        /// <summary>
        /// Multi-map over OPT_OPERATE with three options.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrOperation_MultiMap_Property = CxvPropertyDeclaration.Register(
            "ogrOperation_MultiMap",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        // Variable name referenced by each option's Values entry.
                        Name = "ogrOperation_var1",
                        DataPath = "@main.Input.OPT_OPERATE",
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption
                    {
                        // "Duty:" stores OPT-HEATDU.
                        Display = "Duty:",
                        DisplayResourceKey = "MMCfuge_Input_ViewModel_Duty_Var",
                        Value = "ogrOperation_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Value written when the duty option is chosen.
                                Variable = "ogrOperation_var1",
                                Value = "OPT-HEATDU",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Temperature:",
                        DisplayResourceKey = "MMCfuge_Input_ViewModel_Temper_Var",
                        Value = "ogrOperation_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // The temperature option stores OPT-TEMP.
                                Variable = "ogrOperation_var1",
                                Value = "OPT-TEMP",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Temperature change:",
                        DisplayResourceKey = "MMCfuge_Input_ViewModel_Temper_Change_Var",
                        Value = "ogrOperation_MultiMapOption_3",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // The temperature-change option stores OPT-DELT.
                                Variable = "ogrOperation_var1",
                                Value = "OPT-DELT",
                            },
                        },
                    },
                },
            });
        /// <summary>
        /// Temperature-change value field.
        /// </summary>
        public object lbtu_Delt_Display
        {
            get
            {
                return GetValue(lbtu_Delt_Display_Property);
            }
        }
        /// <summary>
        /// DELT field, editable while DELTSET holds. Like TEMP and DUTY below, its enabled state is
        /// expected to follow the operation option through engine flags rather than through code
        /// here.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtu_Delt_Display_Property = CxvPropertyDeclaration.Register(
            "lbtu_Delt_Display",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.DELT",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.DELTSET",
                },
            });
        /// <summary>
        /// Temperature value field.
        /// </summary>
        public object lbtu_Temp_Display
        {
            get
            {
                return GetValue(lbtu_Temp_Display_Property);
            }
        }
        /// <summary>
        /// TEMP field, enabled by TEMPSET.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtu_Temp_Display_Property = CxvPropertyDeclaration.Register(
            "lbtu_Temp_Display",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.TEMP",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.TEMPSET",
                },
            });
        /// <summary>
        /// Pressure value field.
        /// </summary>
        public object lbtu_Pres_Display
        {
            get
            {
                return GetValue(lbtu_Pres_Display_Property);
            }
        }
        /// <summary>
        /// PRES has no enable condition, so it stays editable whatever operation option is chosen.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtu_Pres_Display_Property = CxvPropertyDeclaration.Register(
            "lbtu_Pres_Display",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.PRES",
            });
        /// <summary>
        /// Duty value field.
        /// </summary>
        public object lbtu_Duty_Display
        {
            get
            {
                return GetValue(lbtu_Duty_Display_Property);
            }
        }
        /// <summary>
        /// DUTY field, enabled by DUTYSET.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtu_Duty_Display_Property = CxvPropertyDeclaration.Register(
            "lbtu_Duty_Display",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.DUTY",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.DUTYSET",
                },
            });
        /// <summary>
        /// Initial-temperature field for the flash.
        /// </summary>
        public object MMLBUText_FlashTinit_var1
        {
            get
            {
                return GetValue(MMLBUText_FlashTinit_var1_Property);
            }
        }
        /// <summary>
        /// TINIT field, enabled by TEMPSET1, a flag separate from the TEMPSET that governs TEMP.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText_FlashTinit_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText_FlashTinit_var1",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.TINIT",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.TEMPSET1",
                },
            });
        /// <summary>
        /// NPHASE
        /// </summary>
        public object cboValidPh_MultiMap
        {
            // Valid-phases combo.
            get
            {
                return GetValue(cboValidPh_MultiMap_Property);
            }
        }
        /// <summary>
        /// Multi-map driving two variables, NPHASE and PHASE. An option writes only the variables
        /// listed in its own Values, so the vapour-liquid options leave PHASE as it was.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboValidPh_MultiMap_Property = CxvPropertyDeclaration.Register(
            "cboValidPh_MultiMap",
            typeof(MMCfuge_Input_Specif_ViewModel),
            new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        // Two variables are declared because only the liquid-only option also has
                        // to set PHASE.
                        Name = "cboValidPh_nphase",
                        DataPath = "@main.Input.NPHASE",
                    },
                    new CxvMultiMapVariable
                    {
                        Name = "cboValidPh_phase",
                        DataPath = "@main.Input.PHASE",
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption
                    {
                        // Two-phase option, which stores NPHASE 2.
                        Display = "Vapor-Liquid",
                        DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                        Value = "cboValidPh_MultiMapOption_2",
                        Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_in",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Writes "2" to NPHASE and nothing to PHASE.
                                Variable = "cboValidPh_nphase",
                                Value = "2",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Vapor-Liquid-Liquid",
                        DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                        Value = "cboValidPh_MultiMapOption_3",
                        Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_co",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Writes "3" to NPHASE and nothing to PHASE.
                                Variable = "cboValidPh_nphase",
                                Value = "3",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Liquid-Only",
                        DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
                        Value = "cboValidPh_MultiMapOption_1",
                        Prompt = "Only a single liquid phase exists.",
                        PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Liquid-only writes two values: NPHASE "1" and PHASE "L".
                                Variable = "cboValidPh_nphase",
                                Value = "1",
                            },
                            new CxvMultiMapValue
                            {
                                Variable = "cboValidPh_phase",
                                Value = "L",
                            },
                        },
                    },
                },
            });

        /// <summary>
        /// Empty constructor: all bindings come from the static registrations, and the combo logic
        /// starts in OnUpdateData.
        /// </summary>
        public MMCfuge_Input_Specif_ViewModel()
        {
        }


        /// <summary>
        /// Row view model for grdSpec_GridData. The vector property creates one instance per DIAM
        /// child and supplies the "rowid" used in the paths below.
        /// </summary>
        public class grdSpec_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Speed cell for one row.
            /// </summary>
            public object txtRatRev_revsVal
            {
                get
                {
                    return GetValue(txtRatRev_revsVal_Property);
                }
            }
            public static readonly CxvPropertyDeclaration txtRatRev_revsVal_Property = CxvPropertyDeclaration.Register(
                "txtRatRev_revsVal",
                typeof(MMCfuge_Input_Specif_ViewModel.grdSpec_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.REVS.@rowid",
                });
            /// <summary>
            /// Diameter cell for one row.
            /// </summary>
            public object txtDiam_diamVal
            {
                get
                {
                    return GetValue(txtDiam_diamVal_Property);
                }
            }
            /// <summary>
            /// Same row-id expansion as the speed cell, against the DIAM vector that defines the
            /// rows.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDiam_diamVal_Property = CxvPropertyDeclaration.Register(
                "txtDiam_diamVal",
                typeof(MMCfuge_Input_Specif_ViewModel.grdSpec_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.DIAM.@rowid",
                });

            /// <summary>
            /// Empty constructor, as the rows need no extra set-up.
            /// </summary>
            public grdSpec_GridData_ItemTemplate()
            {
            }
        }


        /// <summary>
        /// This method is called by the framework after any data update from the Engine.
        /// </summary>
        protected override void OnUpdateData()
        {
            // The combos are decoded from PHASEP_OPT only on the first update. Later engine
            // changes reach UpdateComboboxes through the property watch it registers, not through
            // this method.
            if (IsInitialUpdate)
            {
                // Runs before the base update so the SpecOpt parameters are set when the rest of
                // the data is refreshed.
                UpdateComboboxes();
            }
            // Base handling must still run on every update, initial or not.
            base.OnUpdateData();
        }
        
        /// <summary>
        /// Records the data paths read while decoding PHASEP_OPT. It is recreated, cleared or set
        /// to null by UpdateComboboxes on each run.
        /// </summary>
        private CxvPropertyWatch varOptDependencies;
        /// <summary>
        /// Backing field for the lazily created watch handler.
        /// </summary>
        private EventHandler _varOptDependencies_PropertyDependencyChangedHandler;

        /// <summary>
        /// Handler attached to the watch, created once and cached so every += and -= in
        /// UpdateComboboxes uses the same delegate instance.
        /// </summary>
        private EventHandler varOptDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                // Created on first access only. Afterwards the cached instance is returned.
                if (_varOptDependencies_PropertyDependencyChangedHandler == null)
                {
                    // Fires when a watched dependency, such as the PHASEP_OPT value, changes in
                    // the data.
                    _varOptDependencies_PropertyDependencyChangedHandler = (e, p) =>
                    {
                        // Skipped while OnSubPropertyDataChanged is writing PHASEP_OPT itself,
                        // because the combos already hold the pair that produced that code.
                        if (_needUpdateCombos)
                        {
                            // Re-decodes the new code into the combos and rebuilds the watch.
                            UpdateComboboxes();
                        }
                    };
                }
                // Same cached delegate on every access.
                return _varOptDependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// Decodes PHASEP_OPT into the two combo parameters. It also re-arms a property watch so
        /// that a later engine-side change to the code calls it again.
        /// </summary>
        private void UpdateComboboxes()
        {
            // Detaches first so the handler is not attached while the watch is cleared and
            // refilled in the steps below.
            if (varOptDependencies != null)
            {
                varOptDependencies.PropertyDependencyChanged -= varOptDependencies_PropertyDependencyChangedHandler;
            }

            // An existing watch is reused after clearing its old dependencies. Otherwise a new one
            // is created.
            if (varOptDependencies != null)
            {
                varOptDependencies.Clear();
            }
            else
            {
                varOptDependencies = new CxvPropertyWatch();
            }

                        
            // Passing the watch here records PHASEP_OPT's "value" as a dependency, which is what
            // lets a later change to it raise PropertyDependencyChanged.
            string varOpt = (string)CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.PHASEP_OPT", "value",
                null, varOptDependencies));
            // Set only after the read, so OnSubPropertyDataChanged ignores the cboSpecOpt_var2
            // changes that the assignments below cause.
            _needUpdateVar = false;

            // Current second-combo choice, used to keep the user's arrangement when the code still
            // fits it.
            string varOpt2 = (string)CxsConverter.ValueToString(ResolveParameter("SpecOpt2"));

            // Each code names two specifications. SpecOpt2 keeps its current text when that text
            // is one of the pair, otherwise the pair is laid out in a fixed order. Any code not
            // listed, including null, leaves both parameters as they were.
            switch (varOpt)
            {
                // SP with LP.
                case "SPLP":
                    // Example: the code is SPLP and the second combo already shows solid load of
                    // liquid outlet. It stays there and the first combo gets the solids fraction.
                    if (varOpt2 == "Solid load of liquid outlet")
                    {
                        // var2 is set before var1 in every case. AdvCollection1's choice is keyed
                        // on var2, so var1 is assigned once that key already holds the pair's
                        // other member.
                        ResolveUpdateViewPropertyPath(("cboSpecOpt_var2.Value"), (object)"Solid load of liquid outlet");
                        ResolveUpdateViewPropertyPath(("cboSpecOpt_var1.Value"), (object)("Fraction of solids to solid outlet"));

                        // Break out of the switch so the fallback layout below is not also
                        // applied.
                        break;
                    }
                    // Fallback: solids fraction goes to the second combo and solid load to the
                    // first. If the second combo showed solids fraction, it is unchanged.
                    ResolveUpdateViewPropertyPath(("cboSpecOpt_var2.Value"), (object)"Fraction of solids to solid outlet");
                    ResolveUpdateViewPropertyPath(("cboSpecOpt_var1.Value"), (object)("Solid load of liquid outlet"));
                    break;
                // SP with LL, handled the same way with liquid load of solid outlet as the member
                // kept in the second combo.
                case "SPLL":
                    // Example: for SPLL with the second combo on "Liquid load of solid outlet",
                    // the second combo keeps it and the first gets solids fraction.
                    if (varOpt2 == "Liquid load of solid outlet")
                    {
                        ResolveUpdateViewPropertyPath(("cboSpecOpt_var2.Value"), (object)"Liquid load of solid outlet");
                        ResolveUpdateViewPropertyPath(("cboSpecOpt_var1.Value"), (object)("Fraction of solids to solid outlet"));
                        break;
                    }
                    // Otherwise the second combo gets solids fraction and the first gets liquid
                    // load.
                    ResolveUpdateViewPropertyPath(("cboSpecOpt_var2.Value"), (object)"Fraction of solids to solid outlet");
                    ResolveUpdateViewPropertyPath(("cboSpecOpt_var1.Value"), (object)("Liquid load of solid outlet"));
                    break;
                // SP with SL: the liquid-fraction option is the one that may stay in the second
                // combo.
                case "SPSL":
                    if (varOpt2 == "Fraction of liquid to liquid outlet")
                    {
                        ResolveUpdateViewPropertyPath(("cboSpecOpt_var2.Value"), (object)"Fraction of liquid to liquid outlet");
                        ResolveUpdateViewPropertyPath(("cboSpecOpt_var1.Value"), (object)("Fraction of solids to solid outlet"));
                        break;
                    }
                    // Fallback order for SPSL: solids fraction in the second combo, liquid
                    // fraction in the first.
                    ResolveUpdateViewPropertyPath(("cboSpecOpt_var2.Value"), (object)"Fraction of solids to solid outlet");
                    ResolveUpdateViewPropertyPath(("cboSpecOpt_var1.Value"), (object)("Fraction of liquid to liquid outlet"));
                    break;
                // LP with SL: the check keeps liquid fraction in the second combo if it is already
                // there.
                case "LPSL":
                    if (varOpt2 == "Fraction of liquid to liquid outlet")
                    {
                        ResolveUpdateViewPropertyPath(("cboSpecOpt_var2.Value"), (object)"Fraction of liquid to liquid outlet");
                        ResolveUpdateViewPropertyPath(("cboSpecOpt_var1.Value"), (object)("Solid load of liquid outlet"));
                        break;
                    }
                    // Otherwise solid load goes to the second combo and liquid fraction to the
                    // first.
                    ResolveUpdateViewPropertyPath(("cboSpecOpt_var2.Value"), (object)"Solid load of liquid outlet");
                    ResolveUpdateViewPropertyPath(("cboSpecOpt_var1.Value"), (object)("Fraction of liquid to liquid outlet"));
                    break;
                // LL with SL: same check on liquid fraction.
                case "LLSL":
                    if (varOpt2 == "Fraction of liquid to liquid outlet")
                    {
                        ResolveUpdateViewPropertyPath(("cboSpecOpt_var2.Value"), (object)"Fraction of liquid to liquid outlet");
                        ResolveUpdateViewPropertyPath(("cboSpecOpt_var1.Value"), (object)("Liquid load of solid outlet"));
                        break;
                    }
                    // Otherwise liquid load goes to the second combo and liquid fraction to the
                    // first.
                    ResolveUpdateViewPropertyPath(("cboSpecOpt_var2.Value"), (object)"Liquid load of solid outlet");
                    ResolveUpdateViewPropertyPath(("cboSpecOpt_var1.Value"), (object)("Fraction of liquid to liquid outlet"));
                    break;
            }

            // Re-enables encoding of user changes to the second combo.
            _needUpdateVar = true;
            // The handler is attached only when the read registered at least one dependency.
            if (!varOptDependencies.IsEmpty)
            {
                // From here on, any change to PHASEP_OPT reruns this method through the handler
                // unless _needUpdateCombos is false.
                varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
            }
            else
            {
                // With nothing to watch, the watch is dropped, and the next run of this method
                // creates a new one.
                varOptDependencies = null;
            }
        }

        /// <summary>
        /// Encodes the two combos' current selections into a code and writes it to PHASEP_OPT when
        /// it differs from the stored code.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Any sub-property change of cboSpecOpt_var1 qualifies. For cboSpecOpt_var2, only a
            // Value change counts, and only while UpdateComboboxes is not writing the parameters.
            if (pd.Name == "cboSpecOpt_var1" || (pd.Name == "cboSpecOpt_var2" && subPropertyName == "Value" && _needUpdateVar))
            {
                // The selected items are read from the two collection properties that bind to the
                // combos, not from the SpecOpt parameters themselves.
                CxvAdvCollectionPropertyData pd1 = cboSpecphsep_AdvCollection1 as CxvAdvCollectionPropertyData;
                CxvAdvCollectionPropertyData pd2 = cboSpecphsep_AdvCollection2 as CxvAdvCollectionPropertyData;
                // Stays null when the pair matches no code, for example when both combos hold the
                // same item or one holds LP and the other LL. In that case nothing is written.
                string phsep = null;
                // The code is built in a fixed order regardless of which combo holds which item.
                // Example: first combo SP with second combo LL gives SPLL, and first combo LL with
                // second combo SP also gives SPLL.
                if (pd1.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SP_Var))
                {
                    if (pd2.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_LP_Var))
                    {
                        phsep = "SPLP";
                    }

                    else if (pd2.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_LL_Var))
                    {
                        phsep = "SPLL";
                    }

                    else if (pd2.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SL_Var))
                    {
                        phsep = "SPSL";
                    }
                }

                // Each block tests the first combo against a different resource string, so at most
                // one of these blocks assigns phsep.
                if (pd1.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_LP_Var))
                {
                    if (pd2.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SP_Var))
                    {
                        phsep = "SPLP";
                    }

                    else if (pd2.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SL_Var))
                    {
                        phsep = "LPSL";
                    }
                }

                // Liquid load in the first combo pairs only with SP or SL, matching the lists that
                // AdvCollection2 offers for it.
                if (pd1.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_LL_Var))
                {
                    if (pd2.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SP_Var))
                    {
                        phsep = "SPLL";
                    }

                    else if (pd2.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SL_Var))
                    {
                        phsep = "LLSL";
                    }
                }

                // Liquid fraction in the first combo can pair with any of the other three items.
                // Example: first combo SL with second combo LP gives LPSL.
                if (pd1.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SL_Var))
                {
                    if (pd2.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SP_Var))
                    {
                        phsep = "SPSL";
                    }

                    else if (pd2.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_LP_Var))
                    {
                        phsep = "LPSL";
                    }

                    else if (pd2.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_LL_Var))
                    {
                        phsep = "LLSL";
                    }
                }

                // Read without a watch argument, so this lookup adds no dependency to
                // varOptDependencies.
                string varOpt = (string)CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.PHASEP_OPT", "value"));
                
                // Writing only on a real change avoids a redundant set when the combos were just
                // laid out from the same code.
                if (!string.IsNullOrEmpty(phsep) && varOpt != phsep)
                {
                    // Suppresses the watch handler while the write is made, so UpdateComboboxes
                    // does not rearrange the combos the user just set.
                    _needUpdateCombos = false;
                    // Stores the new code, for example LLSL when the combos show liquid load and
                    // liquid fraction in either order.
                    ExpandDataPathAndSet("@main.Input.PHASEP_OPT", "value", phsep);
                    // Restored right after the set, so later engine-side changes to the code reach
                    // UpdateComboboxes again.
                    _needUpdateCombos = true;
                }
            }

            // Base handling runs for every property change, whether or not it was one of the
            // combos.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
        
    }
}
