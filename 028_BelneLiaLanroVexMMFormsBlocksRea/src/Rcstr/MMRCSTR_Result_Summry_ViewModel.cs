/*
 * Declares a read-only view model whose values are looked up by path, not held in fields. Static
 * registrations pair a name with either a variable lookup or a logical condition. The variable
 * lookups read entries under "@main.Output" and "@main.SharedData". The logical conditions compare
 * entries under "@main.CC Nodes" with fixed numbers. Each public property hands its declaration to
 * GetValue, so all data access goes through the base class. The one override clears a variable's
 * Units whenever its Value sub-property changes and the new Value is null.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    using System;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms.Blocks.Reactor;
    
    
    public class MMRCSTR_Result_Summry_ViewModel : MMTabPageViewModel
    {
        
        /// <summary>
        /// Each declaration registers a name against this type along with a CxvVariableProperty
        /// whose DataPath picks the entry to read. The registered text matches the public property
        /// of the same name further down, and that property reads the value back through this
        /// static field.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCondRT_cond_rt_Property = CxvPropertyDeclaration.Register(
        "lbtuCondRT_cond_rt", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvVariableProperty
        {
                DataPath = "@main.Output.COND_RES_TIM",
        });
        
        public static readonly CxvPropertyDeclaration lbtuVapRT_vapor_rt_Property = CxvPropertyDeclaration.Register(
        "lbtuVapRT_vapor_rt", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvVariableProperty
        {
                DataPath = "@main.Output.VAP_RES_TIME",
        });
        
        public static readonly CxvPropertyDeclaration lbtuReacRT_reac_rt_Property = CxvPropertyDeclaration.Register(
        "lbtuReacRT_reac_rt", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvVariableProperty
        {
                DataPath = "@main.Output.TOT_RES_TIME",
        });
        
        public static readonly CxvPropertyDeclaration lbtuCondVol_cond_vol_Property = CxvPropertyDeclaration.Register(
        "lbtuCondVol_cond_vol", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvVariableProperty
        {
                DataPath = "@main.Output.COND_VOL",
        });
        
        public static readonly CxvPropertyDeclaration lbtuSaltVol_salt_vol_Property = CxvPropertyDeclaration.Register(
        "lbtuSaltVol_salt_vol", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvVariableProperty
        {
                DataPath = "@main.Output.SALT_VOL",
        });
        
        public static readonly CxvPropertyDeclaration lbtuLiq1Vol_liq1_vol_Property = CxvPropertyDeclaration.Register(
        "lbtuLiq1Vol_liq1_vol", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvVariableProperty
        {
                DataPath = "@main.Output.LIQ1_VOL",
        });
        
        public static readonly CxvPropertyDeclaration lbtuLiqVol_liq_vol_Property = CxvPropertyDeclaration.Register(
        "lbtuLiqVol_liq_vol", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvVariableProperty
        {
                DataPath = "@main.Output.LIQ_VOL",
        });
        
        public static readonly CxvPropertyDeclaration lbtuVapVol_vapor_vol_Property = CxvPropertyDeclaration.Register(
        "lbtuVapVol_vapor_vol", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvVariableProperty
        {
                DataPath = "@main.Output.VAP_VOL",
        });
        
        public static readonly CxvPropertyDeclaration lbtuReacVol_reac_vol_Property = CxvPropertyDeclaration.Register(
        "lbtuReacVol_reac_vol", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvVariableProperty
        {
                DataPath = "@main.Output.TOT_VOL",
        });
        
        public static readonly CxvPropertyDeclaration lbtuNetDuty_reac_temp_Property = CxvPropertyDeclaration.Register(
        "lbtuNetDuty_reac_temp", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvVariableProperty
        {
                DataPath = "@main.Output.QNET",
        });
        
        public static readonly CxvPropertyDeclaration lbtuReacDuty_reac_duty_Property = CxvPropertyDeclaration.Register(
        "lbtuReacDuty_reac_duty", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvVariableProperty
        {
                DataPath = "@main.Output.QCALC",
        });
        
        public static readonly CxvPropertyDeclaration lbtuNetDuty_reac_temp_ADS_Property = CxvPropertyDeclaration.Register(
        "lbtuNetDuty_reac_temp_ADS", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvVariableProperty
        {
                DataPath = "@main.SharedData.NetHeatDuty",
        });
        
        public static readonly CxvPropertyDeclaration lbtuReacDuty_reac_duty_ADS_Property = CxvPropertyDeclaration.Register(
        "lbtuReacDuty_reac_duty_ADS", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvVariableProperty
        {
                DataPath = "@main.SharedData.Duty",
        });
        
        public static readonly CxvPropertyDeclaration lbtuPotLiqLevel_ADS_Property = CxvPropertyDeclaration.Register(
        "lbtuPotLiqLevel_ADS", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvVariableProperty
        {
                DataPath = "@main.SharedData.PotLiquidLevel",
        });
        
        public static readonly CxvPropertyDeclaration lbtuInterfaceLevel_ADS_Property = CxvPropertyDeclaration.Register(
        "lbtuInterfaceLevel_ADS", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvVariableProperty
        {
                DataPath = "@main.SharedData.InterfaceLevel",
        });
        
        public static readonly CxvPropertyDeclaration lbtuSplitMassFraction_ADS_Property = CxvPropertyDeclaration.Register(
        "lbtuSplitMassFraction_ADS", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvVariableProperty
        {
                DataPath = "@main.SharedData.SplitMassFraction",
        });
        
        public static readonly CxvPropertyDeclaration lbtuSplitMoleFraction_ADS_Property = CxvPropertyDeclaration.Register(
        "lbtuSplitMoleFraction_ADS", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvVariableProperty
        {
                DataPath = "@main.SharedData.SplitMoleFraction",
        });
        
        public static readonly CxvPropertyDeclaration lbtuEnvDuty_ADS_Property = CxvPropertyDeclaration.Register(
        "lbtuEnvDuty_ADS", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvVariableProperty
        {
                DataPath = "@main.SharedData.EnvDuty",
        });
        
        /// <summary>
        /// A CxvLogicalProperty yields the outcome of a comparison instead of a stored value. Here
        /// it tests whether the ISRIGOROUS node equals 1.
        /// </summary>
        public static readonly CxvPropertyDeclaration IsRigorous_Property = CxvPropertyDeclaration.Register(
        "IsRigorous", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvLogicalProperty
        {
                DataPath = "@main.CC Nodes.ISRIGOROUS",
                Operator = CxvLogicalOperator.Equal,
                Value = 1,
        });
        
        /// <summary>
        /// This reads the same ISRIGOROUS node as IsRigorous but compares it with 0. When the node
        /// holds 0 or 1, exactly one of the two flags is true. If it held 2, both Equal tests would
        /// fail and both flags would be false.
        /// </summary>
        public static readonly CxvPropertyDeclaration IsShortcut_Property = CxvPropertyDeclaration.Register(
        "IsShortcut", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvLogicalProperty
        {
                DataPath = "@main.CC Nodes.ISRIGOROUS",
                Operator = CxvLogicalOperator.Equal,
                Value = 0,
        });
        
        /// <summary>
        /// Two tests are joined with And, so the flag is true only when TRIPH equals 1 and
        /// ISRIGOROUS equals 1. For example, TRIPH = 1 with ISRIGOROUS = 0 gives false. As a
        /// result, IsTwoPhases can be true only when IsRigorous is also true.
        /// </summary>
        public static readonly CxvPropertyDeclaration IsTwoPhases_Property = CxvPropertyDeclaration.Register(
        "IsTwoPhases", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvLogicalProperty
        {
                Tests = 
                {
                    new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.TRIPH",
                        Operator = CxvLogicalOperator.Equal,
                        Value = 1,
                    },
                    new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.ISRIGOROUS",
                        Operator = CxvLogicalOperator.Equal,
                        Value = 1,
                    },
                },
                Operator = CxvLogicalOperator.And,
        });
        
        /// <summary>
        /// This is a single Equal test, true when the HLOSSTAB node equals 1; any other value gives
        /// false.
        /// </summary>
        public static readonly CxvPropertyDeclaration IsHeatEnv_Property = CxvPropertyDeclaration.Register(
        "IsHeatEnv", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvLogicalProperty
        {
                DataPath = "@main.CC Nodes.HLOSSTAB",
                Operator = CxvLogicalOperator.Equal,
                Value = 1,
        });
        
        /// <summary>
        /// The three lbtuReacTemp_ declarations share one prefix but read different entries:
        /// B_TEMP, B_PRES and B_VFRAC. The suffix alone tells them apart, so renaming one means
        /// renaming its matching property as well.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuReacTemp_reac_temp_Property = CxvPropertyDeclaration.Register(
        "lbtuReacTemp_reac_temp", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvVariableProperty
        {
                DataPath = "@main.Output.B_TEMP",
        });
        
        public static readonly CxvPropertyDeclaration lbtuReacTemp_reac_pres_Property = CxvPropertyDeclaration.Register(
        "lbtuReacTemp_reac_pres", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvVariableProperty
        {
                DataPath = "@main.Output.B_PRES",
        });
        
        public static readonly CxvPropertyDeclaration lbtuReacTemp_reac_vfrac_Property = CxvPropertyDeclaration.Register(
        "lbtuReacTemp_reac_vfrac", typeof(MMRCSTR_Result_Summry_ViewModel), new CxvVariableProperty
        {
                DataPath = "@main.Output.B_VFRAC",
        });
        
        /// <summary>
        /// This hook responds to changes in a sub-property of a declared property. When the changed
        /// sub-property is "value" and the data for that declaration is a CxvVariableData whose
        /// Value is now null, it clears that data's Units. In every other case it does nothing
        /// beyond the base handling.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // The base handling runs first, so it has processed the change before Units are
            // touched here.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            // The declaration must be non-null with a non-empty name. The sub-property match
            // ignores case, so "Value" and "VALUE" pass as well. Changes to any other sub-property
            // are ignored.
            if (pd != null && !(string.IsNullOrEmpty(pd.Name)) && subPropertyName.Equals("value", StringComparison.OrdinalIgnoreCase))
            {
                // The as-cast gives null for data of any other type, such as the result of a
                // logical property, and that case is skipped.
                var vData = this.GetValue(pd) as CxvVariableData;
                if (vData != null && vData.Value == null)
                {
                    // This method only ever clears Units. A later non-null Value does not bring
                    // Units back here.
                    vData.Units = null;
                }
            }
        }
        
        /// <summary>
        /// Each public property is read-only and returns whatever GetValue gives for its
        /// declaration, typed as object. For the variable declarations this can be the
        /// CxvVariableData that OnSubPropertyDataChanged inspects.
        /// </summary>
        public object lbtuCondRT_cond_rt
        {
            get
            {
                return this.GetValue(lbtuCondRT_cond_rt_Property);
            }
        }
        
        public object lbtuVapRT_vapor_rt
        {
            get
            {
                return this.GetValue(lbtuVapRT_vapor_rt_Property);
            }
        }
        
        public object lbtuReacRT_reac_rt
        {
            get
            {
                return this.GetValue(lbtuReacRT_reac_rt_Property);
            }
        }
        
        public object lbtuCondVol_cond_vol
        {
            get
            {
                return this.GetValue(lbtuCondVol_cond_vol_Property);
            }
        }
        
        public object lbtuSaltVol_salt_vol
        {
            get
            {
                return this.GetValue(lbtuSaltVol_salt_vol_Property);
            }
        }
        
        public object lbtuLiq1Vol_liq1_vol
        {
            get
            {
                return this.GetValue(lbtuLiq1Vol_liq1_vol_Property);
            }
        }
        
        public object lbtuLiqVol_liq_vol
        {
            get
            {
                return this.GetValue(lbtuLiqVol_liq_vol_Property);
            }
        }
        
        public object lbtuVapVol_vapor_vol
        {
            get
            {
                return this.GetValue(lbtuVapVol_vapor_vol_Property);
            }
        }
        
        public object lbtuReacVol_reac_vol
        {
            get
            {
                return this.GetValue(lbtuReacVol_reac_vol_Property);
            }
        }
        
        public object lbtuNetDuty_reac_temp
        {
            get
            {
                return this.GetValue(lbtuNetDuty_reac_temp_Property);
            }
        }
        
        public object lbtuReacDuty_reac_duty
        {
            get
            {
                return this.GetValue(lbtuReacDuty_reac_duty_Property);
            }
        }
        
        /// <summary>
        /// The _ADS getters follow the same pattern, reading the SharedData-based declarations
        /// registered above.
        /// </summary>
        public object lbtuNetDuty_reac_temp_ADS
        {
            get
            {
                return this.GetValue(lbtuNetDuty_reac_temp_ADS_Property);
            }
        }
        
        public object lbtuReacDuty_reac_duty_ADS
        {
            get
            {
                return this.GetValue(lbtuReacDuty_reac_duty_ADS_Property);
            }
        }
        
        public object lbtuPotLiqLevel_ADS
        {
            get
            {
                return this.GetValue(lbtuPotLiqLevel_ADS_Property);
            }
        }
        
        public object lbtuInterfaceLevel_ADS
        {
            get
            {
                return this.GetValue(lbtuInterfaceLevel_ADS_Property);
            }
        }
        
        public object lbtuSplitMassFraction_ADS
        {
            get
            {
                return this.GetValue(lbtuSplitMassFraction_ADS_Property);
            }
        }
        
        public object lbtuSplitMoleFraction_ADS
        {
            get
            {
                return this.GetValue(lbtuSplitMoleFraction_ADS_Property);
            }
        }
        
        public object lbtuEnvDuty_ADS
        {
            get
            {
                return this.GetValue(lbtuEnvDuty_ADS_Property);
            }
        }
        
        /// <summary>
        /// The result is returned as object, not bool; the comparison itself is carried out by the
        /// CxvLogicalProperty registered for IsRigorous.
        /// </summary>
        public object IsRigorous
        {
            get
            {
                return this.GetValue(IsRigorous_Property);
            }
        }
        
        public object IsShortcut
        {
            get
            {
                return this.GetValue(IsShortcut_Property);
            }
        }
        
        /// <summary>
        /// This returns the combined And result of the TRIPH and ISRIGOROUS tests, not either test
        /// on its own.
        /// </summary>
        public object IsTwoPhases
        {
            get
            {
                return this.GetValue(IsTwoPhases_Property);
            }
        }
        
        public object IsHeatEnv
        {
            get
            {
                return this.GetValue(IsHeatEnv_Property);
            }
        }
        
        /// <summary>
        /// These three getters each pass a different declaration even though their names share the
        /// lbtuReacTemp_ prefix.
        /// </summary>
        public object lbtuReacTemp_reac_temp
        {
            get
            {
                return this.GetValue(lbtuReacTemp_reac_temp_Property);
            }
        }
        
        public object lbtuReacTemp_reac_pres
        {
            get
            {
                return this.GetValue(lbtuReacTemp_reac_pres_Property);
            }
        }
        
        /// <summary>
        /// The vapor-fraction value is read from the B_VFRAC entry through its own declaration,
        /// just like the other getters.
        /// </summary>
        public object lbtuReacTemp_reac_vfrac
        {
            get
            {
                return this.GetValue(lbtuReacTemp_reac_vfrac_Property);
            }
        }
    }
}

#pragma warning restore 1591
