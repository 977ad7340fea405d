/*
 * Declares the view model for one tab page, and one row template for each of its two grids. Each
 * static field registers a named property with CxvPropertyDeclaration.Register and gives it a
 * descriptor: a data path under "@main.Input", and sometimes enable or visibility tests on paths
 * under "@main.CC Nodes". Each public getter hands its field to the base GetValue and returns the
 * result as object. There are no setters and no instance state of its own. The two grids list
 * nested template types as their item type, and the template paths end in "@stage" so that each
 * row reads its own entry.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// The descriptors below are static readonly fields, so they are built and registered once per
    /// type, in the order they appear, before the first instance or static member is used. Each one
    /// names this class as its owner type.
    /// </summary>
    public class MMPetrofrac_SDynam_Hydrau_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {

        /// <summary>
        /// Combo box descriptor. It has one variable, and each of its three options pairs that
        /// variable with one string. For example, the option whose Value is
        /// "MMComboBox1_MultiMapOption_3" pairs MMComboBox1_str_tpsar with "RIGOROUS". It has no
        /// enable or visibility test, unlike the two flood combo boxes further down.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox1_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
        {
            Variables =
            {
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable()
                {
                    // This variable name must match the Variable string in each option's value
                    // entry below, or the option's value is tied to no data path. Renaming it
                    // means editing all three options.
                    Name = "MMComboBox1_str_tpsar", 
                    DataPath = "@main.Input.STR_TPSAR.@id"

                }
            },
            Options =
            {
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    // Display is the literal caption. DisplayResourceKey names a localization
                    // resource for the same option. Value is the option's own identifier, and the
                    // Values entry holds the string stored through the variable.
                    Display =  "Simple tray",
                    DisplayResourceKey = "MMPetrofrac_SDynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Simple_tray",
                    Value = "MMComboBox1_MultiMapOption_1",
                    Values =
                    {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            // "SIMPLE-TRAY" is the string paired with the variable for this
                            // option. The other two options pair "SIMPLE-PACKING" and "RIGOROUS"
                            // with the same variable.
                            Variable = "MMComboBox1_str_tpsar" ,
                            Value = "SIMPLE-TRAY"
                        }
                    }
                },
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display =  "Simple packing",
                    DisplayResourceKey = "MMPetrofrac_SDynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Simple_packing",
                    Value = "MMComboBox1_MultiMapOption_2",
                    Values =
                    {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "MMComboBox1_str_tpsar" ,
                            Value = "SIMPLE-PACKING"
                        }
                    }
                },
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display =  "Rigorous",
                    DisplayResourceKey = "MMPetrofrac_SDynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Rigorous",
                    Value = "MMComboBox1_MultiMapOption_3",
                    Values =
                    {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "MMComboBox1_str_tpsar" ,
                            Value = "RIGOROUS"
                        }
                    }
                }
            }
        });

        /// <summary>
        /// Group box descriptor with only a visibility test, on the "CCSTRSIMPLE" node. It has no
        /// data path and no DisabledPrompt, unlike the two grid group boxes below.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration frmFlooding_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("frmFlooding_state", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty()
        {
            IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.CCSTRSIMPLE.@id"
            }
        });

        /// <summary>
        /// Packing flood method combo box. Whether it is enabled comes from the "CCSTRFLOOD" test,
        /// and whether it is visible comes from "SSHT5F3". It shares that visibility path with the
        /// packing group box (fraDynHydPack_state), and shares the enable path with MMComboBox2 and
        /// with the tray grid's first four cells.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboPackFlood_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboPackFlood_MultiMap", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
        {
            IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.CCSTRFLOOD.@id"
            },
            IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.SSHT5F3.@id"
            },
            Variables =
            {
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable()
                {
                    // This is the only variable of this combo box. Both options below pair it with
                    // their string, and its data path is "@main.Input.SD_PK_FL_MET.@id".
                    Name = "cboPackFlood_d_pk_fl_meth", 
                    DataPath = "@main.Input.SD_PK_FL_MET.@id"

                }
            },
            Options =
            {
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    // Selecting the option whose Value is "cboPackFlood_MultiMapOption_1" pairs
                    // cboPackFlood_d_pk_fl_meth with "ECKERT". The second option pairs it with
                    // "KISTER-GILL".
                    Display =  "Eckert",
                    DisplayResourceKey = "MMPetrofrac_SDynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Eckert",
                    Value = "cboPackFlood_MultiMapOption_1",
                    Values =
                    {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "cboPackFlood_d_pk_fl_meth" ,
                            Value = "ECKERT"
                        }
                    }
                },
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display =  "Kister-Gill",
                    DisplayResourceKey = "MMPetrofrac_SDynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Kister_Gill",
                    Value = "cboPackFlood_MultiMapOption_2",
                    Values =
                    {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "cboPackFlood_d_pk_fl_meth" ,
                            Value = "KISTER-GILL"
                        }
                    }
                }
            }
        });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration chkFlood_sdyn_flood_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("chkFlood_sdyn_flood", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty()
        {
            DataPath = "@main.Input.SDYN_FLOOD.@id",
            TrueValue = "YES",
            FalseValue = "NO"
        });

        /// <summary>
        /// Tray flood method combo box. It has the same structure as cboPackFlood_MultiMap, but
        /// visibility is tested on "SSHT5F2", the same path as the tray group box. Enablement is
        /// tested on "CCSTRFLOOD".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox2_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
        {
            IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.CCSTRFLOOD.@id"
            },
            IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.SSHT5F2.@id"
            },
            Variables =
            {
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable()
                {
                    // The Variable string in both options below must equal this name. The data
                    // path written for the tray method is "@main.Input.SD_TR_FL_MET.@id".
                    Name = "MMComboBox2_d_tr_fl_meth", 
                    DataPath = "@main.Input.SD_TR_FL_MET.@id"

                }
            },
            Options =
            {
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    // The first option pairs MMComboBox2_d_tr_fl_meth with "FAIR", and the second
                    // pairs it with "KISTER-HAAS". The option Value strings follow the pattern
                    // "<control>_MultiMapOption_<n>".
                    Display =  "Fair",
                    DisplayResourceKey = "MMPetrofrac_SDynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Fair",
                    Value = "MMComboBox2_MultiMapOption_1",
                    Values =
                    {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "MMComboBox2_d_tr_fl_meth" ,
                            Value = "FAIR"
                        }
                    }
                },
                new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display =  "Kister-Haas",
                    DisplayResourceKey = "MMPetrofrac_SDynam_Hydrau_ViewModel__CxvMultiMapOption_Display_Kister_Haas",
                    Value = "MMComboBox2_MultiMapOption_2",
                    Values =
                    {
                        new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "MMComboBox2_d_tr_fl_meth" ,
                            Value = "KISTER-HAAS"
                        }
                    }
                }
            }
        });

        /// <summary>
        /// Group box around the tray grid. It shows when the "SSHT5F2" test passes. DisabledPrompt
        /// takes its text from the localization resources, not from a literal, so the wording is
        /// edited in the resource file.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraDynHydTray_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fraDynHydTray_state", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty()
        {
            IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.SSHT5F2.@id"
            },
            DisabledPrompt = BelneLia.LanroVex.Localization.Properties.Resources.MMPetrofrac_Dynam_Hydrau_ViewModel_fraDynHydTray_state_DisabledPrompt
        });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuHDia_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuHDia_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.SDYN_H_DIA.@id"
        });

        /// <summary>
        /// The same pairing applies here: SDYN_TR_WH without a stage suffix here, and with one in
        /// the tray template's MMTextBox10_var1.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText7_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.SDYN_TR_WH.@id"
        });

        /// <summary>
        /// Unsuffixed SDYN_TR_SPAC. The tray template's MMTextBox9_var1 adds ".@stage" to the same
        /// path.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText6_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.SDYN_TR_SPAC.@id"
        });

        /// <summary>
        /// Unsuffixed SDYN_TR_DIAM. The tray template's MMTextBox8_var1 adds ".@stage" to the same
        /// path.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText5_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.SDYN_TR_DIAM.@id"
        });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdDynHydTray_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdDynHydTray_GridData", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty()
        {
            ItemType = typeof(grdDynHydTray_GridData_ItemTemplate),
            IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis()
            {
                Name = "stage",
                DataPath = "@main.Input.SDYN_TR_STG1.@id",
                UseChildId = true
            }
        });

        /// <summary>
        /// Group box around the packing grid. It is visible under the "SSHT5F3" test, the same one
        /// as cboPackFlood_MultiMap. Its DisabledPrompt also comes from the localization resources.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraDynHydPack_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fraDynHydPack_state", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty()
        {
            IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.SSHT5F3.@id"
            },
            DisabledPrompt = BelneLia.LanroVex.Localization.Properties.Resources.MMPetrofrac_Dynam_Hydrau_ViewModel_fraDynHydPack_state_DisabledPrompt
        });

        /// <summary>
        /// Unsuffixed "SD_PK_FAC" path. The packing template's txtPackFac_var1 binds to the same
        /// path plus ".@stage".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuPFac_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuPFac_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.SD_PK_FAC.@id"
        });

        /// <summary>
        /// Unsuffixed SDYN_PK_HETP. The packing template's MMTextBox4_var1 is the per-row
        /// counterpart.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText3_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.SDYN_PK_HETP.@id"
        });

        /// <summary>
        /// Unsuffixed SDYN_PK_DIAM. The packing template's MMTextBox3_var1 is the per-row
        /// counterpart.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.SDYN_PK_DIAM.@id"
        });

        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdDynHydPack_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdDynHydPack_GridData", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty()
        {
            ItemType = typeof(grdDynHydPack_GridData_ItemTemplate),
            IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis()
            {
                Name = "stage",
                DataPath = "@main.Input.SDYN_PK_STG1.@id",
                UseChildId = true
            }
        });
        /// <summary>
        /// The constructor adds nothing. Every property comes from the static declarations above,
        /// through the base class.
        /// </summary>
        public MMPetrofrac_SDynam_Hydrau_ViewModel()
        {
        }

        /// <summary>
        /// Each getter in this class follows one pattern: it passes the matching static declaration
        /// to GetValue and returns the result untyped. The getter reads through the field, not the
        /// registered name string, so renaming the property leaves GetValue pointing at the same
        /// declaration. Callers must cast the result themselves.
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            get
            {
                return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.MMComboBox1_MultiMap_Property);
            }
        }
        /// <summary>
        /// Returns whatever GetValue yields for the descriptor that has only a visibility test. It
        /// has no data path of its own.
        /// </summary>
        public object frmFlooding_state
        {
            get
            {
                return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.frmFlooding_state_Property);
            }
        }
        /// <summary>
        /// Exposes the packing flood combo box descriptor's value. That descriptor carries both an
        /// enable test and a visibility test.
        /// </summary>
        public object cboPackFlood_MultiMap
        {
            get
            {
                return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.cboPackFlood_MultiMap_Property);
            }
        }
        /// <summary>
        /// Exposes the check box descriptor's value. The YES/NO mapping is set on the descriptor,
        /// not here.
        /// </summary>
        public object chkFlood_sdyn_flood
        {
            get
            {
                return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.chkFlood_sdyn_flood_Property);
            }
        }
        /// <summary>
        /// Exposes the tray flood combo box descriptor's value.
        /// </summary>
        public object MMComboBox2_MultiMap
        {
            get
            {
                return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.MMComboBox2_MultiMap_Property);
            }
        }
        /// <summary>
        /// Exposes the tray group box descriptor's value, whose visibility matches
        /// MMComboBox2_MultiMap.
        /// </summary>
        public object fraDynHydTray_state
        {
            get
            {
                return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.fraDynHydTray_state_Property);
            }
        }
        /// <summary>
        /// Exposes the value for the unsuffixed SDYN_H_DIA path, as opposed to the per-row cells of
        /// the tray grid.
        /// </summary>
        public object lbtuHDia_var1
        {
            get
            {
                return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.lbtuHDia_var1_Property);
            }
        }
        public object MMLBUText7_var1
        {
            get
            {
                return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.MMLBUText7_var1_Property);
            }
        }
        public object MMLBUText6_var1
        {
            get
            {
                return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.MMLBUText6_var1_Property);
            }
        }
        public object MMLBUText5_var1
        {
            get
            {
                return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.MMLBUText5_var1_Property);
            }
        }
        /// <summary>
        /// Returns the tray grid descriptor's value. That descriptor names the row type and the
        /// "stage" index basis, so the rows are instances of the nested tray template.
        /// </summary>
        public object grdDynHydTray_GridData
        {
            get
            {
                return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_Property);
            }
        }
        /// <summary>
        /// Exposes the packing group box descriptor's value.
        /// </summary>
        public object fraDynHydPack_state
        {
            get
            {
                return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.fraDynHydPack_state_Property);
            }
        }
        public object lbtuPFac_var1
        {
            get
            {
                return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.lbtuPFac_var1_Property);
            }
        }
        public object MMLBUText3_var1
        {
            get
            {
                return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.MMLBUText3_var1_Property);
            }
        }
        public object MMLBUText1_var1
        {
            get
            {
                return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.MMLBUText1_var1_Property);
            }
        }
        /// <summary>
        /// Returns the packing grid descriptor's value, built on the packing row template and the
        /// basis at SDYN_PK_STG1.
        /// </summary>
        public object grdDynHydPack_GridData
        {
            get
            {
                return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydPack_GridData_Property);
            }
        }
        public class grdDynHydTray_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
        {

            /// <summary>
            /// The per-row cell for SDYN_H_DIA. Like the next three cells, it is enabled only when
            /// the "CCSTRFLOOD" test passes. It is the only template cell whose path shares a base
            /// with a top-level single value and also carries an enable test.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtHDia_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtHDia_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CCSTRFLOOD.@id"
                },
                DataPath = "@main.Input.SDYN_H_DIA.@id.@stage"
            });

            /// <summary>
            /// Per-row SDYN_TR_PDE cell, enabled under the same "CCSTRFLOOD" test. No top-level
            /// descriptor uses this path.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtDCE_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtDCE_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CCSTRFLOOD.@id"
                },
                DataPath = "@main.Input.SDYN_TR_PDE.@id.@stage"
            });

            /// <summary>
            /// Per-row SDYN_TR_SYSF cell, under the same enable test.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox14_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox14_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CCSTRFLOOD.@id"
                },
                DataPath = "@main.Input.SDYN_TR_SYSF.@id.@stage"
            });

            /// <summary>
            /// Per-row SDYN_TR_PHA cell. It is the last of the four tray cells that test
            /// "CCSTRFLOOD".
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox13_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox13_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CCSTRFLOOD.@id"
                },
                DataPath = "@main.Input.SDYN_TR_PHA.@id.@stage"
            });

            /// <summary>
            /// This cell and the five after it have no IsEnabledCondition, so no enable test is set
            /// on them here, whatever state the flood node is in.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox12_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox12_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.SDYN_TR_PAA.@id.@stage"
            });

            /// <summary>
            /// Per-row SDYN_TR_LWD cell, with no enable test.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox11_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.SDYN_TR_LWD.@id.@stage"
            });

            /// <summary>
            /// Per-row counterpart of MMLBUText7_var1's SDYN_TR_WH path.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox10_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.SDYN_TR_WH.@id.@stage"
            });

            /// <summary>
            /// Per-row counterpart of MMLBUText6_var1's SDYN_TR_SPAC path.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox9_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.SDYN_TR_SPAC.@id.@stage"
            });

            /// <summary>
            /// Per-row counterpart of MMLBUText5_var1's SDYN_TR_DIAM path.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox8_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.SDYN_TR_DIAM.@id.@stage"
            });

            /// <summary>
            /// Per-row SDYN_TR_STG2 cell. Only its first stage node, SDYN_TR_STG1, is used for the
            /// grid's index basis.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox7_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.SDYN_TR_STG2.@id.@stage"
            });

            /// <summary>
            /// Binds to SDYN_TR_STG1 plus ".@stage", the same input node the tray grid's index
            /// basis is configured on. So this cell reads the entry that the row itself is indexed
            /// by.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox6_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.SDYN_TR_STG1.@id.@stage"
            });
            /// <summary>
            /// The row constructor is empty. Row values come from the template's static
            /// descriptors, through the base MMViewModel.
            /// </summary>
            public grdDynHydTray_GridData_ItemTemplate()
            {
            }

            /// <summary>
            /// The row getters use the same GetValue pattern as the outer class, but pass this
            /// template's own declarations, so each call reads the row's stage-specific path.
            /// </summary>
            public object txtHDia_var1
            {
                get
                {
                    return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate.txtHDia_var1_Property);
                }
            }
            /// <summary>
            /// Returns the SDYN_TR_PDE cell's value for this row.
            /// </summary>
            public object txtDCE_var1
            {
                get
                {
                    return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate.txtDCE_var1_Property);
                }
            }
            /// <summary>
            /// Returns the SDYN_TR_SYSF cell's value for this row.
            /// </summary>
            public object MMTextBox14_var1
            {
                get
                {
                    return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate.MMTextBox14_var1_Property);
                }
            }
            /// <summary>
            /// Returns the SDYN_TR_PHA cell's value for this row.
            /// </summary>
            public object MMTextBox13_var1
            {
                get
                {
                    return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate.MMTextBox13_var1_Property);
                }
            }
            /// <summary>
            /// Returns the SDYN_TR_PAA cell's value. From here on the tray getters read cells that
            /// have no enable test.
            /// </summary>
            public object MMTextBox12_var1
            {
                get
                {
                    return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate.MMTextBox12_var1_Property);
                }
            }
            /// <summary>
            /// Returns the SDYN_TR_LWD cell's value for this row.
            /// </summary>
            public object MMTextBox11_var1
            {
                get
                {
                    return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate.MMTextBox11_var1_Property);
                }
            }
            /// <summary>
            /// Returns the row's SDYN_TR_WH value, the per-stage counterpart of MMLBUText7_var1.
            /// </summary>
            public object MMTextBox10_var1
            {
                get
                {
                    return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate.MMTextBox10_var1_Property);
                }
            }
            /// <summary>
            /// Returns the row's SDYN_TR_SPAC value.
            /// </summary>
            public object MMTextBox9_var1
            {
                get
                {
                    return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate.MMTextBox9_var1_Property);
                }
            }
            /// <summary>
            /// Returns the row's SDYN_TR_DIAM value.
            /// </summary>
            public object MMTextBox8_var1
            {
                get
                {
                    return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate.MMTextBox8_var1_Property);
                }
            }
            /// <summary>
            /// Returns the row's SDYN_TR_STG2 value.
            /// </summary>
            public object MMTextBox7_var1
            {
                get
                {
                    return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate.MMTextBox7_var1_Property);
                }
            }
            /// <summary>
            /// Returns the row's SDYN_TR_STG1 entry, the node the grid's basis is configured on.
            /// </summary>
            public object MMTextBox6_var1
            {
                get
                {
                    return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydTray_GridData_ItemTemplate.MMTextBox6_var1_Property);
                }
            }
        }

        /// <summary>
        /// Row template for the packing grid. It follows the same pattern as the tray template,
        /// with seven cells whose paths end in ".@stage". Only the first two are gated: their
        /// enable test is on "CCSTRPFLOOD", a different node from the "CCSTRFLOOD" used by the tray
        /// cells and both flood combo boxes.
        /// </summary>
        public class grdDynHydPack_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
        {

            /// <summary>
            /// Per-row SD_PK_SYSF cell, enabled only when the "CCSTRPFLOOD" test passes.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtFoamFac_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtFoamFac_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydPack_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CCSTRPFLOOD.@id"
                },
                DataPath = "@main.Input.SD_PK_SYSF.@id.@stage"
            });

            /// <summary>
            /// Per-row SD_PK_FAC cell, under the same "CCSTRPFLOOD" test. The top-level
            /// lbtuPFac_var1 binds to this path without the stage suffix.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtPackFac_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtPackFac_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydPack_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.CCSTRPFLOOD.@id"
                },
                DataPath = "@main.Input.SD_PK_FAC.@id.@stage"
            });

            /// <summary>
            /// This cell and those after it have no enable test. It binds the row's SDYN_PK_LF
            /// entry.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox5_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydPack_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.SDYN_PK_LF.@id.@stage"
            });

            /// <summary>
            /// Per-row counterpart of MMLBUText3_var1's SDYN_PK_HETP path.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox4_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydPack_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.SDYN_PK_HETP.@id.@stage"
            });

            /// <summary>
            /// Per-row counterpart of MMLBUText1_var1's SDYN_PK_DIAM path.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox3_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydPack_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.SDYN_PK_DIAM.@id.@stage"
            });

            /// <summary>
            /// Per-row SDYN_PK_STG2 cell. The packing grid's basis uses SDYN_PK_STG1, not this
            /// node.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydPack_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.SDYN_PK_STG2.@id.@stage"
            });

            /// <summary>
            /// Binds to SDYN_PK_STG1 plus ".@stage", the node the packing grid's index basis is
            /// configured on. So it reads the row's own indexing entry.
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydPack_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
            {
                DataPath = "@main.Input.SDYN_PK_STG1.@id.@stage"
            });
            /// <summary>
            /// The constructor is empty. State comes from the static descriptors and the base
            /// MMViewModel.
            /// </summary>
            public grdDynHydPack_GridData_ItemTemplate()
            {
            }

            /// <summary>
            /// Returns the row's SD_PK_SYSF value, a cell gated by the "CCSTRPFLOOD" test.
            /// </summary>
            public object txtFoamFac_var1
            {
                get
                {
                    return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydPack_GridData_ItemTemplate.txtFoamFac_var1_Property);
                }
            }
            /// <summary>
            /// Returns the row's SD_PK_FAC value, the other cell gated by "CCSTRPFLOOD".
            /// </summary>
            public object txtPackFac_var1
            {
                get
                {
                    return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydPack_GridData_ItemTemplate.txtPackFac_var1_Property);
                }
            }
            /// <summary>
            /// Returns the row's SDYN_PK_LF value.
            /// </summary>
            public object MMTextBox5_var1
            {
                get
                {
                    return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydPack_GridData_ItemTemplate.MMTextBox5_var1_Property);
                }
            }
            /// <summary>
            /// Returns the row's SDYN_PK_HETP value.
            /// </summary>
            public object MMTextBox4_var1
            {
                get
                {
                    return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydPack_GridData_ItemTemplate.MMTextBox4_var1_Property);
                }
            }
            /// <summary>
            /// Returns the row's SDYN_PK_DIAM value.
            /// </summary>
            public object MMTextBox3_var1
            {
                get
                {
                    return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydPack_GridData_ItemTemplate.MMTextBox3_var1_Property);
                }
            }
            /// <summary>
            /// Returns the row's SDYN_PK_STG2 value.
            /// </summary>
            public object MMTextBox2_var1
            {
                get
                {
                    return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydPack_GridData_ItemTemplate.MMTextBox2_var1_Property);
                }
            }
            /// <summary>
            /// Returns the row's SDYN_PK_STG1 entry. It is the last getter, and it reads through
            /// the last descriptor registered on this template.
            /// </summary>
            public object MMTextBox1_var1
            {
                get
                {
                    return GetValue(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_SDynam_Hydrau_ViewModel.grdDynHydPack_GridData_ItemTemplate.MMTextBox1_var1_Property);
                }
            }
        }
    }
}
