#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.HXFlux
{
    
    
    /// <summary>
    /// MMHXFlux_Input_Specif_ViewModel
    /// </summary>
    public class MMHXFlux_Input_Specif_ViewModel : global::BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        
        
        #region Public Properties
        
        /// <summary>
        /// MMFrame2_state Property
        /// </summary>
        public object MMFrame2_state
        {
            get
            {
                return this.GetValue(MMFrame2_state_Property);
            }
        }

        /// <summary>
        /// _MMTextBox4_cout_eo Property
        /// </summary>
        public object _MMTextBox4_cout_eo
        {
            get
            {
                return this.GetValue(_MMTextBox4_cout_eo_Property);
            }
        }

        /// <summary>
        /// _MMTextBox3_cin_eo Property
        /// </summary>
        public object _MMTextBox3_cin_eo
        {
            get
            {
                return this.GetValue(_MMTextBox3_cin_eo_Property);
            }
        }

        /// <summary>
        /// _MMTextBox2_hin_eo Property
        /// </summary>
        public object _MMTextBox2_hin_eo
        {
            get
            {
                return this.GetValue(_MMTextBox2_hin_eo_Property);
            }
        }

        /// <summary>
        /// _MMTextBox1_hout_eo Property
        /// </summary>
        public object _MMTextBox1_hout_eo
        {
            get
            {
                return this.GetValue(_MMTextBox1_hout_eo_Property);
            }
        }

        /// <summary>
        /// MMComboBox4_MultiMap Property
        /// </summary>
        public object MMComboBox4_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox4_MultiMap_Property);
            }
        }

        /// <summary>
        /// MMComboBox3_MultiMap Property
        /// </summary>
        public object MMComboBox3_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox3_MultiMap_Property);
            }
        }

        /// <summary>
        /// MMComboBox2_MultiMap Property
        /// </summary>
        public object MMComboBox2_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox2_MultiMap_Property);
            }
        }

        /// <summary>
        /// MMComboBox1_MultiMap Property
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox1_MultiMap_Property);
            }
        }

        /// <summary>
        /// _MMLBUText4_tcold_in Property
        /// </summary>
        public object _MMLBUText4_tcold_in
        {
            get
            {
                return this.GetValue(_MMLBUText4_tcold_in_Property);
            }
        }

        /// <summary>
        /// _MMLBUText3_thot_out Property
        /// </summary>
        public object _MMLBUText3_thot_out
        {
            get
            {
                return this.GetValue(_MMLBUText3_thot_out_Property);
            }
        }

        /// <summary>
        /// _MMLBUText2_tcold_out Property
        /// </summary>
        public object _MMLBUText2_tcold_out
        {
            get
            {
                return this.GetValue(_MMLBUText2_tcold_out_Property);
            }
        }

        /// <summary>
        /// _MMComboBox7_cold_in Property
        /// </summary>
        public object _MMComboBox7_cold_in
        {
            get
            {
                return this.GetValue(_MMComboBox7_cold_in_Property);
            }
        }

        /// <summary>
        /// _MMComboBox5_hot_out Property
        /// </summary>
        public object _MMComboBox5_hot_out
        {
            get
            {
                return this.GetValue(_MMComboBox5_hot_out_Property);
            }
        }

        /// <summary>
        /// _MMComboBox6_cold_out Property
        /// </summary>
        public object _MMComboBox6_cold_out
        {
            get
            {
                return this.GetValue(_MMComboBox6_cold_out_Property);
            }
        }

        /// <summary>
        /// _MMLBUText1_thot_in Property
        /// </summary>
        public object _MMLBUText1_thot_in
        {
            get
            {
                return this.GetValue(_MMLBUText1_thot_in_Property);
            }
        }

        /// <summary>
        /// _MMComboBox8_hot_in Property
        /// </summary>
        public object _MMComboBox8_hot_in
        {
            get
            {
                return this.GetValue(_MMComboBox8_hot_in_Property);
            }
        }

        /// <summary>
        /// MMFrame3_state Property
        /// </summary>
        public object MMFrame3_state
        {
            get
            {
                return this.GetValue(MMFrame3_state_Property);
            }
        }

        /// <summary>
        /// lbtuFt_lmtd_corr Property
        /// </summary>
        public object lbtuFt_lmtd_corr
        {
            get
            {
                return this.GetValue(lbtuFt_lmtd_corr_Property);
            }
        }

        /// <summary>
        /// MMLBUText6_area Property
        /// </summary>
        public object MMLBUText6_area
        {
            get
            {
                return this.GetValue(MMLBUText6_area_Property);
            }
        }

        /// <summary>
        /// MMLBUText5_u Property
        /// </summary>
        public object MMLBUText5_u
        {
            get
            {
                return this.GetValue(MMLBUText5_u_Property);
            }
        }

        /// <summary>
        /// MMOptionGroup2_MultiMap Property
        /// </summary>
        public object MMOptionGroup2_MultiMap
        {
            get
            {
                return this.GetValue(MMOptionGroup2_MultiMap_Property);
            }
        }

        /// <summary>
        /// MMOptionGroup1_MultiMap Property
        /// </summary>
        public object MMOptionGroup1_MultiMap
        {
            get
            {
                return this.GetValue(MMOptionGroup1_MultiMap_Property);
            }
        }

        /// <summary>
        /// MMFrame1_state Property
        /// </summary>
        public object MMFrame1_state
        {
            get
            {
                return this.GetValue(MMFrame1_state_Property);
            }
        }

        /// <summary>
        /// _MMTextBox5_duty_eo Property
        /// </summary>
        public object _MMTextBox5_duty_eo
        {
            get
            {
                return this.GetValue(_MMTextBox5_duty_eo_Property);
            }
        }

        /// <summary>
        /// _MMComboBox10_duty_sid Property
        /// </summary>
        public object _MMComboBox10_duty_sid
        {
            get
            {
                return this.GetValue(_MMComboBox10_duty_sid_Property);
            }
        }

        /// <summary>
        /// MMLBUText7_duty Property
        /// </summary>
        public object MMLBUText7_duty
        {
            get
            {
                return this.GetValue(MMLBUText7_duty_Property);
            }
        }

        /// <summary>
        /// optHeatStrDir_MultiMap Property
        /// </summary>
        public object optHeatStrDir_MultiMap
        {
            get
            {
                return this.GetValue(optHeatStrDir_MultiMap_Property);
            }
        }

        /// <summary>
        /// frmRadTemp_state Property
        /// </summary>
        public object frmRadTemp_state
        {
            get
            {
                return this.GetValue(frmRadTemp_state_Property);
            }
        }

        /// <summary>
        /// lbtuTFlue_T_FLUE_GAS Property
        /// </summary>
        public object lbtuTFlue_T_FLUE_GAS
        {
            get
            {
                return this.GetValue(lbtuTFlue_T_FLUE_GAS_Property);
            }
        }

        /// <summary>
        /// cboTInlet_MultiMap Property
        /// </summary>
        public object cboTInlet_MultiMap
        {
            get
            {
                return this.GetValue(cboTInlet_MultiMap_Property);
            }
        }

        /// <summary>
        /// cboToutlet_MultiMap Property
        /// </summary>
        public object cboToutlet_MultiMap
        {
            get
            {
                return this.GetValue(cboToutlet_MultiMap_Property);
            }
        }

        /// <summary>
        /// cboTFlue_MultiMap Property
        /// </summary>
        public object cboTFlue_MultiMap
        {
            get
            {
                return this.GetValue(cboTFlue_MultiMap_Property);
            }
        }

        /// <summary>
        /// cboStrOut_STR_OUT Property
        /// </summary>
        public object cboStrOut_STR_OUT
        {
            get
            {
                return this.GetValue(cboStrOut_STR_OUT_Property);
            }
        }

        /// <summary>
        /// cboStrFlue_STR_FLUE Property
        /// </summary>
        public object cboStrFlue_STR_FLUE
        {
            get
            {
                return this.GetValue(cboStrFlue_STR_FLUE_Property);
            }
        }

        /// <summary>
        /// cboInStr_STR_IN Property
        /// </summary>
        public object cboInStr_STR_IN
        {
            get
            {
                return this.GetValue(cboInStr_STR_IN_Property);
            }
        }

        /// <summary>
        /// _lbtuTInlet_t_inlet Property
        /// </summary>
        public object _lbtuTInlet_t_inlet
        {
            get
            {
                return this.GetValue(_lbtuTInlet_t_inlet_Property);
            }
        }

        /// <summary>
        /// lbtuTOutlet_T_OUTLET Property
        /// </summary>
        public object lbtuTOutlet_T_OUTLET
        {
            get
            {
                return this.GetValue(lbtuTOutlet_T_OUTLET_Property);
            }
        }

        /// <summary>
        /// frmRadDuty_state Property
        /// </summary>
        public object frmRadDuty_state
        {
            get
            {
                return this.GetValue(frmRadDuty_state_Property);
            }
        }

        /// <summary>
        /// lbtuRadDuty_TOT_DUTY Property
        /// </summary>
        public object lbtuRadDuty_TOT_DUTY
        {
            get
            {
                return this.GetValue(lbtuRadDuty_TOT_DUTY_Property);
            }
        }

        /// <summary>
        /// MMComboBox9_QSTOT Property
        /// </summary>
        public object MMComboBox9_QSTOT
        {
            get
            {
                return this.GetValue(MMComboBox9_QSTOT_Property);
            }
        }

        /// <summary>
        /// frmRadHTParam_state Property
        /// </summary>
        public object frmRadHTParam_state
        {
            get
            {
                return this.GetValue(frmRadHTParam_state_Property);
            }
        }

        /// <summary>
        /// lbtuCPArea_COLD_PL_AREA Property
        /// </summary>
        public object lbtuCPArea_COLD_PL_AREA
        {
            get
            {
                return this.GetValue(lbtuCPArea_COLD_PL_AREA_Property);
            }
        }

        /// <summary>
        /// lbtuHTube_H_CONV Property
        /// </summary>
        public object lbtuHTube_H_CONV
        {
            get
            {
                return this.GetValue(lbtuHTube_H_CONV_Property);
            }
        }

        /// <summary>
        /// MMLBUText8_tube_area Property
        /// </summary>
        public object MMLBUText8_tube_area
        {
            get
            {
                return this.GetValue(MMLBUText8_tube_area_Property);
            }
        }
        #endregion
        
        #region Properties Definition
        
        /// <summary>
        /// Path: MMFrame2_state
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame2_state_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty()
        {
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTCONV",
            },
        });
        
        /// <summary>
        /// Path: _MMTextBox4_cout_eo
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _MMTextBox4_cout_eo_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_MMTextBox4_cout_eo", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.COUT_EO",
            DisplayedCase = global::BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Lower,
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTECO",
            },
        });
        
        /// <summary>
        /// Path: _MMTextBox3_cin_eo
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _MMTextBox3_cin_eo_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_MMTextBox3_cin_eo", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.CIN_EO",
            DisplayedCase = global::BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Lower,
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTECI",
            },
        });
        
        /// <summary>
        /// Path: _MMTextBox2_hin_eo
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _MMTextBox2_hin_eo_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_MMTextBox2_hin_eo", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.HIN_EO",
            DisplayedCase = global::BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Lower,
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTEHI",
            },
        });
        
        /// <summary>
        /// Path: _MMTextBox1_hout_eo
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _MMTextBox1_hout_eo_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_MMTextBox1_hout_eo", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.HOUT_EO",
            DisplayedCase = global::BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Lower,
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTEHO",
            },
        });
        
        /// <summary>
        /// Path: MMComboBox4_MultiMap
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox4_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
        {
            Variables = 
            {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable()
                {
                    Name = "_MMComboBox4_opt_coldout",
                    DataPath = "@main.Input.OPT_COLDOUT",
                },
            },
            Options = 
            {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "Temperature",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature",
                    Value = "MMComboBox4_MultiMapOption_1",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_MMComboBox4_opt_coldout",
                            Value = "TEMPERATURE",
                        },
                    }
                    ,
                },
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "Stream",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stream",
                    Value = "MMComboBox4_MultiMapOption_2",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_MMComboBox4_opt_coldout",
                            Value = "STREAM",
                        },
                    }
                    ,
                },
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "EO Variable",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_EO_Variable",
                    Value = "MMComboBox4_MultiMapOption_3",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_MMComboBox4_opt_coldout",
                            Value = "EO-VARIABLE",
                        },
                    }
                    ,
                },
            }
            ,
        });
        
        /// <summary>
        /// Path: MMComboBox3_MultiMap
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox3_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
        {
            Variables = 
            {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable()
                {
                    Name = "_MMComboBox3_opt_hotout",
                    DataPath = "@main.Input.OPT_HOTOUT",
                },
            },
            Options = 
            {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "Temperature",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_1",
                    Value = "MMComboBox3_MultiMapOption_1",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_MMComboBox3_opt_hotout",
                            Value = "TEMPERATURE",
                        },
                    }
                    ,
                },
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "Stream",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stream_1",
                    Value = "MMComboBox3_MultiMapOption_2",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_MMComboBox3_opt_hotout",
                            Value = "STREAM",
                        },
                    }
                    ,
                },
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "EO Variable",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_EO_Variable_1",
                    Value = "MMComboBox3_MultiMapOption_3",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_MMComboBox3_opt_hotout",
                            Value = "EO-VARIABLE",
                        },
                    }
                    ,
                },
            }
            ,
        });
        
        /// <summary>
        /// Path: MMComboBox2_MultiMap
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox2_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
        {
            Variables = 
            {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable()
                {
                    Name = "_MMComboBox2_opt_coldin",
                    DataPath = "@main.Input.OPT_COLDIN",
                },
            },
            Options = 
            {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "Temperature",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_2",
                    Value = "MMComboBox2_MultiMapOption_1",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_MMComboBox2_opt_coldin",
                            Value = "TEMPERATURE",
                        },
                    }
                    ,
                },
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "Stream",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stream_2",
                    Value = "MMComboBox2_MultiMapOption_2",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_MMComboBox2_opt_coldin",
                            Value = "STREAM",
                        },
                    }
                    ,
                },
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "EO Variable",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_EO_Variable_2",
                    Value = "MMComboBox2_MultiMapOption_3",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_MMComboBox2_opt_coldin",
                            Value = "EO-VARIABLE",
                        },
                    }
                    ,
                },
            }
            ,
        });
        
        /// <summary>
        /// Path: MMComboBox1_MultiMap
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox1_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
        {
            Variables = 
            {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable()
                {
                    Name = "_MMComboBox1_opt_hotin",
                    DataPath = "@main.Input.OPT_HOTIN",
                },
            },
            Options = 
            {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "Temperature",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_3",
                    Value = "MMComboBox1_MultiMapOption_1",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_MMComboBox1_opt_hotin",
                            Value = "TEMPERATURE",
                        },
                    }
                    ,
                },
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "Stream",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stream_3",
                    Value = "MMComboBox1_MultiMapOption_2",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_MMComboBox1_opt_hotin",
                            Value = "STREAM",
                        },
                    }
                    ,
                },
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "EO Variable",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_EO_Variable_3",
                    Value = "MMComboBox1_MultiMapOption_3",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_MMComboBox1_opt_hotin",
                            Value = "EO-VARIABLE",
                        },
                    }
                    ,
                },
            }
            ,
        });
        
        /// <summary>
        /// Path: _MMLBUText4_tcold_in
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _MMLBUText4_tcold_in_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_MMLBUText4_tcold_in", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.TCOLD_IN",
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTTCI",
            },
        });
        
        /// <summary>
        /// Path: _MMLBUText3_thot_out
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _MMLBUText3_thot_out_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_MMLBUText3_thot_out", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.THOT_OUT",
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTTHO",
            },
        });
        
        /// <summary>
        /// Path: _MMLBUText2_tcold_out
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _MMLBUText2_tcold_out_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_MMLBUText2_tcold_out", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.TCOLD_OUT",
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTTCO",
            },
        });
        
        /// <summary>
        /// Path: _MMComboBox7_cold_in
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _MMComboBox7_cold_in_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_MMComboBox7_cold_in", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            ExposeAs = global::BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.ExposeStream,
            DataPath = "@main.Input.COLD_IN",
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTCI",
            },
        });
        
        /// <summary>
        /// Path: _MMComboBox5_hot_out
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _MMComboBox5_hot_out_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_MMComboBox5_hot_out", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            ExposeAs = global::BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.ExposeStream,
            DataPath = "@main.Input.HOT_OUT",
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTHO",
            },
        });
        
        /// <summary>
        /// Path: _MMComboBox6_cold_out
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _MMComboBox6_cold_out_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_MMComboBox6_cold_out", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            ExposeAs = global::BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.ExposeStream,
            DataPath = "@main.Input.COLD_OUT",
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTCO",
            },
        });
        
        /// <summary>
        /// Path: _MMLBUText1_thot_in
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _MMLBUText1_thot_in_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_MMLBUText1_thot_in", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.THOT_IN",
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTTHI",
            },
        });
        
        /// <summary>
        /// Path: _MMComboBox8_hot_in
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _MMComboBox8_hot_in_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_MMComboBox8_hot_in", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            ExposeAs = global::BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.ExposeStream,
            DataPath = "@main.Input.HOT_IN",
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTHI",
            },
        });
        
        /// <summary>
        /// Path: MMFrame3_state
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame3_state_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame3_state", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty()
        {
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTCONV",
            },
        });
        
        /// <summary>
        /// Path: lbtuFt_lmtd_corr
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuFt_lmtd_corr_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuFt_lmtd_corr", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.LMTD_CORR",
            IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.ASPEC",
            },
        });
        
        /// <summary>
        /// Path: MMLBUText6_area
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText6_area_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText6_area", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.AREA",
            IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.ASPEC",
            },
        });
        
        /// <summary>
        /// Path: MMLBUText5_u
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText5_u_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText5_u", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.U",
        });
        
        /// <summary>
        /// Path: MMOptionGroup2_MultiMap
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMOptionGroup2_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMOptionGroup2_MultiMap", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
        {
            Variables = 
            {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable()
                {
                    Name = "_MMOptionGroup2_heatstrm_dir",
                    DataPath = "@main.Input.HEATSTRM_DIR",
                },
            },
            Options = 
            {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "Hot-to-Cold",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Hot_to_Cold",
                    Value = "MMOptionGroup2_MultiMapOption_1",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_MMOptionGroup2_heatstrm_dir",
                            Value = "HOT-TO-COLD",
                        },
                    }
                    ,
                },
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "Cold-to-Hot",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Cold_to_Hot",
                    Value = "MMOptionGroup2_MultiMapOption_2",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_MMOptionGroup2_heatstrm_dir",
                            Value = "COLD-TO-HOT",
                        },
                    }
                    ,
                },
            }
            ,
            IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.HSDIR",
            },
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTCONV",
            },
        });
        
        /// <summary>
        /// Path: MMOptionGroup1_MultiMap
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
        {
            Variables = 
            {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable()
                {
                    Name = "_MMOptionGroup1_flow_dir",
                    DataPath = "@main.Input.FLOW_DIR",
                },
            },
            Options = 
            {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "Counter-Current",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Counter_Current",
                    Value = "MMOptionGroup1_MultiMapOption_1",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_MMOptionGroup1_flow_dir",
                            Value = "COUNTERCURRE",
                        },
                    }
                    ,
                },
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "Co-Current",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Co_Current",
                    Value = "MMOptionGroup1_MultiMapOption_2",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_MMOptionGroup1_flow_dir",
                            Value = "COCURRENT",
                        },
                    }
                    ,
                },
            }
            ,
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTCONV",
            },
        });
        
        /// <summary>
        /// Path: MMFrame1_state
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame1_state_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty()
        {
            IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.DUTYLOC",
            },
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTCONV",
            },
        });
        
        /// <summary>
        /// Path: _MMTextBox5_duty_eo
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _MMTextBox5_duty_eo_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_MMTextBox5_duty_eo", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.DUTY_EO",
            DisplayedCase = global::BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Lower,
        });
        
        /// <summary>
        /// Path: _MMComboBox10_duty_sid
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _MMComboBox10_duty_sid_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_MMComboBox10_duty_sid", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            ExposeAs = global::BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.ExposeStream,
            DataPath = "@main.Input.DUTY_SID",
        });
        
        /// <summary>
        /// Path: MMLBUText7_duty
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText7_duty_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText7_duty", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.DUTY",
        });
        
        /// <summary>
        /// Path: optHeatStrDir_MultiMap
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration optHeatStrDir_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("optHeatStrDir_MultiMap", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
        {
            Variables = 
            {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable()
                {
                    Name = "_optHeatStrDir_heatstrm_dir",
                    DataPath = "@main.Input.HEATSTRM_DIR",
                },
            },
            Options = 
            {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "Hot-to-Cold",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Hot_to_Cold_1",
                    Value = "optHeatStrDir_MultiMapOption_1",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_optHeatStrDir_heatstrm_dir",
                            Value = "HOT-TO-COLD",
                        },
                    }
                    ,
                },
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "Cold-to-Hot",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Cold_to_Hot_1",
                    Value = "optHeatStrDir_MultiMapOption_2",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_optHeatStrDir_heatstrm_dir",
                            Value = "COLD-TO-HOT",
                        },
                    }
                    ,
                },
            }
            ,
            IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.HSDIR",
            },
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTRAD",
            },
        });
        
        /// <summary>
        /// Path: frmRadTemp_state
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration frmRadTemp_state_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("frmRadTemp_state", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty()
        {
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTRAD",
            },
        });
        
        /// <summary>
        /// Path: lbtuTFlue_T_FLUE_GAS
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuTFlue_T_FLUE_GAS_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuTFlue_T_FLUE_GAS", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.T_FLUE_GAS",
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTTF",
            },
        });
        
        /// <summary>
        /// Path: cboTInlet_MultiMap
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboTInlet_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboTInlet_MultiMap", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
        {
            Variables = 
            {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable()
                {
                    Name = "_cboTInlet_opt_in",
                    DataPath = "@main.Input.OPT_COLDIN",
                },
            },
            Options = 
            {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "Temperature",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_4",
                    Value = "cboTInlet_MultiMapOption_1",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_cboTInlet_opt_in",
                            Value = "TEMPERATURE",
                        },
                    }
                    ,
                },
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "Stream",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stream_4",
                    Value = "cboTInlet_MultiMapOption_2",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_cboTInlet_opt_in",
                            Value = "STREAM",
                        },
                    }
                    ,
                },
            }
            ,
        });
        
        /// <summary>
        /// Path: cboToutlet_MultiMap
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboToutlet_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboToutlet_MultiMap", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
        {
            Variables = 
            {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable()
                {
                    Name = "_cboToutlet_opt_out",
                    DataPath = "@main.Input.OPT_COLDOUT",
                },
            },
            Options = 
            {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "Temperature",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_5",
                    Value = "cboToutlet_MultiMapOption_1",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_cboToutlet_opt_out",
                            Value = "TEMPERATURE",
                        },
                    }
                    ,
                },
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "Stream",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stream_5",
                    Value = "cboToutlet_MultiMapOption_2",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_cboToutlet_opt_out",
                            Value = "STREAM",
                        },
                    }
                    ,
                },
            }
            ,
        });
        
        /// <summary>
        /// Path: cboTFlue_MultiMap
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboTFlue_MultiMap_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboTFlue_MultiMap", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty()
        {
            Variables = 
            {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable()
                {
                    Name = "_cboTFlue_opt_flue",
                    DataPath = "@main.Input.OPT_FLUE",
                },
            },
            Options = 
            {
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "Temperature",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_6",
                    Value = "cboTFlue_MultiMapOption_1",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_cboTFlue_opt_flue",
                            Value = "TEMPERATURE",
                        },
                    }
                    ,
                },
                new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption()
                {
                    Display = "Stream",
                    DisplayResourceKey = "MMHXFlux_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stream_6",
                    Value = "cboTFlue_MultiMapOption_2",
                    Values = 
                    {
                        new global::BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue()
                        {
                            Variable = "_cboTFlue_opt_flue",
                            Value = "STREAM",
                        },
                    }
                    ,
                },
            }
            ,
        });
        
        /// <summary>
        /// Path: cboStrOut_STR_OUT
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboStrOut_STR_OUT_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboStrOut_STR_OUT", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            ExposeAs = global::BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.ExposeStream,
            DataPath = "@main.Input.COLD_OUT",
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTCO",
            },
        });
        
        /// <summary>
        /// Path: cboStrFlue_STR_FLUE
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboStrFlue_STR_FLUE_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboStrFlue_STR_FLUE", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            ExposeAs = global::BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.ExposeStream,
            DataPath = "@main.Input.STR_FLUE",
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTF",
            },
        });
        
        /// <summary>
        /// Path: cboInStr_STR_IN
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboInStr_STR_IN_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboInStr_STR_IN", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            ExposeAs = global::BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.ExposeStream,
            DataPath = "@main.Input.COLD_IN",
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTCI",
            },
        });
        
        /// <summary>
        /// Path: _lbtuTInlet_t_inlet
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _lbtuTInlet_t_inlet_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_lbtuTInlet_t_inlet", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.TCOLD_IN",
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTTCI",
            },
        });
        
        /// <summary>
        /// Path: lbtuTOutlet_T_OUTLET
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuTOutlet_T_OUTLET_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuTOutlet_T_OUTLET", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.TCOLD_OUT",
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTTCO",
            },
        });
        
        /// <summary>
        /// Path: frmRadDuty_state
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration frmRadDuty_state_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("frmRadDuty_state", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty()
        {
            IsEnabledCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.DUTYLOC",
            },
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTRAD",
            },
        });
        
        /// <summary>
        /// Path: lbtuRadDuty_TOT_DUTY
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuRadDuty_TOT_DUTY_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuRadDuty_TOT_DUTY", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.DUTY",
        });
        
        /// <summary>
        /// Path: MMComboBox9_QSTOT
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox9_QSTOT_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox9_QSTOT", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            ExposeAs = global::BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.ExposeStream,
            DataPath = "@main.Input.DUTY_SID",
        });
        
        /// <summary>
        /// Path: frmRadHTParam_state
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration frmRadHTParam_state_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("frmRadHTParam_state", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty()
        {
            IsVisibleCondition = new global::BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.OPTRAD",
            },
        });
        
        /// <summary>
        /// Path: lbtuCPArea_COLD_PL_AREA
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuCPArea_COLD_PL_AREA_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuCPArea_COLD_PL_AREA", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.COLD_PL_AREA",
        });
        
        /// <summary>
        /// Path: lbtuHTube_H_CONV
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuHTube_H_CONV_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuHTube_H_CONV", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.H_CONV",
        });
        
        /// <summary>
        /// Path: MMLBUText8_tube_area
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText8_tube_area_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText8_tube_area", typeof(MMHXFlux_Input_Specif_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvVariableProperty()
        {
            DataPath = "@main.Input.TUBE_AREA",
        });
        #endregion
    }
}

#pragma warning restore 1591
