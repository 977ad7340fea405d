namespace BelneLia.LanroVex.MMForms.PhysicalProperties.APr_Specifications
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using BelneLia.LanroVex.MMControls.ViewModelExtensions;
    using System.Windows.Input;
    using LocalizationResources = BelneLia.LanroVex.Localization.Properties.Resources;

    #region Class MMAPr_Pr_Spec_In_Global_ViewModel

    /// <summary>
    /// There are no comments for MMAPr_Pr_Spec_In_Global_ViewModel in the schema.
    /// </summary>
    public class MMAPr_Pr_Spec_In_Global_ViewModel : MMTabPageViewModel
    {
        private void CmdAssistant_CommandExecute(object parameter)
        {
            this.AssistVw();
        }

        private ICommand _CmdAssistant_Command;
        public ICommand CmdAssistant_Command
        {
            get
            {
                if (_CmdAssistant_Command == null)
                {
                    _CmdAssistant_Command = new CxvDelegateCommand<object>(this.CmdAssistant_CommandExecute);
                }

                return _CmdAssistant_Command;
            }
        }

        /// <summary>
        /// When the modify check box for the physical property method is selected, this flag is set to YES.
        /// </summary>
        public object chkModifyglobal_gmodify
        {
            get
            {
                return this.GetValue(chkModifyglobal_gmodify_Property);
            }
        }

        /// <summary>
        /// There are no comments for chkModifyglobal_gmodify_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkModifyglobal_gmodify_Property = CxvPropertyDeclaration.Register("chkModifyglobal_gmodify", typeof(MMAPr_Pr_Spec_In_Global_ViewModel), new CxvBooleanProperty
        {
            DataPath = @"@main.Input.GMODIFY",
            TrueValue = "YES",
            FalseValue = "NO",
            DefaultValue = false,
        });

        /// <summary>
        /// There are no comments for MMComboBox1_var1 in the schema.
        /// </summary>
        public object MMComboBox1_var1
        {
            get
            {
                return this.GetValue(MMComboBox1_var1_Property);
            }
        }

        /// <summary>
        /// There are no comments for MMComboBox1_var1_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMAPr_Pr_Spec_In_Global_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = "@main.Input.GHEN",
        });

        /// <summary>
        /// There are no comments for cboGPProcessType_proctype in the schema.
        /// </summary>
        public object cboGPProcessType_proctype
        {
            get
            {
                return this.GetValue(cboGPProcessType_proctype_Property);
            }
        }

        /// <summary>
        /// There are no comments for cboGPProcessType_proctype_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboGPProcessType_proctype_Property = CxvPropertyDeclaration.Register("cboGPProcessType_proctype", typeof(MMAPr_Pr_Spec_In_Global_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = @"@main.Input.GPPROCTYPE",
        });

        /// <summary>
        /// There are no comments for MMComboBox4_gbaseopset in the schema.
        /// </summary>
        public object MMComboBox4_gbaseopset
        {
            get
            {
                return this.GetValue(MMComboBox4_gbaseopset_Property);
            }
        }

        /// <summary>
        /// There are no comments for MMComboBox4_gbaseopset_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox4_gbaseopset_Property = CxvPropertyDeclaration.Register("MMComboBox4_gbaseopset", typeof(MMAPr_Pr_Spec_In_Global_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = @"@main.Input.GBASEOPSET",
        });

        /// <summary>
        /// There are no comments for MMComboBox2_var1 in the schema.
        /// </summary>
        public object MMComboBox2_var1
        {
            get
            {
                return this.GetValue(MMComboBox2_var1_Property);
            }
        }

        /// <summary>
        /// There are no comments for MMComboBox2_var1_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMAPr_Pr_Spec_In_Global_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = "@main.Input.GFREE_WATER",
        });

        /// <summary>
        /// There are no comments for MMComboBox5_var1 in the schema.
        /// </summary>
        public object MMComboBox5_var1
        {
            get
            {
                return this.GetValue(MMComboBox5_var1_Property);
            }
        }

        /// <summary>
        /// There are no comments for MMComboBox5_var1_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox5_var1_Property = CxvPropertyDeclaration.Register("MMComboBox5_var1", typeof(MMAPr_Pr_Spec_In_Global_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = "@main.Input.GSOLU_WATER",
        });

        /// <summary>
        /// There are no comments for MMComboBox6_var1 in the schema.
        /// </summary>
        public object MMComboBox6_var1
        {
            get
            {
                return this.GetValue(MMComboBox6_var1_Property);
            }
        }

        /// <summary>
        /// There are no comments for MMComboBox6_var1_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox6_var1_Property = CxvPropertyDeclaration.Register("MMComboBox6_var1", typeof(MMAPr_Pr_Spec_In_Global_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = "@main.Input.GCHEMISTRY",
        });

        /// <summary>
        /// There are no comments for MMCheckBox1_var1 in the schema.
        /// </summary>
        public object MMCheckBox1_var1
        {
            get
            {
                return this.GetValue(MMCheckBox1_var1_Property);
            }
        }

        /// <summary>
        /// There are no comments for MMCheckBox1_var1_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMAPr_Pr_Spec_In_Global_ViewModel), new CxvBooleanProperty
        {
            DataPath = @"@main.Input.GTRUE_COMPS",
            TrueValue = "YES",
            FalseValue = "NO",
        });

        /// <summary>
        /// There are no comments for lblVaporEOS_state in the schema.
        /// </summary>
        public object lblVaporEOS_state
        {
            get
            {
                return this.GetValue(lblVaporEOS_state_Property);
            }
        }

        /// <summary>
        /// There are no comments for lblVaporEOS_state_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblVaporEOS_state_Property = CxvPropertyDeclaration.Register("lblVaporEOS_state", typeof(MMAPr_Pr_Spec_In_Global_ViewModel), new CxvLabelProperty
        {
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = @"@main.CC Nodes.GRHS",
            },
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = @"@main.Input.GISEOS",
            },
        });

        /// <summary>
        /// There are no comments for cboVaporEOS_gvaporeos in the schema.
        /// </summary>
        public object cboVaporEOS_gvaporeos
        {
            get
            {
                return this.GetValue(cboVaporEOS_gvaporeos_Property);
            }
        }

        /// <summary>
        /// There are no comments for cboVaporEOS_gvaporeos_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboVaporEOS_gvaporeos_Property = CxvPropertyDeclaration.Register("cboVaporEOS_gvaporeos", typeof(MMAPr_Pr_Spec_In_Global_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = @"@main.Input.GVAPOREOS",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = @"@main.CC Nodes.GRHS",
            },
        });

        /// <summary>
        /// There are no comments for lblEOS_state in the schema.
        /// </summary>
        public object lblEOS_state
        {
            get
            {
                return this.GetValue(lblEOS_state_Property);
            }
        }

        /// <summary>
        /// There are no comments for lblEOS_state_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblEOS_state_Property = CxvPropertyDeclaration.Register("lblEOS_state", typeof(MMAPr_Pr_Spec_In_Global_ViewModel), new CxvLabelProperty
        {
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = @"@main.CC Nodes.GRHS",
            },
        });

        /// <summary>
        /// There are no comments for spnVaporEOS_geossetno in the schema.
        /// </summary>
        public object spnVaporEOS_geossetno
        {
            get
            {
                return this.GetValue(spnVaporEOS_geossetno_Property);
            }
        }

        /// <summary>
        /// There are no comments for spnVaporEOS_geossetno_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnVaporEOS_geossetno_Property = CxvPropertyDeclaration.Register("spnVaporEOS_geossetno", typeof(MMAPr_Pr_Spec_In_Global_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.Input.GEOSSETNO",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = @"@main.CC Nodes.GRHS",
            },
        });

        /// <summary>
        /// There are no comments for cboLiquidGamma_gliqgamma in the schema.
        /// </summary>
        public object cboLiquidGamma_gliqgamma
        {
            get
            {
                return this.GetValue(cboLiquidGamma_gliqgamma_Property);
            }
        }

        /// <summary>
        /// There are no comments for cboLiquidGamma_gliqgamma_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboLiquidGamma_gliqgamma_Property = CxvPropertyDeclaration.Register("cboLiquidGamma_gliqgamma", typeof(MMAPr_Pr_Spec_In_Global_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = "@main.Input.GLIQGAMMA",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = @"@main.CC Nodes.GRHS",
            },
        });

        /// <summary>
        /// There are no comments for cboLiquidEnthalpy_gliqenthalpy in the schema.
        /// </summary>
        public object cboLiquidEnthalpy_gliqenthalpy
        {
            get
            {
                return this.GetValue(cboLiquidEnthalpy_gliqenthalpy_Property);
            }
        }

        /// <summary>
        /// There are no comments for cboLiquidEnthalpy_gliqenthalpy_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboLiquidEnthalpy_gliqenthalpy_Property = CxvPropertyDeclaration.Register("cboLiquidEnthalpy_gliqenthalpy", typeof(MMAPr_Pr_Spec_In_Global_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = "@main.Input.GLIQENTHALPY",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = @"@main.CC Nodes.GRHS",
            },
        });

        /// <summary>
        /// There are no comments for spnDataSetLiqdGamma_glgammasetno in the schema.
        /// </summary>
        public object spnDataSetLiqdGamma_glgammasetno
        {
            get
            {
                return this.GetValue(spnDataSetLiqdGamma_glgammasetno_Property);
            }
        }

        /// <summary>
        /// There are no comments for spnDataSetLiqdGamma_glgammasetno_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnDataSetLiqdGamma_glgammasetno_Property = CxvPropertyDeclaration.Register("spnDataSetLiqdGamma_glgammasetno", typeof(MMAPr_Pr_Spec_In_Global_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.Input.GLGAMMASETNO",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = @"@main.CC Nodes.GRHS",
            },
        });

        /// <summary>
        /// There are no comments for cboLiquidDensity_gliqdensity in the schema.
        /// </summary>
        public object cboLiquidDensity_gliqdensity
        {
            get
            {
                return this.GetValue(cboLiquidDensity_gliqdensity_Property);
            }
        }

        /// <summary>
        /// There are no comments for cboLiquidDensity_gliqdensity_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboLiquidDensity_gliqdensity_Property = CxvPropertyDeclaration.Register("cboLiquidDensity_gliqdensity", typeof(MMAPr_Pr_Spec_In_Global_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = @"@main.Input.GLIQDENSITY",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = @"@main.CC Nodes.GRHS",
            },
        });

        /// <summary>
        /// There are no comments for chkPoyntingCorrection_gpoynting in the schema.
        /// </summary>
        public object chkPoyntingCorrection_gpoynting
        {
            get
            {
                return this.GetValue(chkPoyntingCorrection_gpoynting_Property);
            }
        }

        /// <summary>
        /// There are no comments for chkPoyntingCorrection_gpoynting_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkPoyntingCorrection_gpoynting_Property = CxvPropertyDeclaration.Register("chkPoyntingCorrection_gpoynting", typeof(MMAPr_Pr_Spec_In_Global_ViewModel), new CxvBooleanProperty
        {
            DataPath = @"@main.Input.GPOYNTING",
            TrueValue = "YES",
            FalseValue = "NO",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = @"@main.CC Nodes.GRHS",
            },
        });

        /// <summary>
        /// There are no comments for chkHeatofMixing_gheatofmix in the schema.
        /// </summary>
        public object chkHeatofMixing_gheatofmix
        {
            get
            {
                return this.GetValue(chkHeatofMixing_gheatofmix_Property);
            }
        }

        /// <summary>
        /// There are no comments for chkHeatofMixing_gheatofmix_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkHeatofMixing_gheatofmix_Property = CxvPropertyDeclaration.Register("chkHeatofMixing_gheatofmix", typeof(MMAPr_Pr_Spec_In_Global_ViewModel), new CxvBooleanProperty
        {
            DataPath = @"@main.Input.GHEATOFMIX",
            TrueValue = "YES",
            FalseValue = "NO",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = @"@main.CC Nodes.GRHS",
            },
        });

        /// <summary>
        /// There are no comments for chkLiqRefState_gliqrefstate in the schema.
        /// </summary>
        public object chkLiqRefState_gliqrefstate
        {
            get
            {
                return this.GetValue(chkLiqRefState_gliqrefstate_Property);
            }
        }

        /// <summary>
        /// There are no comments for chkLiqRefState_gliqrefstate_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkLiqRefState_gliqrefstate_Property = CxvPropertyDeclaration.Register("chkLiqRefState_gliqrefstate", typeof(MMAPr_Pr_Spec_In_Global_ViewModel), new CxvBooleanProperty
        {
            DataPath = @"@main.Input.GLIQREFSTATE",
            TrueValue = "YES",
            FalseValue = "NO",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = @"@main.CC Nodes.GRHS",
            },
        });

        /// <summary>
        /// There are no comments for MMComboBox3_var1 in the schema.
        /// </summary>
        public object MMComboBox3_var1
        {
            get
            {
                return this.GetValue(MMComboBox3_var1_Property);
            }
        }

        /// <summary>
        /// There are no comments for MMComboBox3_var1_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMAPr_Pr_Spec_In_Global_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = @"@main.Input.GOPSETNAME",
        });

        /// <summary>
        /// There are no comments for CmdAssistant_var1 in the schema.
        /// </summary>
        public object CmdAssistant_var1
        {
            get
            {
                return this.GetValue(CmdAssistant_var1_Property);
            }
        }

        /// <summary>
        /// There are no comments for CmdAssistant_var1_Property in the schema.
        /// </summary>
        public static readonly CxvPropertyDeclaration CmdAssistant_var1_Property = CxvPropertyDeclaration.Register("CmdAssistant_var1", typeof(MMAPr_Pr_Spec_In_Global_ViewModel), new CxvCmdButtonProperty
        {
            ToolTipText = "Property Method Selection Assistant",
            ToolTipTextResourceKey = @"MMAPr_Pr_Spec_In_Global_ViewModel__CxvCmdButtonProperty_ToolTipText_Property_Method_Selection_Assist",
        });

        private void CmdCheck_CommandExecute(object parameter)
        {
            ChkModifyChanged();
        }

        private ICommand _CmdCheck_Command;
        public ICommand CmdCheck_Command
        {
            get
            {
                if (_CmdCheck_Command == null)
                {
                    _CmdCheck_Command = new CxvDelegateCommand<object>(this.CmdCheck_CommandExecute);
                }

                return _CmdCheck_Command;
            }
        }

        private void ChkModifyChanged()
        {
            string modifyFlag = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.GMODIFY", "value"));
            string baseOpset = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.GBASEOPSET", "value"));
            string opsetName = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.GOPSETNAME", "value"));

            if (modifyFlag == "YES")
            {
                this.ExpandDataPathAndSet("@main.Input.GMODIFY", "value", "NO");
                if (baseOpset == opsetName)
                {
                    var formArgs = new DisplayFormEventArgs
                    {
                        FormType = typeof(MMProp_Spec_GopsetNameDB),
                        LegacyFlags = 1,
                        ShortName = LocalizationResources.ShortName_Modify_Property_Method,
                    };
                    formArgs.Parameters.Add("OPSET", baseOpset);
                    this.DisplayForm(formArgs);
                    return;
                }

                this.ExpandDataPathAndSet("@main.Input.GMODIFY", "value", "YES");
            }
            else if (modifyFlag == "NO")
            {
                this.ExpandDataPathAndSet("@main.Input.GMODIFY", "value", "YES");
                if (baseOpset == opsetName)
                {
                    this.ExpandDataPathAndSet("@main.Input.GMODIFY", "value", "NO");
                    return;
                }

                switch (this.GxModifyModel(baseOpset, opsetName, 1))
                {
                    case 1:
                        this.ExpandDataPathAndSet("@main.Input.GMODIFY", "value", "NO");
                        return;
                    case 2:
                    case 3:
                        this.ExpandDataPathAndSet("@main.Input.GOPSETNAME", "value", baseOpset);
                        return;
                }

                this.ExpandDataPathAndSet("@main.Input.GMODIFY", "value", "YES");
            }
        }
    }

    #endregion
}
