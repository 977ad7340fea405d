/*
 * Builds the Pressure tab of a reactor setup form from two classes: a view model that declares
 * what each control is bound to, and a tab page that names that view model as its type. Each field
 * is a static declaration registered once for the view model type, under a name string equal to
 * its instance property. The matching getter reads it back through GetValue. Plain variable
 * declarations bind one Input data path and may add an enable test on a CC Nodes path. Multi-map
 * declarations turn a chosen option into a keyword string for their one variable. The tab page
 * carries a COM ProgID attribute, and its constructor sets the view model type before initializing
 * components.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    ///<summary>
    ///  Pressure
    ///</summary>
    public class MMRplug_Setup_Pres_ViewModel : MMTabPageViewModel
    {
        ///<summary>
        ///  DataPath: @main.Input.ROUGHNESS
        ///</summary>
        public static readonly CxvPropertyDeclaration lbtuRAUGHNESS_roughness_Property
            = CxvPropertyDeclaration.Register(
                "lbtuRAUGHNESS_roughness"
                , typeof(MMRplug_Setup_Pres_ViewModel)
                    , new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.ROUGHNESS",
                        IsEnabledCondition = new CxvLogicalTest()
                        {
                            DataPath = "@main.CC Nodes.CCRGHN",
                        },
                    });

        /// <summary>
        /// The string passed to Register for the declaration above is this property's exact name,
        /// so rename both together. The property has only a getter, so this class gives no way to
        /// set the value.
        /// </summary>
        public object lbtuRAUGHNESS_roughness
        {
            get
            {
                // Looks the value up by the static declaration object, not by its name string, so
                // it reads the entry registered with the ROUGHNESS path and the CCRGHN enable
                // test.
                return this.GetValue(lbtuRAUGHNESS_roughness_Property);
            }
        }

        ///<summary>
        ///  DataPath: @main.Input.DP_MULT
        ///</summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_5_var1_Property
            = CxvPropertyDeclaration.Register(
                "MMLBUText1_5_var1"
                , typeof(MMRplug_Setup_Pres_ViewModel)
                    , new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.DP_MULT",
                        IsEnabledCondition = new CxvLogicalTest()
                        {
                            DataPath = "@main.CC Nodes.CCFCOR",
                        },
                    });

        /// <summary>
        /// Shares the CCFCOR enable test with the correlation combo box declared next, so the
        /// multiplier and the correlation choice are gated by the same node.
        /// </summary>
        public object MMLBUText1_5_var1
        {
            get
            {
                // Returned as object: whatever GetValue yields for this declaration is passed
                // through with no cast or conversion.
                return this.GetValue(MMLBUText1_5_var1_Property);
            }
        }

        ///<summary>
        ///  DataPath: [(MMComboBox1_3_var1, DP_FCOR)]
        ///</summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_3_MultiMap_Property
            = CxvPropertyDeclaration.Register(
                "MMComboBox1_3_MultiMap"
                , typeof(MMRplug_Setup_Pres_ViewModel)
                    , new CxvMultiMapProperty()
                    {
                        Variables = 
                        {
                            new CxvMultiMapVariable()
                            {
                                // Variable name local to this multi-map. Every option's Values
                                // entry below refers back to it by this exact string to say what
                                // DP_FCOR receives.
                                Name = "MMComboBox1_3_var1",
                                DataPath = "@main.Input.DP_FCOR",
                            },
                        },
                        Options = 
                        {
                            new CxvMultiMapOption()
                            {
                                // Display is the English caption and DisplayResourceKey names the
                                // localized caption entry. Value identifies the option within this
                                // multi-map and runs from _1 to _10 in list order.
                                Display = "Beggs-Brill",
								DisplayResourceKey = "MMRplug_Setup_Pres_ViewModel__CxvMultiMapOption_Display_Beggs_Brill",
								Value = "MMComboBox1_3_MultiMapOption_1",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    {
                                        // Example: choosing the Beggs-Brill option pairs
                                        // MMComboBox1_3_var1, declared with path
                                        // @main.Input.DP_FCOR, with the string BEGGS-BRILL.
                                        Variable = "MMComboBox1_3_var1",
                                        Value = "BEGGS-BRILL",
                                    },
                                },
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Dukler",
								DisplayResourceKey = "MMRplug_Setup_Pres_ViewModel__CxvMultiMapOption_Display_Dukler",
								Value = "MMComboBox1_3_MultiMapOption_2",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    {
                                        // The stored keyword DUKLER is upper case while the
                                        // caption is Dukler. The strings written are these Value
                                        // keywords, not the captions.
                                        Variable = "MMComboBox1_3_var1",
                                        Value = "DUKLER",
                                    },
                                },
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Slack",
								DisplayResourceKey = "MMRplug_Setup_Pres_ViewModel__CxvMultiMapOption_Display_Slack",
								Value = "MMComboBox1_3_MultiMapOption_3",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    {
                                        // Each option here has exactly one Values entry, so one
                                        // selection sets the single declared variable to one
                                        // keyword, here SLACK.
                                        Variable = "MMComboBox1_3_var1",
                                        Value = "SLACK",
                                    },
                                },
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Orkiszewski",
								DisplayResourceKey = "MMRplug_Setup_Pres_ViewModel__CxvMultiMapOption_Display_Orkiszewski",
								Value = "MMComboBox1_3_MultiMapOption_4",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    {
                                        // The keyword is shortened to ORKI although the caption
                                        // spells out the full name, so match stored data against
                                        // these Value strings, not against Display.
                                        Variable = "MMComboBox1_3_var1",
                                        Value = "ORKI",
                                    },
                                },
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Angel-Welchon-Ros",
								DisplayResourceKey = "MMRplug_Setup_Pres_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros",
								Value = "MMComboBox1_3_MultiMapOption_5",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    {
                                        // AWR is the abbreviated keyword stored for the
                                        // Angel-Welchon-Ros caption.
                                        Variable = "MMComboBox1_3_var1",
                                        Value = "AWR",
                                    },
                                },
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Lockhart Martinelli",
								DisplayResourceKey = "MMRplug_Setup_Pres_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli",
								Value = "MMComboBox1_3_MultiMapOption_6",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    {
                                        // LOCK-MART is stored for the Lockhart Martinelli caption,
                                        // hyphen included. Keywords are compared exactly as
                                        // written here.
                                        Variable = "MMComboBox1_3_var1",
                                        Value = "LOCK-MART",
                                    },
                                },
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Hagedorn-Brown",
								DisplayResourceKey = "MMRplug_Setup_Pres_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown",
								Value = "MMComboBox1_3_MultiMapOption_7",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    {
                                        // H-BROWN is the keyword for the Hagedorn-Brown caption,
                                        // option 7 of the ten.
                                        Variable = "MMComboBox1_3_var1",
                                        Value = "H-BROWN",
                                    },
                                },
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Darcy's law",
								DisplayResourceKey = "MMRplug_Setup_Pres_ViewModel__CxvMultiMapOption_Display_Darcy_s_law",
								Value = "MMComboBox1_3_MultiMapOption_8",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    {
                                        // DARCY is the keyword for the Darcy's law caption. The
                                        // apostrophe appears as an underscore in its resource key.
                                        Variable = "MMComboBox1_3_var1",
                                        Value = "DARCY",
                                    },
                                },
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Ergun",
								DisplayResourceKey = "MMRplug_Setup_Pres_ViewModel__CxvMultiMapOption_Display_Ergun",
								Value = "MMComboBox1_3_MultiMapOption_9",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    {
                                        // ERGUN is the keyword for option 9, and its caption and
                                        // keyword differ only in case.
                                        Variable = "MMComboBox1_3_var1",
                                        Value = "ERGUN",
                                    },
                                },
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "HTFS",
								DisplayResourceKey = "MMRplug_Setup_Pres_ViewModel__CxvMultiMapOption_Display_HTFS",
								Value = "MMComboBox1_3_MultiMapOption_10",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    {
                                        // HTFS ends the list of ten options, and here the caption
                                        // and the stored keyword are the same text.
                                        Variable = "MMComboBox1_3_var1",
                                        Value = "HTFS",
                                    },
                                },
                            },
                        },
                        IsEnabledCondition = new CxvLogicalTest()
                        {
                            DataPath = "@main.CC Nodes.CCFCOR",
                        },
                    });

        /// <summary>
        /// One getter covers the combo box's single variable, its ten options and its CCFCOR enable
        /// test, since all of them belong to one registered declaration.
        /// </summary>
        public object MMComboBox1_3_MultiMap
        {
            get
            {
                // Same GetValue lookup as the plain fields. The declaration passed in is a
                // multi-map rather than a single-variable property.
                return this.GetValue(MMComboBox1_3_MultiMap_Property);
            }
        }

        ///<summary>
        ///  DataPath: @main.Input.PDROP
        ///</summary>
        public static readonly CxvPropertyDeclaration lbtuProcPDrop_pdrop_Property
            = CxvPropertyDeclaration.Register(
                "lbtuProcPDrop_pdrop"
                , typeof(MMRplug_Setup_Pres_ViewModel)
                    , new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.PDROP",
                        IsEnabledCondition = new CxvLogicalTest()
                        {
                            DataPath = "@main.CC Nodes.CCDPPROC",
                        },
                    });

        /// <summary>
        /// Process-stream pressure drop, enabled by CCDPPROC. The coolant-side field below uses
        /// CCDPCOOL, so the two enable tests are separate.
        /// </summary>
        public object lbtuProcPDrop_pdrop
        {
            get
            {
                // Reads through the PDROP declaration, typed as object like the other getters in
                // this class.
                return this.GetValue(lbtuProcPDrop_pdrop_Property);
            }
        }

        ///<summary>
        ///  DataPath: @main.Input.CPDROP
        ///</summary>
        public static readonly CxvPropertyDeclaration lbtuCoolPDrop_cpdrop_Property
            = CxvPropertyDeclaration.Register(
                "lbtuCoolPDrop_cpdrop"
                , typeof(MMRplug_Setup_Pres_ViewModel)
                    , new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.CPDROP",
                        IsEnabledCondition = new CxvLogicalTest()
                        {
                            DataPath = "@main.CC Nodes.CCDPCOOL",
                        },
                    });

        /// <summary>
        /// Coolant-side pressure drop, gated by its own CCDPCOOL test instead of the process-side
        /// node.
        /// </summary>
        public object lbtuCoolPDrop_cpdrop
        {
            get
            {
                // Same lookup pattern, using the CPDROP declaration registered just above.
                return this.GetValue(lbtuCoolPDrop_cpdrop_Property);
            }
        }

        ///<summary>
        ///  DataPath: [(ogrPresDrop_opt_pdrop, OPT_PDROP)]
        ///</summary>
        public static readonly CxvPropertyDeclaration ogrPresDrop_MultiMap_Property
            = CxvPropertyDeclaration.Register(
                "ogrPresDrop_MultiMap"
                , typeof(MMRplug_Setup_Pres_ViewModel)
                    , new CxvMultiMapProperty()
                    {
                        Variables = 
                        {
                            new CxvMultiMapVariable()
                            {
                                // OPT_PDROP backs a group of three choices. Unlike the correlation
                                // combo box, this declaration sets no IsEnabledCondition.
                                Name = "ogrPresDrop_opt_pdrop",
                                DataPath = "@main.Input.OPT_PDROP",
                            },
                        },
                        Options = 
                        {
                            new CxvMultiMapOption()
                            {
                                // Option 1 lets the drop for both streams be entered directly. It
                                // pairs with the PDROP and CPDROP fields declared earlier.
                                Display = "Specify pressure drop for thermal fluid and process stream",
								DisplayResourceKey = "MMRplug_Setup_Pres_ViewModel__CxvMultiMapOption_Display_Specify_pressure_drop_for__coolant_and_proce",
								Value = "ogrPresDrop_MultiMapOption_1",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    {
                                        // SPECIFIED is the keyword stored in OPT_PDROP for option
                                        // 1.
                                        Variable = "ogrPresDrop_opt_pdrop",
                                        Value = "SPECIFIED",
                                    },
                                },
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Calculate pressure drop for thermal fluid and process stream in a user subroutine",
								DisplayResourceKey = "MMRplug_Setup_Pres_ViewModel__CxvMultiMapOption_Display_Calculate_pressure_drop_for_coolant_and_proc",
								Value = "ogrPresDrop_MultiMapOption_2",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    {
                                        // USER-SUBR is the keyword for the option whose caption
                                        // hands the calculation to a user subroutine.
                                        Variable = "ogrPresDrop_opt_pdrop",
                                        Value = "USER-SUBR",
                                    },
                                },
                            },
                            new CxvMultiMapOption()
                            {
                                Display = "Use frictional correlation to calculate process stream pressure drop",
								DisplayResourceKey = "MMRplug_Setup_Pres_ViewModel__CxvMultiMapOption_Display_Use_frictional_correlation_to_calculate_proc",
								Value = "ogrPresDrop_MultiMapOption_3",
                                Values = 
                                {
                                    new CxvMultiMapValue()
                                    {
                                        // CORRELATION is the mode whose caption names a frictional
                                        // correlation for the process stream. The correlation
                                        // itself is chosen in the DP_FCOR combo box above.
                                        Variable = "ogrPresDrop_opt_pdrop",
                                        Value = "CORRELATION",
                                    },
                                },
                            },
                        },
                    });

        /// <summary>
        /// Exposes the three-option group through one getter, just as the correlation combo box
        /// does for its ten options.
        /// </summary>
        public object ogrPresDrop_MultiMap
        {
            get
            {
                // Reads through the multi-map declaration for OPT_PDROP.
                return this.GetValue(ogrPresDrop_MultiMap_Property);
            }
        }

        ///<summary>
        ///  DataPath: @main.Input.CPRES
        ///</summary>
        public static readonly CxvPropertyDeclaration lbtuCoolPresInlet_cpres_Property
            = CxvPropertyDeclaration.Register(
                "lbtuCoolPresInlet_cpres"
                , typeof(MMRplug_Setup_Pres_ViewModel)
                    , new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.CPRES",
                    });

        /// <summary>
        /// Coolant inlet pressure. It declares only a DataPath, with no enable test, unlike the
        /// pressure-drop fields gated by CC Nodes entries.
        /// </summary>
        public object lbtuCoolPresInlet_cpres
        {
            get
            {
                // Reads through the CPRES declaration.
                return this.GetValue(lbtuCoolPresInlet_cpres_Property);
            }
        }

        ///<summary>
        ///  DataPath: @main.Input.PRES
        ///</summary>
        public static readonly CxvPropertyDeclaration lbtuProcPresInlet_pres_Property
            = CxvPropertyDeclaration.Register(
                "lbtuProcPresInlet_pres"
                , typeof(MMRplug_Setup_Pres_ViewModel)
                    , new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.PRES",
                    });

        /// <summary>
        /// Process inlet pressure, declared the same way as the coolant inlet field, with only a
        /// DataPath.
        /// </summary>
        public object lbtuProcPresInlet_pres
        {
            get
            {
                // Last getter in the view model, reading through the PRES declaration.
                return this.GetValue(lbtuProcPresInlet_pres_Property);
            }
        }
    }

    ///<summary>
    ///  Pressure
    ///</summary>
    [System.Runtime.InteropServices.ProgId("MMRplug.MMRPlug_Setup_Pres")]
    public partial class MMRplug_Setup_Pres
        : MMTabPage
    {
        /// <summary>
        /// Public parameterless constructor, the form COM needs to create the class registered
        /// under the ProgId attribute.
        /// </summary>
        public MMRplug_Setup_Pres()
        {
            // Assigned before InitializeComponent runs, so the view model type is already set
            // during component initialization. It names the view model class above.
            this.ViewModelType = typeof(MMRplug_Setup_Pres_ViewModel);
            // Runs after ViewModelType is assigned. Keep this order if more setup steps are added
            // here.
            this.InitializeComponent();
        }
    }
}
