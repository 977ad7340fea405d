namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    using BelneLia.Adb.AdsAccessor;
    using BelneLia.Adb.AdsModule;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.Actions;
    using BelneLia.CydaRa.CxsViewModel.ForeignViewModelContainers;
    using BelneLia.CydaRa.CxsViewModel.Formulas;
    using BelneLia.CydaRa.CxsViewModel.Observers;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls.Ads;
    using BelneLia.LanroVex.MMControls.Ads.ViewModelProperties;
    using BelneLia.LanroVex.Localization;

    public partial class MMBatchSep_AdsProfileResults_Composition_ViewModel : BelneLia.LanroVex.MMForms.Blocks.BatchSep.BatchSepResultsViewModel
    {
        public partial class grdTimeVaporMole_GridData_ItemTemplate : BelneLia.LanroVex.MMForms.Blocks.BatchSep.BatchSepResultsViewModel
        {
           static grdTimeVaporMole_GridData_ItemTemplate()
            {
                inner_Property = CxvPropertyDeclaration.Register("inner", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeVaporMole_GridData_ItemTemplate), new CxvVectorProperty()
                {
                    ItemType = typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeVaporMole_GridData_inner_ItemTemplate),
                    IndexBasis = new AdsChildCountIndexBasis()
                    {
                                DataPath = "@main.SharedData.Stages.#0.VaporMolarComposition",
                                UseChildId = true,
                                Name = "x"
                    },
                });
            }
        }

        public class grdTimeVaporMole_GridData_inner_ItemTemplate : TimeProfileResults_GridData_ItemTemplate
        {
            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeVaporMole_GridData_inner_ItemTemplate), new CxvParameterProperty()
            {
                Parameter = "x",
                IsCalculated = true,
            });
            public static readonly CxvPropertyDeclaration Composition_var_Property = CxvPropertyDeclaration.Register("Composition_var", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeVaporMole_GridData_inner_ItemTemplate), new AdsVariableProperty()
            {
                DataPath = "@main.SharedData.VarListTimeProfile.profileList.@p_CompsProfileListNo.VarList.@p_TimeVaporMole.VarValue",
                SelectedUnitPropertyPath = "Parent.Parent.TimeVaporMoleUnits",
                UnitRow = 85,
            });

            protected override void OnUpdateData()
            {
                var x = this.ResolveParameter("x");
                var y = this.ResolveParameter("y");
                this.ResolveUpdateParameter("p_TimeVaporMole", string.Format("Y({0},{1})", y, x), true);
                this.OnPropertyChanged("Composition_var");
                base.OnUpdateData();
            }

            public object CompId_var
            {
                get
                {
                    return GetValue(CompId_var_Property);
                }
            }

            public object Composition_var
            {
                get
                {
                    return GetFilteredValue(Composition_var_Property);
                }
            }
        }

        public class grdTimeVaporMass_GridData_ItemTemplate : BelneLia.LanroVex.MMForms.Blocks.BatchSep.BatchSepResultsViewModel
        {
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeVaporMass_GridData_ItemTemplate), new CxvVectorProperty()
            {
                ItemType = typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeVaporMass_GridData_inner_ItemTemplate),
                IndexBasis = new AdsChildCountIndexBasis()
                {
                            DataPath = "@main.SharedData.Stages.#0.VaporMassComposition",
                            UseChildId = true,
                            Name = "x"
                },
            });

            public BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel ParentVM
            {
                get
                {
                    return this.Parent as BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            public object StageId_var
            {
                get
                {
                    var y = CxsConverter.ValueToString(this.ResolveParameter("y"));
                    switch (y)
                    {
                        case "-1":
                            y = TormedorResources.MMBatchSep_ProfileResults_Index_Key0;
                            break;
                        case "0":
                            y = TormedorResources.MMBatchSep_ProfileResults_Index_Key1;
                            break;
                        case "1":
                            y = TormedorResources.MMBatchSep_ProfileResults_Index_Key2;
                            break;
                        default:
                            {
                                if (y == this.ParentVM.StepGridLastIndex)
                                {
                                    y = TormedorResources.MMBatchSep_ProfileResults_Index_Key3;
                                }

                                break;
                            }
                    }

                    return new CxvManualVariableData()
                    {
                        Value = y,
                        IsCalculated = true,
                        IsReadOnly = true,
                    };
                }
            }

            public object inner
            {
                get
                {
                    return this.GetValue(grdTimeVaporMass_GridData_ItemTemplate.inner_Property);
                }
            }

            static grdTimeVaporMass_GridData_ItemTemplate()
            {
            }
        }

        public class grdTimeVaporMass_GridData_inner_ItemTemplate : TimeProfileResults_GridData_ItemTemplate
        {
            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeVaporMass_GridData_inner_ItemTemplate), new CxvParameterProperty()
            {
                Parameter = "x",
                IsCalculated = true,
            });
            public static readonly CxvPropertyDeclaration Composition_var_Property = CxvPropertyDeclaration.Register("Composition_var", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeVaporMass_GridData_inner_ItemTemplate), new AdsVariableProperty()
            {
                DataPath = "@main.SharedData.VarListTimeProfile.profileList.@p_CompsProfileListNo.VarList.@p_TimelVaporMass.VarValue",
                SelectedUnitPropertyPath = "Parent.Parent.TimeVaporMassUnits",
                UnitRow = 85,
            });

            protected override void OnUpdateData()
            {
                var x = this.ResolveParameter("x");
                var y = this.ResolveParameter("y");
                this.ResolveUpdateParameter("p_TimelVaporMass", string.Format("YM({0},{1})", y, x), true);
                this.OnPropertyChanged("Composition_var");
                base.OnUpdateData();
            }

            public object CompId_var
            {
                get
                {
                    return GetValue(CompId_var_Property);
                }
            }

            public object Composition_var
            {
                get
                {
                    return GetFilteredValue(Composition_var_Property);
                }
            }
        }

        public class grdTimeL1Mole_GridData_ItemTemplate : BelneLia.LanroVex.MMForms.Blocks.BatchSep.BatchSepResultsViewModel
        {
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeL1Mole_GridData_ItemTemplate), new CxvVectorProperty()
            {
                ItemType = typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeL1Mole_GridData_inner_ItemTemplate),
                IndexBasis = new AdsChildCountIndexBasis()
                {
                            DataPath = "@main.SharedData.Stages.#0.L1MolarComposition",
                            UseChildId = true,
                            Name = "x"
                },
            });

            public BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel ParentVM
            {
                get
                {
                    return this.Parent as BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            public object StageId_var
            {
                get
                {
                    var y = CxsConverter.ValueToString(this.ResolveParameter("y"));
                    switch (y)
                    {
                        case "-1":
                            y = TormedorResources.MMBatchSep_ProfileResults_Index_Key0;
                            break;
                        case "0":
                            y = TormedorResources.MMBatchSep_ProfileResults_Index_Key1;
                            break;
                        case "1":
                            y = TormedorResources.MMBatchSep_ProfileResults_Index_Key2;
                            break;
                        default:
                            {
                                if (y == this.ParentVM.StepGridLastIndex)
                                {
                                    y = TormedorResources.MMBatchSep_ProfileResults_Index_Key3;
                                }

                                break;
                            }
                    }

                    return new CxvManualVariableData()
                    {
                        Value = y,
                        IsCalculated = true,
                        IsReadOnly = true,
                    };
                }
            }

            public object inner
            {
                get
                {
                    return this.GetValue(grdTimeL1Mole_GridData_ItemTemplate.inner_Property);
                }
            }

            static grdTimeL1Mole_GridData_ItemTemplate()
            {
            }
        }

        public class grdTimeL1Mole_GridData_inner_ItemTemplate : TimeProfileResults_GridData_ItemTemplate
        {
            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeL1Mole_GridData_inner_ItemTemplate), new CxvParameterProperty()
            {
                Parameter = "x",
                IsCalculated = true,
            });
            public static readonly CxvPropertyDeclaration Composition_var_Property = CxvPropertyDeclaration.Register("Composition_var", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeL1Mole_GridData_inner_ItemTemplate), new AdsVariableProperty()
            {
                DataPath = "@main.SharedData.VarListTimeProfile.profileList.@p_CompsProfileListNo.VarList.@p_TimelL1Mole.VarValue",
                SelectedUnitPropertyPath = "Parent.Parent.TimeL1MoleUnits",
                UnitRow = 85,
            });

            protected override void OnUpdateData()
            {
                var x = this.ResolveParameter("x");
                var y = this.ResolveParameter("y");
                this.ResolveUpdateParameter("p_TimelL1Mole", string.Format("X1({0},{1})", y, x), true);
                this.OnPropertyChanged("Composition_var");
                base.OnUpdateData();
            }

            public object CompId_var
            {
                get
                {
                    return GetValue(CompId_var_Property);
                }
            }

            public object Composition_var
            {
                get
                {
                    return GetFilteredValue(Composition_var_Property);
                }
            }
        }

        public class grdTimeL1Mass_GridData_ItemTemplate : BelneLia.LanroVex.MMForms.Blocks.BatchSep.BatchSepResultsViewModel
        {
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeL1Mass_GridData_ItemTemplate), new CxvVectorProperty()
            {
                ItemType = typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeL1Mass_GridData_inner_ItemTemplate),
                IndexBasis = new AdsChildCountIndexBasis()
                {
                            DataPath = "@main.SharedData.Stages.#0.L1MassComposition",
                            UseChildId = true,
                            Name = "x"
                },
            });

            public BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel ParentVM
            {
                get
                {
                    return this.Parent as BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            public object StageId_var
            {
                get
                {
                    var y = CxsConverter.ValueToString(this.ResolveParameter("y"));
                    switch (y)
                    {
                        case "-1":
                            y = TormedorResources.MMBatchSep_ProfileResults_Index_Key0;
                            break;
                        case "0":
                            y = TormedorResources.MMBatchSep_ProfileResults_Index_Key1;
                            break;
                        case "1":
                            y = TormedorResources.MMBatchSep_ProfileResults_Index_Key2;
                            break;
                        default:
                            {
                                if (y == this.ParentVM.StepGridLastIndex)
                                {
                                    y = TormedorResources.MMBatchSep_ProfileResults_Index_Key3;
                                }

                                break;
                            }
                    }

                    return new CxvManualVariableData()
                    {
                        Value = y,
                        IsCalculated = true,
                        IsReadOnly = true,
                    };
                }
            }

            public object inner
            {
                get
                {
                    return this.GetValue(grdTimeL1Mass_GridData_ItemTemplate.inner_Property);
                }
            }

            static grdTimeL1Mass_GridData_ItemTemplate()
            {
            }
        }

        public class grdTimeL1Mass_GridData_inner_ItemTemplate : TimeProfileResults_GridData_ItemTemplate
        {
            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeL1Mass_GridData_inner_ItemTemplate), new CxvParameterProperty()
            {
                Parameter = "x",
                IsCalculated = true,
            });
            public static readonly CxvPropertyDeclaration Composition_var_Property = CxvPropertyDeclaration.Register("Composition_var", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeL1Mass_GridData_inner_ItemTemplate), new AdsVariableProperty()
            {
                DataPath = "@main.SharedData.VarListTimeProfile.profileList.@p_CompsProfileListNo.VarList.@p_TimelL1Mass.VarValue",
                SelectedUnitPropertyPath = "Parent.Parent.TimeL1MassUnits",
                UnitRow = 85,
            });

            protected override void OnUpdateData()
            {
                var x = this.ResolveParameter("x");
                var y = this.ResolveParameter("y");
                this.ResolveUpdateParameter("p_TimelL1Mass", string.Format("XM1({0},{1})", y, x), true);
                this.OnPropertyChanged("Composition_var");
                base.OnUpdateData();
            }

            public object CompId_var
            {
                get
                {
                    return GetValue(CompId_var_Property);
                }
            }

            public object Composition_var
            {
                get
                {
                    return this.GetValue(Composition_var_Property);
                }
            }
        }

        public class grdTimeL2Mole_GridData_ItemTemplate : BelneLia.LanroVex.MMForms.Blocks.BatchSep.BatchSepResultsViewModel
        {
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeL2Mole_GridData_ItemTemplate), new CxvVectorProperty()
            {
                ItemType = typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeL2Mole_GridData_inner_ItemTemplate),
                IndexBasis = new AdsChildCountIndexBasis()
                {
                            DataPath = "@main.SharedData.Stages.#0.L2MolarComposition",
                            UseChildId = true,
                            Name = "x"
                },
            });

            public BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel ParentVM
            {
                get
                {
                    return this.Parent as BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            public object StageId_var
            {
                get
                {
                    var y = CxsConverter.ValueToString(this.ResolveParameter("y"));
                    switch (y)
                    {
                        case "-1":
                            y = TormedorResources.MMBatchSep_ProfileResults_Index_Key0;
                            break;
                        case "0":
                            y = TormedorResources.MMBatchSep_ProfileResults_Index_Key1;
                            break;
                        case "1":
                            y = TormedorResources.MMBatchSep_ProfileResults_Index_Key2;
                            break;
                        default:
                            {
                                if (y == this.ParentVM.StepGridLastIndex)
                                {
                                    y = TormedorResources.MMBatchSep_ProfileResults_Index_Key3;
                                }

                                break;
                            }
                    }

                    return new CxvManualVariableData()
                    {
                        Value = y,
                        IsCalculated = true,
                        IsReadOnly = true,
                    };
                }
            }

            public object inner
            {
                get
                {
                    return this.GetValue(grdTimeL2Mole_GridData_ItemTemplate.inner_Property);
                }
            }

            static grdTimeL2Mole_GridData_ItemTemplate()
            {
            }
        }

        public class grdTimeL2Mole_GridData_inner_ItemTemplate : TimeProfileResults_GridData_ItemTemplate
        {
            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeL2Mole_GridData_inner_ItemTemplate), new CxvParameterProperty()
            {
                Parameter = "x",
                IsCalculated = true,
            });
            public static readonly CxvPropertyDeclaration Composition_var_Property = CxvPropertyDeclaration.Register("Composition_var", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeL2Mole_GridData_inner_ItemTemplate), new AdsVariableProperty()
            {
                DataPath = "@main.SharedData.VarListTimeProfile.profileList.@p_CompsProfileListNo.VarList.@p_TimelL2Mole.VarValue",
                SelectedUnitPropertyPath = "Parent.Parent.TimeL2MoleUnits",
                UnitRow = 85,
            });

            protected override void OnUpdateData()
            {
                var x = this.ResolveParameter("x");
                var y = this.ResolveParameter("y");
                this.ResolveUpdateParameter("p_TimelL2Mole", string.Format("X2({0},{1})", y, x), true);
                this.OnPropertyChanged("Composition_var");
                base.OnUpdateData();
            }

            public object CompId_var
            {
                get
                {
                    return GetValue(CompId_var_Property);
                }
            }

            public object Composition_var
            {
                get
                {
                    return GetFilteredValue(Composition_var_Property);
                }
            }
        }

        public class grdTimeL2Mass_GridData_ItemTemplate : BelneLia.LanroVex.MMForms.Blocks.BatchSep.BatchSepResultsViewModel
        {
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeL2Mass_GridData_ItemTemplate), new CxvVectorProperty()
            {
                ItemType = typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeL2Mass_GridData_inner_ItemTemplate),
                IndexBasis = new AdsChildCountIndexBasis()
                {
                            DataPath = "@main.SharedData.Stages.#0.L2MassComposition",
                            UseChildId = true,
                            Name = "x"
                },
            });

            public BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel ParentVM
            {
                get
                {
                    return this.Parent as BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            public object StageId_var
            {
                get
                {
                    var y = CxsConverter.ValueToString(this.ResolveParameter("y"));

                    switch (y)
                    {
                        case "-1":
                            y = TormedorResources.MMBatchSep_ProfileResults_Index_Key0;
                            break;
                        case "0":
                            y = TormedorResources.MMBatchSep_ProfileResults_Index_Key1;
                            break;
                        case "1":
                            y = TormedorResources.MMBatchSep_ProfileResults_Index_Key2;
                            break;
                        default:
                            {
                                if (y == this.ParentVM.StepGridLastIndex)
                                {
                                    y = TormedorResources.MMBatchSep_ProfileResults_Index_Key3;
                                }

                                break;
                            }
                    }

                    return new CxvManualVariableData()
                    {
                        Value = y,
                        IsCalculated = true,
                        IsReadOnly = true,
                    };
                }
            }

            public object inner
            {
                get
                {
                    return this.GetValue(grdTimeL2Mass_GridData_ItemTemplate.inner_Property);
                }
            }

            static grdTimeL2Mass_GridData_ItemTemplate()
            {
            }
        }

        public class grdTimeL2Mass_GridData_inner_ItemTemplate : TimeProfileResults_GridData_ItemTemplate
        {
            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeL2Mass_GridData_inner_ItemTemplate), new CxvParameterProperty()
            {
                Parameter = "x",
                IsCalculated = true,
            });
            public static readonly CxvPropertyDeclaration Composition_var_Property = CxvPropertyDeclaration.Register("Composition_var", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchSep.MMBatchSep_AdsProfileResults_Composition_ViewModel.grdTimeL2Mass_GridData_inner_ItemTemplate), new AdsVariableProperty()
            {
                DataPath = "@main.SharedData.VarListTimeProfile.profileList.@p_CompsProfileListNo.VarList.@p_TimelL2Mass.VarValue",
                SelectedUnitPropertyPath = "Parent.Parent.TimeL2MassUnits",
                UnitRow = 85,
            });

            protected override void OnUpdateData()
            {
                var x = this.ResolveParameter("x");
                var y = this.ResolveParameter("y");
                this.ResolveUpdateParameter("p_TimelL2Mass", string.Format("XM2({0},{1})", y, x), true);
                this.OnPropertyChanged("Composition_var");
                base.OnUpdateData();
            }

            public object CompId_var
            {
                get
                {
                    return GetValue(CompId_var_Property);
                }
            }

            public object Composition_var
            {
                get
                {
                    return GetValue(Composition_var_Property);
                }
            }
        }
    }
}
