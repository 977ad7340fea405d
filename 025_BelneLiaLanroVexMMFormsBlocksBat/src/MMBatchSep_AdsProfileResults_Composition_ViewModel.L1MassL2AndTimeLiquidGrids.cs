/*
 * Supplies the nested row templates behind the composition result grids. Each outer template
 * stands for one stage row, chosen by the parameter y, and each inner template stands for one
 * component cell, chosen by x. Outer rows turn y into a display label and expose an inner vector
 * whose length comes from the child count of a composition node. Stage-profile cells read their
 * value straight from a path built from y and x. Time-profile cells first write a key such as
 * X(y,x) into an update parameter, and that key is then spliced into their data path. Cells find
 * their unit selection and the composition view model two parents up, so the view-model tree must
 * nest cell, then row, then the composition view model.
 */
using System;
using System.Linq;
using BelneLia.Adb.AdsAccessor;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa.CxsViewModel.ViewModelProperties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Ads;
using BelneLia.LanroVex.MMControls.Ads.ViewModelProperties;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    public partial class MMBatchSep_AdsProfileResults_Composition_ViewModel : BatchSepResultsViewModel
    {
        public partial class grdL1Mass_GridData_ItemTemplate : BatchSepResultsViewModel
        {
            public object StageId_var

            {
                get
                {
                    // get pointer to the stages list to name each grid row
                    // contained in @main
                    AccessorElement ae_stages = this.AdbGetElement("@main.SharedData.Stages", AdbTopProvider);

                    // turn into an array data type -  name of each stage
                    string[] stages = TabPageVM.GetAdsArrayData(ae_stages);

                    // Count() also covers an empty array, so both cases give a value-less but
                    // still read-only result rather than an exception on Last() below.
                    if (stages == null || stages.Count() == 0)
                    {
                        return new CxvManualVariableData() { Value = null, IsCalculated = true, IsReadOnly = true };
                    }
                    // y is compared as a string, so the cases below match only the exact text
                    // "-1", "0" or "1".
                    string selectedStage = CxsConverter.ValueToString(ResolveParameter("y"));

                    // switch statement
                    switch (selectedStage)
                    {
                        case "-1":
                            selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key0;
                            break;
                        case "0":
                            selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key1;
                            break;
                        case "1":
                            selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key2;
                            break;
                        default:
                            // The fixed cases above are tested first, so if the list ends in "1"
                            // the row keeps the label for 1, not the last-stage label. This is an
                            // ordinal string match, so "06" would not match "6".
                            if (selectedStage == stages.Last())
                            {
                                selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key3;
                            }
                            break;
                    }

                    // Both IsCalculated and IsReadOnly are set, so the grid treats the header as
                    // derived and does not let it be edited.
                    return new CxvManualVariableData() { Value = selectedStage, IsCalculated = true, IsReadOnly = true };
                }
            }

            /// <summary>
            /// Vector of component cells for this row, resolved through GetValue from
            /// inner_Property.
            /// </summary>
            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }

        }

        /// <summary>
        /// One component cell of the L1 mass grid: x picks the component, and the data path also
        /// uses y, which the cell does not set itself.
        /// </summary>
        public class grdL1Mass_GridData_inner_ItemTemplate : BatchSepResultsViewModel
        {
            public MMBatchSep_AdsProfileResults_Composition_ViewModel TabPageVM
            {
                get
                {
                    // Walks cell to row to composition view model. If the direct parent is not an
                    // MMViewModel, the first cast gives null and reading .Parent throws; a
                    // grandparent of another type just gives null.
                    return (this.Parent as MMViewModel).Parent as MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            protected override void OnUpdateData()
            {
                // Raised before base.OnUpdateData so bindings re-read the composition value each
                // time the cell's data is refreshed.
                OnPropertyChanged("Composition_var");
                base.OnUpdateData();
            }
 
            // CompId_var
            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(grdL1Mass_GridData_inner_ItemTemplate), new CxvParameterProperty()
            {
                Parameter = "x",
                IsCalculated = true,
            });
            /// <summary>
            /// Calculated straight from parameter x, so this column shows the same component id
            /// that addresses the value in Composition_var.
            /// </summary>
            public object CompId_var
            {
                get
                {
                    return GetValue(CompId_var_Property);
                }
            }
            
            // Composition_var
            public static readonly CxvPropertyDeclaration Composition_var_Property = CxvPropertyDeclaration.Register("Composition_var", typeof(grdL1Mass_GridData_inner_ItemTemplate), new AdsVariableProperty()
            {
                DataPath = "@main.SharedData.Stages.@y.L1MassComposition.@x",
                SelectedUnitPropertyPath = "Parent.Parent.L1MassUnits",
                UnitRow = 85,
            });
            public object Composition_var
            {
                get
                {
                    return GetValue(Composition_var_Property);
                }
            }
        }

        /// <summary>
        /// Row template for the L2 molar grid: inner_Property creates one
        /// grdL2Mole_GridData_inner_ItemTemplate per child of the row stage's L2MolarComposition
        /// node, naming that index x and using child ids.
        /// </summary>
        public class grdL2Mole_GridData_ItemTemplate : BatchSepResultsViewModel
        {
            // inner
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdL2Mole_GridData_ItemTemplate), new CxvVectorProperty()
            {
                ItemType = typeof(grdL2Mole_GridData_inner_ItemTemplate),
                IndexBasis = new AdsChildCountIndexBasis() { Name = "x", DataPath = "@main.SharedData.Stages.@y.L2MolarComposition", UseChildId=true},                
            });

            public MMBatchSep_AdsProfileResults_Composition_ViewModel TabPageVM
            {
                get
                {
                    // Unlike the cell templates, the row's own parent is taken as the composition
                    // view model. StageId_var depends on it, so under a parent of another type
                    // this gives null and the call to GetAdsArrayData throws.
                    return (this.Parent as MMViewModel) as MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            /// <summary>
            /// Same labelling as the L1 mass row: null with no stages, fixed labels for -1, 0 and
            /// 1, the last-stage label when y equals the list's final entry, else y unchanged.
            /// </summary>
            public object StageId_var

            {
                get
                {
                    // get pointer to the stages list to name each grid row
                    // contained in @main
                    AccessorElement ae_stages = this.AdbGetElement("@main.SharedData.Stages", AdbTopProvider);

                    // turn into an array data type -  name of each stage
                    string[] stages = TabPageVM.GetAdsArrayData(ae_stages);

                    // Checked before y is read, so an empty stage list blanks every row label,
                    // including those for -1, 0 and 1.
                    if (stages == null || stages.Count() == 0)
                    {
                        return new CxvManualVariableData() { Value = null, IsCalculated = true, IsReadOnly = true };
                    }
                    string selectedStage = CxsConverter.ValueToString(ResolveParameter("y"));

                    // switch statement
                    switch (selectedStage)
                    {
                        case "-1":
                            selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key0;
                            break;
                        case "0":
                            selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key1;
                            break;
                        case "1":
                            selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key2;
                            break;
                        default:
                            // Last() is safe here because the empty and null cases returned
                            // earlier.
                            if (selectedStage == stages.Last())
                            {
                                selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key3;
                            }
                            break;
                    }

                    return new CxvManualVariableData() { Value = selectedStage, IsCalculated = true, IsReadOnly = true };
                }
            }

            /// <summary>
            /// Component cells for this stage row, built from inner_Property above.
            /// </summary>
            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }

        }

        /// <summary>
        /// One component cell of the L2 molar grid, addressed by the row's y and its own x.
        /// </summary>
        public class grdL2Mole_GridData_inner_ItemTemplate : BatchSepResultsViewModel
        {
            public MMBatchSep_AdsProfileResults_Composition_ViewModel TabPageVM
            {
                get
                {
                    // Two levels up: cell, row, composition view model.
                    return (this.Parent as MMViewModel).Parent as MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            protected override void OnUpdateData()
            {
                // Notifies before base.OnUpdateData so the composition value is re-read after each
                // data refresh.
                OnPropertyChanged("Composition_var");
                base.OnUpdateData();
            }

            // CompId_var
            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(grdL2Mole_GridData_inner_ItemTemplate), new CxvParameterProperty()
            {
                Parameter = "x",
                IsCalculated = true,
            });
            /// <summary>
            /// Shows the raw component id from parameter x.
            /// </summary>
            public object CompId_var
            {
                get
                {
                    return GetValue(CompId_var_Property);
                }
            }

            // Composition_var
            public static readonly CxvPropertyDeclaration Composition_var_Property = CxvPropertyDeclaration.Register("Composition_var", typeof(grdL2Mole_GridData_inner_ItemTemplate), new AdsVariableProperty()
            {
                DataPath = "@main.SharedData.Stages.@y.L2MolarComposition.@x",
                SelectedUnitPropertyPath = "Parent.Parent.L2MoleUnits",
                UnitRow = 85,
            });
            public object Composition_var
            {
                get
                {
                    return GetValue(Composition_var_Property);
                }
            }
        }

        /// <summary>
        /// Row template for the L2 mass grid: one inner cell per child of the stage's
        /// L2MassComposition node, indexed by x.
        /// </summary>
        public class grdL2Mass_GridData_ItemTemplate : BatchSepResultsViewModel
        {
            // inner
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdL2Mass_GridData_ItemTemplate), new CxvVectorProperty()
            {
                ItemType = typeof(grdL2Mass_GridData_inner_ItemTemplate),
                IndexBasis = new AdsChildCountIndexBasis() { Name = "x", DataPath = "@main.SharedData.Stages.@y.L2MassComposition", UseChildId=true},                
            });

            public MMBatchSep_AdsProfileResults_Composition_ViewModel TabPageVM
            {
                get
                {
                    // The row's direct parent serves as the composition view model used by
                    // StageId_var.
                    return (this.Parent as MMViewModel) as MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            /// <summary>
            /// Same stage labelling as the other stage-profile rows, checked against the stage list
            /// on each read.
            /// </summary>
            public object StageId_var

            {
                get
                {
                    // get pointer to the stages list to name each grid row
                    // contained in @main
                    AccessorElement ae_stages = this.AdbGetElement("@main.SharedData.Stages", AdbTopProvider);

                    // turn into an array data type -  name of each stage
                    string[] stages = TabPageVM.GetAdsArrayData(ae_stages);

                    // With no stages the label is null before y is even looked at.
                    if (stages == null || stages.Count() == 0)
                    {
                        return new CxvManualVariableData() { Value = null, IsCalculated = true, IsReadOnly = true };
                    }
                    string selectedStage = CxsConverter.ValueToString(ResolveParameter("y"));

                    // switch statement
                    switch (selectedStage)
                    {
                        case "-1":
                            selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key0;
                            break;
                        case "0":
                            selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key1;
                            break;
                        case "1":
                            selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key2;
                            break;
                        default:
                            // Only reached for y values other than -1, 0 and 1.
                            if (selectedStage == stages.Last())
                            {
                                selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key3;
                            }
                            break;
                    }

                    return new CxvManualVariableData() { Value = selectedStage, IsCalculated = true, IsReadOnly = true };
                }
            }

            /// <summary>
            /// Component cells for this row, built from inner_Property above.
            /// </summary>
            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }
        }

        /// <summary>
        /// One component cell of the L2 mass grid, addressed by y and x.
        /// </summary>
        public class grdL2Mass_GridData_inner_ItemTemplate : BatchSepResultsViewModel
        {
            public MMBatchSep_AdsProfileResults_Composition_ViewModel TabPageVM
            {
                get
                {
                    // Two levels up, as the unit path Parent.Parent.L2MassUnits also assumes.
                    return (this.Parent as MMViewModel).Parent as MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            protected override void OnUpdateData()
            {
                // Raised before base.OnUpdateData so the composition cell refreshes together with
                // the rest of the data.
                OnPropertyChanged("Composition_var");
                base.OnUpdateData();
            }

            // CompId_var
            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(grdL2Mass_GridData_inner_ItemTemplate), new CxvParameterProperty()
            {
                Parameter = "x",
                IsCalculated = true,
            });
            /// <summary>
            /// Shows the raw component id from parameter x.
            /// </summary>
            public object CompId_var
            {
                get
                {
                    return GetValue(CompId_var_Property);
                }
            }

            // Composition_var
            public static readonly CxvPropertyDeclaration Composition_var_Property = CxvPropertyDeclaration.Register("Composition_var", typeof(grdL2Mass_GridData_inner_ItemTemplate), new AdsVariableProperty()
            {
                DataPath = "@main.SharedData.Stages.@y.L2MassComposition.@x",
                SelectedUnitPropertyPath = "Parent.Parent.L2MassUnits",
                UnitRow = 85,
            });
            public object Composition_var
            {
                get
                {
                    return GetValue(Composition_var_Property);
                }
            }
        }

        /// <summary>
        /// Shared base for time-profile cells. It finds the composition view model two parents up
        /// and lets subclasses hide their values until an end time exists.
        /// </summary>
        public class TimeProfileResults_GridData_ItemTemplate : BatchSepResultsViewModel
        {
            public MMBatchSep_AdsProfileResults_Composition_ViewModel TabPageVM
            {
                get
                {
                    return (this.Parent as MMViewModel).Parent as MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            /// <summary>
            /// Returns GetValue for the given property only when TabPageVM.OperatingStepEndTime is
            /// set and greater than zero. A null, zero or negative end time gives null, so the cell
            /// shows no value. For example, an end time of 0 blanks the cell, while any positive
            /// end time shows the stored value.
            /// </summary>
            protected object GetFilteredValue(CxvPropertyDeclaration cxvProperty)
            {
                // The null test and the greater-than test are combined and negated, so any end
                // time that is not positive leads to the early return.
                if (!(TabPageVM.OperatingStepEndTime != null && TabPageVM.OperatingStepEndTime > 0))
                {
                    return null;
                }

                return this.GetValue(cxvProperty);
            }
        }

        /// <summary>
        /// Row template for the liquid molar time grid. Its cell count comes from the
        /// LiquidMolarComposition children of the stage addressed as #0 in the path, not of the
        /// row's own y, so every row gets the same components.
        /// </summary>
        public class grdTimeLiquidMole_GridData_ItemTemplate : BatchSepResultsViewModel
        {
            // inner
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdTimeLiquidMole_GridData_ItemTemplate), new CxvVectorProperty()
            {
                ItemType = typeof(grdTimeLiquidMole_GridData_inner_ItemTemplate),
                IndexBasis = new AdsChildCountIndexBasis() { Name = "x", DataPath = "@main.SharedData.Stages.#0.LiquidMolarComposition" , UseChildId=true},                
            });

            public MMBatchSep_AdsProfileResults_Composition_ViewModel ParentVM
            {
                get
                {
                    // Here the composition view model is the direct parent; StageId_var reads
                    // StepGridLastIndex from it.
                    return this.Parent as MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }
            /// <summary>
            /// Same labels as the stage-profile rows, but the last-row test compares y with
            /// ParentVM.StepGridLastIndex instead of reading the stage list, and no null result is
            /// returned when there are no stages.
            /// </summary>
            public object StageId_var

            {
                get
                {
                    string selectedStage = CxsConverter.ValueToString(ResolveParameter("y"));

                    // switch statement
                    switch (selectedStage)
                    {
                        case "-1":
                            selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key0;
                            break;
                        case "0":
                            selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key1;
                            break;
                        case "1":
                            selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key2;
                            break;
                        default:
                            // Reached only after -1, 0 and 1 are excluded, so a last index of 1
                            // keeps the label for 1.
                            if (selectedStage == ParentVM.StepGridLastIndex)
                            {
                                selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key3;
                            }
                            break;
                    }

                    // Read-only and calculated, like the stage-profile row headers.
                    return new CxvManualVariableData() { Value = selectedStage, IsCalculated = true, IsReadOnly = true };
                }
            }

            /// <summary>
            /// Component cells for this row, built from inner_Property above.
            /// </summary>
            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }
        }

        /// <summary>
        /// Liquid molar time cell; inherits the end-time filter from
        /// TimeProfileResults_GridData_ItemTemplate.
        /// </summary>
        public class grdTimeLiquidMole_GridData_inner_ItemTemplate : TimeProfileResults_GridData_ItemTemplate
        {
            protected override void OnUpdateData()
            {
                string id = CxsConverter.ValueToString(ResolveParameter("x"));
                string stageNumber = CxsConverter.ValueToString(ResolveParameter("y"));

                // The key is formatted from the ResolveParameter results themselves, with stage
                // first and component second.
                ResolveUpdateParameter("p_TimeLiquidMole", string.Format("X({0},{1})", ResolveParameter("y"), ResolveParameter("x")), true);
                OnPropertyChanged("Composition_var");
                base.OnUpdateData();
            }

            // CompId_var
            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(grdTimeLiquidMole_GridData_inner_ItemTemplate), new CxvParameterProperty()
            {
                Parameter = "x",
                IsCalculated = true,
            });
            /// <summary>
            /// Shows the raw component id from parameter x.
            /// </summary>
            public object CompId_var
            {
                get
                {
                    return GetValue(CompId_var_Property);
                }
            }

            // Composition_var
            public static readonly CxvPropertyDeclaration Composition_var_Property = CxvPropertyDeclaration.Register("Composition_var", typeof(grdTimeLiquidMole_GridData_inner_ItemTemplate), new AdsVariableProperty()
            {
                DataPath = "@main.SharedData.VarListTimeProfile.profileList.@p_CompsProfileListNo.VarList.@p_TimeLiquidMole.VarValue",
                SelectedUnitPropertyPath = "Parent.Parent.TimeLiquidMoleUnits",
                UnitRow = 85,
            });
            public object Composition_var
            {
                get
                {
                    return GetFilteredValue(Composition_var_Property);
                }
            }
        }

        /// <summary>
        /// Row template for the liquid mass time grid; its cell count comes from the
        /// LiquidMassComposition children of stage #0.
        /// </summary>
        public class grdTimeLiquidMass_GridData_ItemTemplate : BatchSepResultsViewModel
        {
            // inner
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdTimeLiquidMass_GridData_ItemTemplate), new CxvVectorProperty()
            {
                ItemType = typeof(grdTimeLiquidMass_GridData_inner_ItemTemplate),
                IndexBasis = new AdsChildCountIndexBasis() { Name = "x", DataPath = "@main.SharedData.Stages.#0.LiquidMassComposition" , UseChildId=true},                
            });

            public MMBatchSep_AdsProfileResults_Composition_ViewModel ParentVM
            {
                get
                {
                    // The composition view model is the direct parent, which the last-index test
                    // relies on.
                    return this.Parent as MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }
            /// <summary>
            /// Labels y the same way as the liquid molar time row, using StepGridLastIndex for the
            /// last-row case.
            /// </summary>
            public object StageId_var

            {
                get
                {
                    string selectedStage = CxsConverter.ValueToString(ResolveParameter("y"));

                    // switch statement
                    switch (selectedStage)
                    {
                        case "-1":
                            selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key0;
                            break;
                        case "0":
                            selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key1;
                            break;
                        case "1":
                            selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key2;
                            break;
                        default:
                            // Only y values other than -1, 0 and 1 reach this test.
                            if (selectedStage == ParentVM.StepGridLastIndex)
                            {
                                selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key3;
                            }
                            break;
                    }

                    return new CxvManualVariableData() { Value = selectedStage, IsCalculated = true, IsReadOnly = true };
                }
            }

            /// <summary>
            /// Component cells for this row, built from inner_Property above.
            /// </summary>
            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }
        }

        /// <summary>
        /// Liquid mass time cell, hidden until a positive end time through the inherited filter.
        /// </summary>
        public class grdTimeLiquidMass_GridData_inner_ItemTemplate : TimeProfileResults_GridData_ItemTemplate
        {
            /// <summary>
            /// Same as the molar cell but with the key prefix XM, so y 3 and x 7 set
            /// p_TimeLiquidMass to "XM(3,7)" before Composition_var is re-read.
            /// </summary>
            protected override void OnUpdateData()
            {
                string id = CxsConverter.ValueToString(ResolveParameter("x"));
                string stageNumber = CxsConverter.ValueToString(ResolveParameter("y"));

                ResolveUpdateParameter("p_TimeLiquidMass", string.Format("XM({0},{1})", ResolveParameter("y"), ResolveParameter("x")), true);
                OnPropertyChanged("Composition_var");
                base.OnUpdateData();
            }

            // CompId_var
            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(grdTimeLiquidMass_GridData_inner_ItemTemplate), new CxvParameterProperty()
            {
                Parameter = "x",
                IsCalculated = true,
            });
            /// <summary>
            /// Shows the raw component id from parameter x.
            /// </summary>
            public object CompId_var
            {
                get
                {
                    return GetValue(CompId_var_Property);
                }
            }
            
            /// <summary>
            /// Points at the VarList entry keyed by p_TimeLiquidMass within the profile list chosen
            /// by p_CompsProfileListNo, with units from TimeLiquidMassUnits two parents up.
            /// </summary>
            public static readonly CxvPropertyDeclaration Composition_var_Property = CxvPropertyDeclaration.Register("Composition_var", typeof(grdTimeLiquidMass_GridData_inner_ItemTemplate), new AdsVariableProperty()
            {
                DataPath = "@main.SharedData.VarListTimeProfile.profileList.@p_CompsProfileListNo.VarList.@p_TimeLiquidMass.VarValue",
                SelectedUnitPropertyPath = "Parent.Parent.TimeLiquidMassUnits",
                UnitRow = 85,
            });
            public object Composition_var
            {
                get
                {
                    // Filtered, so the cell is null while the operating step end time is null or
                    // not positive.
                    return GetFilteredValue(Composition_var_Property);
                }
            }
        }

        public partial class grdTimeVaporMole_GridData_ItemTemplate : BatchSepResultsViewModel
        {
            // inner
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdTimeVaporMole_GridData_ItemTemplate), new CxvVectorProperty()
            {
                ItemType = typeof(grdTimeVaporMole_GridData_inner_ItemTemplate),
                IndexBasis = new AdsChildCountIndexBasis() { Name = "x", DataPath = "@main.SharedData.Stages.#0.VaporMolarComposition" , UseChildId=true},                
            });

            /// <summary>
            /// The vapor molar time row takes its direct parent as the composition view model; its
            /// cells are counted from the VaporMolarComposition children of stage #0.
            /// </summary>
            public MMBatchSep_AdsProfileResults_Composition_ViewModel ParentVM
            {
                get
                {
                    return this.Parent as MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }
            /// <summary>
            /// Same labelling as the liquid time rows: fixed labels for -1, 0 and 1, and the
            /// last-stage label when y equals StepGridLastIndex.
            /// </summary>
            public object StageId_var

            {
                get
                {
                    string selectedStage = CxsConverter.ValueToString(ResolveParameter("y"));

                    // switch statement
                    switch (selectedStage)
                    {
                        case "-1":
                            selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key0;
                            break;
                        case "0":
                            selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key1;
                            break;
                        case "1":
                            selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key2;
                            break;
                        default:
                            // Reached only for y values outside -1, 0 and 1; a y that does not
                            // match StepGridLastIndex is shown unchanged.
                            if (selectedStage == ParentVM.StepGridLastIndex)
                            {
                                selectedStage = TormedorResources.MMBatchSep_ProfileResults_Index_Key3;
                            }
                            break;
                    }

                    return new CxvManualVariableData() { Value = selectedStage, IsCalculated = true, IsReadOnly = true };
                }
            }

            /// <summary>
            /// Vapor component cells for this row, one per child counted by inner_Property.
            /// </summary>
            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }
        }
    }
}
