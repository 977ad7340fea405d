/*
 * Defines the view model for an RCSTR pressure and holdup setup tab. Each control gets a static
 * CxvPropertyDeclaration registered against this class. The declaration pairs a data path under
 * @main.Input with an optional enabled or visible test read from @main.CC Nodes. Each instance
 * property only passes its declaration to GetValue, so the declaration decides what is read and
 * when the control is active. Two multi-map declarations turn a chosen option into a code written
 * to one input variable. A nested item template binds each row of a holdup grid through an index
 * name declared on the grid property.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    using System.ComponentModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Every declaration names this class as owner and passes a name string equal to its property
    /// name; a declaration copied to another view model needs both arguments changed.
    /// </summary>
    public class MMRCSTR_Setup_Pressu_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration ogrPresHoldUpCalcOp_MultiMap_Property = CxvPropertyDeclaration.Register("ogrPresHoldUpCalcOp_MultiMap", typeof(MMRCSTR_Setup_Pressu_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable
                {
                    Name = "ogrPresHoldUpCalcOp",
                    DataPath = @"@main.Input.PRESHOLDUP",
                },
            },
            Options =
            {
                new CxvMultiMapOption
                {
                    // These labels come from TormedorResources properties, while the pressDropSpec
                    // options below give a literal Display together with a DisplayResourceKey.
                    Display = TormedorResources.MMBatchSep_Setup_Pressure_Specified,
                    Value = "ogrPresHoldUpCalcOp_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue { Variable = "ogrPresHoldUpCalcOp", Value = "FIXED" },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = TormedorResources.MMBatchSep_Setup_Pressure_Calculated,
                    Value = "ogrPresHoldUpCalcOp_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue { Variable = "ogrPresHoldUpCalcOp", Value = "CALCULATED" },
                    },
                }
            },
        });
        /// <summary>
        /// There is no setter; the value is whatever GetValue returns for the registered
        /// declaration, like every other property in this class.
        /// </summary>
        public object ogrPresHoldUpCalcOp_MultiMap
        {
            get { return GetValue(ogrPresHoldUpCalcOp_MultiMap_Property); }
        }

        /// <summary>
        /// COND_PRES has no enabled condition, unlike the second condenser pressure below, which is
        /// gated by PRES5.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCondPres_Property = CxvPropertyDeclaration.Register("lbtuCondPres", typeof(MMRCSTR_Setup_Pressu_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.Input.COND_PRES",
        });
        public object lbtuCondPres
        {
            get { return GetValue(lbtuCondPres_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuCond2Pres_Property = CxvPropertyDeclaration.Register("lbtuCond2Pres", typeof(MMRCSTR_Setup_Pressu_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.Input.COND2_PRES",
            IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.PRES5"},
        });
        public object lbtuCond2Pres
        {
            get { return GetValue(lbtuCond2Pres_Property); }
        }

        /// <summary>
        /// The checkbox stores 1 when checked and 0 when unchecked at STAGE2SPEC, with false as its
        /// default. It is enabled by PRES3, while the stage 2 pressure value is enabled by PRES6,
        /// so the two are gated by separate tests.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkStg2Pres_Property = CxvPropertyDeclaration.Register("chkStg2Pres", typeof(MMRCSTR_Setup_Pressu_ViewModel), new CxvBooleanProperty
        {
            DataPath = @"@main.Input.STAGE2SPEC",
            TrueValue = 1,
            FalseValue = 0,
            DefaultValue = false,
            IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.PRES3"},
        });
        public object chkStg2Pres
        {
            get { return GetValue(chkStg2Pres_Property); }
        }

        public static readonly CxvPropertyDeclaration lbtuStg2Pres_Property = CxvPropertyDeclaration.Register("lbtuStg2Pres", typeof(MMRCSTR_Setup_Pressu_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.Input.STAGE2_PRES",
            IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.PRES6"},
        });
        public object lbtuStg2Pres
        {
            get { return GetValue(lbtuStg2Pres_Property); }
        }

        /// <summary>
        /// DIN is enabled by PRES1, a different test from any of the pressure values above.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCondInDiamter_Property = CxvPropertyDeclaration.Register("lbtuCondInDiamter", typeof(MMRCSTR_Setup_Pressu_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.Input.DIN",
            IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.PRES1"},
        });
        public object lbtuCondInDiamter
        {
            get { return GetValue(lbtuCondInDiamter_Property); }
        }

        /// <summary>
        /// Group box declarations carry no data path, only an enabled test. This frame and
        /// frmHoldup_state both read PRES2, so they are enabled and disabled together.
        /// </summary>
        public static readonly CxvPropertyDeclaration frmPdrop_state_Property = CxvPropertyDeclaration.Register("frmPdrop_state", typeof(MMRCSTR_Setup_Pressu_ViewModel), new CxvGroupBoxProperty
        {
            IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.PRES2"},
        });
        public object frmPdrop_state
        {
            get { return GetValue(frmPdrop_state_Property); }
        }

        public static readonly CxvPropertyDeclaration pressDropSpec_MultiMap_Property = CxvPropertyDeclaration.Register("pressDropSpec_MultiMap", typeof(MMRCSTR_Setup_Pressu_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable
                {
                    Name = "pressDropSpec",
                    DataPath = @"@main.Input.PDROPSPEC",
                },
            },
            Options =
            {
                new CxvMultiMapOption
                {
                    Display = @"Column pressure drop",
                    DisplayResourceKey = @"MMBatchSep_Setup_Pressure_Holdup_CxvMultiMapOption_Column_Pressure_drop",
                    Value = "pressDropSpec_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue { Variable = "pressDropSpec", Value = "COLPDROP" },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = @"Pot pressure",
                    DisplayResourceKey = @"MMBatchSep_Setup_Pressure_Holdup_CxvMultiMapOption_pot_pressure",
                    Value = "pressDropSpec_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue { Variable = "pressDropSpec", Value = "POTPRES" },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = @"Stage pressure drop",
                    DisplayResourceKey = @"MMBatchSep_Setup_Pressure_Holdup_CxvMultiMapOption_Stage_pressure_drop",
                    Value = "pressDropSpec_MultiMapOption_3",
                    Values =
                    {
                        new CxvMultiMapValue { Variable = "pressDropSpec", Value = "STGPDROP" },
                    },
                },
            },
        });
        public object pressDropSpec_MultiMap
        {
            get { return GetValue(pressDropSpec_MultiMap_Property); }
        }

        /// <summary>
        /// The three pressure-drop value fields use IsVisibleCondition rather than
        /// IsEnabledCondition, gated by PRES7, PRES8 and PRES4 in turn. Nothing in this class ties
        /// their visibility to the pressDropSpec choice directly; it rests only on those CC Nodes
        /// tests.
        /// </summary>
        public static readonly CxvPropertyDeclaration colPressDrop_var_Property = CxvPropertyDeclaration.Register("colPressDrop_var", typeof(MMRCSTR_Setup_Pressu_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.Input.DPCOL",
            IsVisibleCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.PRES7"},
        });
        public object colPressDrop_var
        {
            get { return GetValue(colPressDrop_var_Property); }
        }

        public static readonly CxvPropertyDeclaration potPress_var_Property = CxvPropertyDeclaration.Register("potPress_var", typeof(MMRCSTR_Setup_Pressu_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.Input.POTPRESSURE",
            IsVisibleCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.PRES8"},
        });
        public object potPress_var
        {
            get { return GetValue(potPress_var_Property); }
        }

        public static readonly CxvPropertyDeclaration stgPressDrop_var_Property = CxvPropertyDeclaration.Register("stgPressDrop_var", typeof(MMRCSTR_Setup_Pressu_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.Input.DPSTAGE",
            IsVisibleCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.PRES4"},
        });
        public object stgPressDrop_var
        {
            get { return GetValue(stgPressDrop_var_Property); }
        }

        public static readonly CxvPropertyDeclaration frmHoldup_state_Property = CxvPropertyDeclaration.Register("frmHoldup_state", typeof(MMRCSTR_Setup_Pressu_ViewModel), new CxvGroupBoxProperty
        {
            IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.PRES2"},
        });
        public object frmHoldup_state
        {
            get { return GetValue(frmHoldup_state_Property); }
        }

        public static readonly CxvPropertyDeclaration refluxHoldup_var_Property = CxvPropertyDeclaration.Register("refluxHoldup_var", typeof(MMRCSTR_Setup_Pressu_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.Input.MMLR",
            IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.HOLDUP1"},
        });
        public object refluxHoldup_var
        {
            get { return GetValue(refluxHoldup_var_Property); }
        }

        public static readonly CxvPropertyDeclaration HoldupBasis_var_Property = CxvPropertyDeclaration.Register("HoldupBasis_var", typeof(MMRCSTR_Setup_Pressu_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.Input.MMLR",
        });
        public object HoldupBasis_var
        {
            get { return GetValue(HoldupBasis_var_Property); }
        }

        /// <summary>
        /// This binds LHLDP itself, while each grid row binds an indexed child, LHLDP.@y.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHoldup_unit_Property = CxvPropertyDeclaration.Register("lbtuHoldup_unit", typeof(MMRCSTR_Setup_Pressu_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.Input.LHLDP",
        });
        public object lbtuHoldup_unit
        {
            get { return GetValue(lbtuHoldup_unit_Property); }
        }

        public static readonly CxvPropertyDeclaration grdHoldup_GridData_Property = CxvPropertyDeclaration.Register("grdHoldup_GridData", typeof(MMRCSTR_Setup_Pressu_ViewModel), new CxvVectorProperty
        {
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "y",
                DataPath = @"@main.Input.ENDSTAGE",
                UseChildId = true,
            },
            ItemType = typeof(grdHoldup_GridData_ItemTemplate),
            IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.NSTAGESGT2"},
        });
        public object grdHoldup_GridData
        {
            get { return GetValue(grdHoldup_GridData_Property); }
        }

        public class grdHoldup_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration spnStartStage_var_Property = CxvPropertyDeclaration.Register("spnStartStage_var", typeof(grdHoldup_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = @"@main.Input.STARTSTAGE.@y",
            });
            public object spnStartStage_var
            {
                get { return GetValue(spnStartStage_var_Property); }
            }

            /// <summary>
            /// This row's end stage binds a child of the same ENDSTAGE node whose children set the
            /// grid's row count.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnEndStage_var_Property = CxvPropertyDeclaration.Register("spnEndStage_var", typeof(grdHoldup_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = @"@main.Input.ENDSTAGE.@y",
            });
            public object spnEndStage_var
            {
                get { return GetValue(spnEndStage_var_Property); }
            }

            /// <summary>
            /// Holdup per stage range is stored under LHLDP, the node that lbtuHoldup_unit binds
            /// without an index.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtHoldup_var_Property = CxvPropertyDeclaration.Register("txtHoldup_var", typeof(grdHoldup_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = @"@main.Input.LHLDP.@y",
            });
            public object txtHoldup_var
            {
                get { return GetValue(txtHoldup_var_Property); }
            }
        }
    }
}
