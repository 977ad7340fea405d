#pragma warning disable CS0067

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Xaml;

    /// <summary>
    /// Holds no instance fields: all 24 public properties are computed through GetValue from static
    /// declarations. The static readonly fields are set once per type, in the order they appear,
    /// before the class is first used. None of the initializers reads another, so reordering the
    /// members does not change any declaration.
    /// </summary>
    public class MMPipe_Result_Stream_ViewModel : MMTabPageViewModel
    {
        #region Fields
        public object _txtOUT_VVFRAC_out_vvfrac
        {
            // The static declaration object is passed to GetValue, not the property name, so the
            // string given to Register below does not take part in this call.
            get { return GetValue(_txtOUT_VVFRAC_out_vvfrac_Property); }
        }
        /// <summary>
        /// Register takes the name as a string literal, the owning type, and a CxvVariableProperty
        /// with a single DataPath. Renaming the C# property does not update the literal, so change
        /// both together.
        /// </summary>
        public static readonly CxvPropertyDeclaration _txtOUT_VVFRAC_out_vvfrac_Property =
            CxvPropertyDeclaration.Register(
                "_txtOUT_VVFRAC_out_vvfrac",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.OUT_VVFRAC"
                }
            );
        public object _txtIN_VVFRAC_in_vvfrac
        {
            // Like every getter here, this one returns object, so a caller that needs a number
            // must convert whatever GetValue returns.
            get { return GetValue(_txtIN_VVFRAC_in_vvfrac_Property); }
        }
        /// <summary>
        /// Only the DataPath differs from the outlet declaration above. The owner type is the same,
        /// and each declaration gets its own CxvVariableProperty instance.
        /// </summary>
        public static readonly CxvPropertyDeclaration _txtIN_VVFRAC_in_vvfrac_Property =
            CxvPropertyDeclaration.Register(
                "_txtIN_VVFRAC_in_vvfrac",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.IN_VVFRAC"
                }
            );
        public object _txtOUT_LVFRAC_out_lvfrac
        {
            // Returns the value from GetValue unchanged. This class does no formatting or
            // conversion.
            get { return GetValue(_txtOUT_LVFRAC_out_lvfrac_Property); }
        }
        /// <summary>
        /// Its name literal matches the property name above, as it does for every declaration in
        /// this class.
        /// </summary>
        public static readonly CxvPropertyDeclaration _txtOUT_LVFRAC_out_lvfrac_Property =
            CxvPropertyDeclaration.Register(
                "_txtOUT_LVFRAC_out_lvfrac",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.OUT_LVFRAC"
                }
            );
        public object _txtIN_LVFRAC_in_lvfrac
        {
            // The getter is read-only, in the same way as the outlet getter.
            get { return GetValue(_txtIN_LVFRAC_in_lvfrac_Property); }
        }
        /// <summary>
        /// It has a single DataPath and no extra paths, unlike the four inlet declarations near the
        /// end of the class.
        /// </summary>
        public static readonly CxvPropertyDeclaration _txtIN_LVFRAC_in_lvfrac_Property =
            CxvPropertyDeclaration.Register(
                "_txtIN_LVFRAC_in_lvfrac",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.IN_LVFRAC"
                }
            );
        public object _lbtuPress_out_pres
        {
            // This getter is independent of _txtOUT_PRES_out_pres_Property. Each declaration is
            // passed to GetValue on its own, even though both name the same path.
            get { return GetValue(_lbtuPress_out_pres_Property); }
        }
        /// <summary>
        /// It has no ExtraDataPaths, whereas its inlet counterpart _lbtuPress_in_pres_Property
        /// lists OUT_PRES as an extra path alongside IN_PRES.
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuPress_out_pres_Property =
            CxvPropertyDeclaration.Register(
                "_lbtuPress_out_pres",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.OUT_PRES"
                }
            );
        public object _lbtuTemp_out_temp
        {
            // As with the other getters, the result comes only from the declaration below.
            get { return GetValue(_lbtuTemp_out_temp_Property); }
        }
        /// <summary>
        /// This outlet declaration has a DataPath only. The inlet version,
        /// _lbtuTemp_in_temp_Property, adds this same OUT_TEMP path as an extra.
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuTemp_out_temp_Property =
            CxvPropertyDeclaration.Register(
                "_lbtuTemp_out_temp",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.OUT_TEMP"
                }
            );
        public object _lbtuVeloc_out_veloc
        {
            // The getter passes its own declaration, so it stays separate from the other OUT_VELOC
            // reader.
            get { return GetValue(_lbtuVeloc_out_veloc_Property); }
        }
        /// <summary>
        /// This is the last of the three outlet declarations whose names begin with _lbtu before
        /// the text properties start. Its inlet partner appears near the end of the class and has
        /// an extra path.
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuVeloc_out_veloc_Property =
            CxvPropertyDeclaration.Register(
                "_lbtuVeloc_out_veloc",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.OUT_VELOC"
                }
            );
        public object _txtIN_PRES_in_pres
        {
            // Read-only access to the inlet value.
            get { return GetValue(_txtIN_PRES_in_pres_Property); }
        }
        /// <summary>
        /// This declaration has one path, so it is tied only to IN_PRES and not to the outlet
        /// pressure.
        /// </summary>
        public static readonly CxvPropertyDeclaration _txtIN_PRES_in_pres_Property =
            CxvPropertyDeclaration.Register(
                "_txtIN_PRES_in_pres",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.IN_PRES"
                }
            );
        public object _txtOUT_PRES_out_pres
        {
            // Identical in form to every other getter. Only the declaration argument changes.
            get { return GetValue(_txtOUT_PRES_out_pres_Property); }
        }
        /// <summary>
        /// A change to the OUT_PRES path here does not affect _lbtuPress_out_pres_Property or the
        /// extra path in _lbtuPress_in_pres_Property. Each one lists the path separately.
        /// </summary>
        public static readonly CxvPropertyDeclaration _txtOUT_PRES_out_pres_Property =
            CxvPropertyDeclaration.Register(
                "_txtOUT_PRES_out_pres",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.OUT_PRES"
                }
            );
        public object _txtIN_TEMP_in_temp
        {
            // It returns the object from GetValue without any check on its type.
            get { return GetValue(_txtIN_TEMP_in_temp_Property); }
        }
        /// <summary>
        /// This is a plain single-path declaration, which keeps it apart from the two-path
        /// _lbtuTemp_in_temp_Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration _txtIN_TEMP_in_temp_Property =
            CxvPropertyDeclaration.Register(
                "_txtIN_TEMP_in_temp",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.IN_TEMP"
                }
            );
        public object _txtOUT_TEMP_out_temp
        {
            // The getter is read-only, like all of those above.
            get { return GetValue(_txtOUT_TEMP_out_temp_Property); }
        }
        /// <summary>
        /// Its path literal is repeated in three places: here, in _lbtuTemp_out_temp_Property, and
        /// in the extra path of _lbtuTemp_in_temp_Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration _txtOUT_TEMP_out_temp_Property =
            CxvPropertyDeclaration.Register(
                "_txtOUT_TEMP_out_temp",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.OUT_TEMP"
                }
            );
        public object _txtIN_VELOCITY_in_veloc
        {
            // Passes its own declaration, which is separate from _lbtuVeloc_in_veloc_Property even
            // though both start from IN_VELOC.
            get { return GetValue(_txtIN_VELOCITY_in_veloc_Property); }
        }
        /// <summary>
        /// The registered name keeps the longer VELOCITY spelling of the property. It is not built
        /// from the path.
        /// </summary>
        public static readonly CxvPropertyDeclaration _txtIN_VELOCITY_in_veloc_Property =
            CxvPropertyDeclaration.Register(
                "_txtIN_VELOCITY_in_veloc",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.IN_VELOC"
                }
            );
        public object _txtOUT_VELOCITY_out_veloc
        {
            // Read-only, like the inlet velocity getter.
            get { return GetValue(_txtOUT_VELOCITY_out_veloc_Property); }
        }
        /// <summary>
        /// Changing this path does not move the extra path in _lbtuVeloc_in_veloc_Property, which
        /// names OUT_VELOC separately.
        /// </summary>
        public static readonly CxvPropertyDeclaration _txtOUT_VELOCITY_out_veloc_Property =
            CxvPropertyDeclaration.Register(
                "_txtOUT_VELOCITY_out_veloc",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.OUT_VELOC"
                }
            );
        public object _txtIN_EROVEL_in_erovel
        {
            // Returns whatever GetValue yields for the declaration below.
            get { return GetValue(_txtIN_EROVEL_in_erovel_Property); }
        }
        /// <summary>
        /// This declaration has a single path, whereas its two-path relative is declared last in
        /// the class.
        /// </summary>
        public static readonly CxvPropertyDeclaration _txtIN_EROVEL_in_erovel_Property =
            CxvPropertyDeclaration.Register(
                "_txtIN_EROVEL_in_erovel",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.IN_EROVEL"
                }
            );
        public object _txtOUT_EROVEL_out_erovel
        {
            // The getter takes no arguments and has no side effects in this class.
            get { return GetValue(_txtOUT_EROVEL_out_erovel_Property); }
        }
        /// <summary>
        /// It uses the same construction pattern as the other text properties: a name literal, the
        /// owner type, and one DataPath.
        /// </summary>
        public static readonly CxvPropertyDeclaration _txtOUT_EROVEL_out_erovel_Property =
            CxvPropertyDeclaration.Register(
                "_txtOUT_EROVEL_out_erovel",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.OUT_EROVEL"
                }
            );
        public object _txtIN_REYNO_in_reyno
        {
            // Read-only access to the inlet REYNO value.
            get { return GetValue(_txtIN_REYNO_in_reyno_Property); }
        }
        /// <summary>
        /// Nothing else in the class refers to this path.
        /// </summary>
        public static readonly CxvPropertyDeclaration _txtIN_REYNO_in_reyno_Property =
            CxvPropertyDeclaration.Register(
                "_txtIN_REYNO_in_reyno",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.IN_REYNO"
                }
            );
        public object _txtOUT_REYNO_out_reyno
        {
            // It returns object, like its inlet partner.
            get { return GetValue(_txtOUT_REYNO_out_reyno_Property); }
        }
        /// <summary>
        /// Nothing in the class pairs OUT_REYNO with IN_REYNO through ExtraDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration _txtOUT_REYNO_out_reyno_Property =
            CxvPropertyDeclaration.Register(
                "_txtOUT_REYNO_out_reyno",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.OUT_REYNO"
                }
            );
        public object _lbtuEroVel_out_erovel
        {
            // This getter is separate from _txtOUT_EROVEL_out_erovel, which names the same path.
            get { return GetValue(_lbtuEroVel_out_erovel_Property); }
        }
        /// <summary>
        /// Its inlet partner, _lbtuEroVel_in_erovel_Property, lists this same OUT_EROVEL path as
        /// its extra path.
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuEroVel_out_erovel_Property =
            CxvPropertyDeclaration.Register(
                "_lbtuEroVel_out_erovel",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.OUT_EROVEL"
                }
            );
        /// <summary>
        /// The inlet regime property. Its value comes from a CxvMultiMapProperty rather than a
        /// CxvVariableProperty, but it is still returned as a plain object.
        /// </summary>
        public object cboIN_REGIME_MultiMap
        {
            // The same GetValue call serves both kinds of declaration. Only the object registered
            // below differs.
            get { return GetValue(cboIN_REGIME_MultiMap_Property); }
        }
        /// <summary>
        /// Variables, Options and Values are filled with collection initializers, which call Add on
        /// collections the object already exposes instead of assigning new ones. The map names one
        /// variable and fifteen options, and each option pairs display text with a list of
        /// variable/value pairs.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboIN_REGIME_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                "cboIN_REGIME_MultiMap",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable()
                        {
                            // The options refer to this Name through their Variable strings. An
                            // option whose Variable does not match this Name points at no declared
                            // variable in this map.
                            Name = "_cboIN_REGIME_in_regime",
                            DataPath = "@main.Output.IN_REGIME"
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            // Display holds literal text and DisplayResourceKey holds a separate
                            // key. Keys in the inlet map have no suffix, while the outlet map
                            // repeats the same texts with keys ending in _1.
                            Display = "Segregated",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Segregated",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // The code is written as the string "1". The fifteen options
                                    // use "1" through "15" in order, with no gaps or repeats.
                                    Variable = "_cboIN_REGIME_in_regime",
                                    Value = "1"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Distributed",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Distributed",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "2". It follows the same pattern: one value for the
                                    // single variable named above.
                                    Variable = "_cboIN_REGIME_in_regime",
                                    Value = "2"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Stratified",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Stratified",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "3". Each option in this map lists exactly one
                                    // CxvMultiMapValue.
                                    Variable = "_cboIN_REGIME_in_regime",
                                    Value = "3"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Slug",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Slug",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "4". Within this map, both the option text and the code
                                    // are unique.
                                    Variable = "_cboIN_REGIME_in_regime",
                                    Value = "4"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Mist",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Mist",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "5".
                                    Variable = "_cboIN_REGIME_in_regime",
                                    Value = "5"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Bubble",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Bubble",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "6".
                                    Variable = "_cboIN_REGIME_in_regime",
                                    Value = "6"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Intermittent",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Intermittent",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "7".
                                    Variable = "_cboIN_REGIME_in_regime",
                                    Value = "7"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Transition",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Transition",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "8".
                                    Variable = "_cboIN_REGIME_in_regime",
                                    Value = "8"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Annular",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Annular",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "9".
                                    Variable = "_cboIN_REGIME_in_regime",
                                    Value = "9"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "All liquid",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_All_liquid",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "10". It is still a string, so "10" is not a number
                                    // here.
                                    Variable = "_cboIN_REGIME_in_regime",
                                    Value = "10"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "All vapor",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_All_vapor",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "11".
                                    Variable = "_cboIN_REGIME_in_regime",
                                    Value = "11"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Undefined",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Undefined",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "12" belongs to the option whose Display is
                                    // "Undefined". It is an ordinary listed code, not a fallback.
                                    // No option is declared for codes outside 1 to 15.
                                    Variable = "_cboIN_REGIME_in_regime",
                                    Value = "12"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Heading",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Heading",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "13".
                                    Variable = "_cboIN_REGIME_in_regime",
                                    Value = "13"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Wave",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Wave",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "14".
                                    Variable = "_cboIN_REGIME_in_regime",
                                    Value = "14"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Dispersed-bubbly",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Dispersed_bubbly",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "15" is the last option. To add a code, add an option
                                    // here and, to keep both maps alike, the same option with a _1
                                    // key in the outlet map.
                                    Variable = "_cboIN_REGIME_in_regime",
                                    Value = "15"
                                },
                            }
                        },
                    },
                }
            );
        public object cboREGIME_OUT_MultiMap
        {
            // It is independent of the inlet map and uses its own declaration.
            get { return GetValue(cboREGIME_OUT_MultiMap_Property); }
        }
        /// <summary>
        /// This map has the same structure as the inlet map. It differs only in the variable name,
        /// the DataPath and the _1 suffix on every resource key.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboREGIME_OUT_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                "cboREGIME_OUT_MultiMap",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable()
                        {
                            // This variable name differs from the inlet map's
                            // _cboIN_REGIME_in_regime. All fifteen options below must use this
                            // name, not the inlet one.
                            Name = "_cboREGIME_OUT_out_regime",
                            DataPath = "@main.Output.OUT_REGIME"
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            // The key ends in _1, so it differs from the inlet key for the same
                            // text "Segregated".
                            Display = "Segregated",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Segregated_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "1". The codes match the inlet map one to one.
                                    Variable = "_cboREGIME_OUT_out_regime",
                                    Value = "1"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Distributed",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Distributed_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "2".
                                    Variable = "_cboREGIME_OUT_out_regime",
                                    Value = "2"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Stratified",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Stratified_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "3".
                                    Variable = "_cboREGIME_OUT_out_regime",
                                    Value = "3"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Slug",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Slug_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "4".
                                    Variable = "_cboREGIME_OUT_out_regime",
                                    Value = "4"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Mist",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Mist_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "5".
                                    Variable = "_cboREGIME_OUT_out_regime",
                                    Value = "5"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Bubble",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Bubble_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "6".
                                    Variable = "_cboREGIME_OUT_out_regime",
                                    Value = "6"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Intermittent",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Intermittent_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "7".
                                    Variable = "_cboREGIME_OUT_out_regime",
                                    Value = "7"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Transition",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Transition_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "8".
                                    Variable = "_cboREGIME_OUT_out_regime",
                                    Value = "8"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Annular",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Annular_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "9".
                                    Variable = "_cboREGIME_OUT_out_regime",
                                    Value = "9"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "All liquid",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_All_liquid_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "10".
                                    Variable = "_cboREGIME_OUT_out_regime",
                                    Value = "10"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "All vapor",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_All_vapor_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "11".
                                    Variable = "_cboREGIME_OUT_out_regime",
                                    Value = "11"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Undefined",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Undefined_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "12" is the outlet map's "Undefined" option, which is a
                                    // listed code like the others.
                                    Variable = "_cboREGIME_OUT_out_regime",
                                    Value = "12"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Heading",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Heading_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "13".
                                    Variable = "_cboREGIME_OUT_out_regime",
                                    Value = "13"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Wave",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Wave_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "14".
                                    Variable = "_cboREGIME_OUT_out_regime",
                                    Value = "14"
                                },
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Dispersed-bubbly",
                            DisplayResourceKey = "MMPipe_Result_Stream_ViewModel__CxvMultiMapOption_Display_Dispersed_bubbly_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Code "15" is the last outlet option. Keep it in step with
                                    // the inlet map's option for code 15.
                                    Variable = "_cboREGIME_OUT_out_regime",
                                    Value = "15"
                                },
                            }
                        },
                    },
                }
            );
        /// <summary>
        /// The first of four inlet properties whose declarations also list the matching outlet
        /// path. Its DataPath is IN_PRES, and OUT_PRES is added as an extra path.
        /// </summary>
        public object _lbtuPress_in_pres
        {
            // It returns the result of GetValue for a two-path declaration. What GetValue does
            // with the extra path is decided outside this class.
            get { return GetValue(_lbtuPress_in_pres_Property); }
        }
        public static readonly CxvPropertyDeclaration _lbtuPress_in_pres_Property =
            CxvPropertyDeclaration.Register(
                "_lbtuPress_in_pres",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.IN_PRES",
                    ExtraDataPaths =
                    { 
                        "@main.Output.OUT_PRES" 
                    }
                }
            );
        /// <summary>
        /// Inlet temperature counterpart of the property above. Its DataPath is IN_TEMP, with
        /// OUT_TEMP as the extra path.
        /// </summary>
        public object _lbtuTemp_in_temp
        {
            // Read-only, like every getter in the class.
            get { return GetValue(_lbtuTemp_in_temp_Property); }
        }
        /// <summary>
        /// The extra path repeats OUT_TEMP, which _lbtuTemp_out_temp_Property and
        /// _txtOUT_TEMP_out_temp_Property also name.
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuTemp_in_temp_Property =
            CxvPropertyDeclaration.Register(
                "_lbtuTemp_in_temp",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.IN_TEMP",
                    ExtraDataPaths =
                    { 
                        "@main.Output.OUT_TEMP" 
                    }
                }
            );
        /// <summary>
        /// Inlet velocity with an extra path. Its DataPath is IN_VELOC, and OUT_VELOC is the extra
        /// path.
        /// </summary>
        public object _lbtuVeloc_in_veloc
        {
            // The getter has the same form as those above.
            get { return GetValue(_lbtuVeloc_in_veloc_Property); }
        }
        /// <summary>
        /// Each declaration with an extra path lists one path in ExtraDataPaths, always the OUT_
        /// path for the same quantity as its IN_ DataPath.
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuVeloc_in_veloc_Property =
            CxvPropertyDeclaration.Register(
                "_lbtuVeloc_in_veloc",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.IN_VELOC",
                    ExtraDataPaths =
                    { 
                        "@main.Output.OUT_VELOC" 
                    }
                }
            );
        /// <summary>
        /// The last property. Its DataPath is IN_EROVEL, with OUT_EROVEL as the extra path, in the
        /// same pattern as the three before it.
        /// </summary>
        public object _lbtuEroVel_in_erovel
        {
            // Returns the value for the declaration below.
            get { return GetValue(_lbtuEroVel_in_erovel_Property); }
        }
        /// <summary>
        /// This completes the four two-path declarations. REYNO, VVFRAC and LVFRAC have no
        /// declaration of this kind.
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuEroVel_in_erovel_Property =
            CxvPropertyDeclaration.Register(
                "_lbtuEroVel_in_erovel",
                typeof(MMPipe_Result_Stream_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.IN_EROVEL",
                    ExtraDataPaths =
                    { 
                        "@main.Output.OUT_EROVEL" 
                    }
                }
            );
        #endregion
    }
}
