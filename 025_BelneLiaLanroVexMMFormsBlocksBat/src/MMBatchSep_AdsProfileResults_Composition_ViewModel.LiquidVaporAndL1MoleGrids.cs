/*
 * Builds the nested row view models behind six stage-by-component composition grids, covering the
 * liquid, vapor and L1 phases, each on a mole and a mass basis. Each outer row template stands for
 * one stage, identified by the parameter y. Its inner vector property creates one inner item per
 * child found under that stage's composition node and hands each child to its item as the
 * parameter x. Inner items read their value from a data path built from y and x and take their
 * unit from a property two Parent steps up. The outer rows that define StageId_var turn the raw
 * stage id into a display label by comparing it with the full stage id list, read through the
 * enclosing composition view model.
 */
using System;
using System.Linq;
using BelneLia.Adb.AdsAccessor;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Ads;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.MMControls.Ads.ViewModelProperties;
using BelneLia.LanroVex.Localization;
using BelneLia.Visualisation.CommonShell.Infrastructure.Wpf;
using System.Windows;
using System.Windows.Controls;
using BelneLia;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    public partial class MMBatchSep_AdsProfileResults_Composition_ViewModel : BatchSepResultsViewModel
    {
        #region View Models

        /// <summary>
        /// View model for Multiline tabular data
        /// </summary>
        [ViewDataContainer(containerKey: "37236383-bcfff02366369d773fb", containerType: typeof(CxvViewDataContainer))]

        public class grdLiquidMole_GridData_ItemTemplate : BatchSepResultsViewModel
        {
            #region Operator Properties

            #region inner

            /// <summary>
            /// Produces this stage row's inner component items. AdsChildCountIndexBasis counts the
            /// children of the LiquidMolarComposition node under stage y and names each child x,
            /// with UseChildId set. That same x later feeds both CompId_var and the composition
            /// data path of every grdLiquidMole inner item, so the three paths must keep the same
            /// node name to stay aligned.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdLiquidMole_GridData_ItemTemplate), new CxvVectorProperty { ItemType = typeof(grdLiquidMole_GridData_inner_ItemTemplate), IndexBasis = new AdsChildCountIndexBasis { Name = "x", DataPath = "@main.SharedData.Stages.@y.LiquidMolarComposition", UseChildId = true } });

            #endregion

            #endregion

            #region StageId_var

            /// <summary>
            /// Computes the stage label on every get rather than caching it, so it follows the
            /// current stage list. The result is a read-only, calculated CxvManualVariableData
            /// holding either a resource label, the raw stage id, or null.
            /// </summary>
            public object StageId_var
            {
                get
                {
                    // Reads the stage ids under @main.SharedData.Stages through the composition
                    // view model. TabPageVM must therefore resolve: if this row's parent is not
                    // that view model, TabPageVM is null and this call throws.
                    string[] idList = this.TabPageVM.GetAdsArrayData(this.AdbGetElement("@main.SharedData.Stages", AdbTopProvider));
                    // With no stage ids at all, no label or id is produced and the cell value is
                    // null. A null array and an empty array are treated the same way.
                    if (idList == null || idList.Count() == 0)
                    {
                        return new CxvManualVariableData { Value = null, IsCalculated = true, IsReadOnly = true};
                    }
                    else
                    {
                        // y is this row's stage id. It is converted to a string so it can be
                        // compared with the literals below and with the string entries of idList.
                        string idValue = CxsConverter.ValueToString(ResolveParameter("y"));
                        // The fixed ids -1, 0 and 1 win over the last-stage check, because that
                        // check runs only in the default branch. Example: with ids {-1, 0, 1}, y =
                        // "1" gives Key2, not Key3.
                        switch (idValue)
                        {
                            case "-1":
                                idValue = TormedorResources.MMBatchSep_ProfileResults_Index_Key0;
                                break;
                            case "0":
                                idValue = TormedorResources.MMBatchSep_ProfileResults_Index_Key1;
                                break;
                            case "1":
                                idValue = TormedorResources.MMBatchSep_ProfileResults_Index_Key2;
                                break;
                            default:
                                {
                                    // Only an id equal to the final entry of idList gets Key3.
                                    // Example: with ids {-1, 0, 1, 5, 9}, y = "9" becomes Key3,
                                    // while y = "5" is left as the raw text "5". The match is
                                    // ordinal string equality, so "09" would not match "9".
                                    if (idValue == idList.Last())
                                    {
                                        idValue = TormedorResources.MMBatchSep_ProfileResults_Index_Key3;
                                    }
                                }
                                break;
                        }

                        // Whichever branch ran, the value is wrapped as calculated and read-only,
                        // so the grid treats the stage column as output only.
                        return new CxvManualVariableData { Value = idValue, IsCalculated = true, IsReadOnly = true };
                    }
                }
            }

            #endregion

            #region TabPageVM

            public MMBatchSep_AdsProfileResults_Composition_ViewModel TabPageVM
            {
                get
                {
                    // Outer rows sit directly under the composition view model, so one Parent step
                    // reaches it. Both casts use as, so any other parent gives null instead of
                    // throwing.
                    return this.Parent as MMViewModel as MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            #endregion

            #region inner

            public object inner
            {
                get
                {
                    // Returns the vector built from inner_Property, one grdLiquidMole inner item
                    // per child of this stage's composition node.
                    return GetValue(inner_Property);
                }
            }
        #endregion
        }
        
        /// <summary>
        /// View model for Multiline tabular data
        /// </summary>
        [ViewDataContainer(memberName: "inner", parentKey: "37236383-bcfff02366369d773fb", containerKey: "37236689-c001011c639e25334f0", containerType: typeof(CxvViewDataContainer))]

        public class grdLiquidMole_GridData_inner_ItemTemplate : BatchSepResultsViewModel
        {
            #region Operator Properties

            #region CompId_var

            /// <summary>
            /// Exposes the x that the outer row's index basis assigned to this item, marked as
            /// calculated. No lookup is done here.
            /// </summary>
            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(grdLiquidMole_GridData_inner_ItemTemplate), new CxvParameterProperty { Parameter = "x", IsCalculated = true });

            #endregion

            #region Composition_var

            /// <summary>
            /// Reads the liquid molar composition at stage y and component x; both parameters are
            /// resolved from this item and its parent row. The unit is taken from LiquidMoleUnits
            /// two Parent steps up, the same hop TabPageVM makes. UnitRow is 85 in every inner
            /// template here.
            /// </summary>
            public static readonly CxvPropertyDeclaration Composition_var_Property = CxvPropertyDeclaration.Register("Composition_var", typeof(grdLiquidMole_GridData_inner_ItemTemplate), new AdsVariableProperty { DataPath = "@main.SharedData.Stages.@y.LiquidMolarComposition.@x", SelectedUnitPropertyPath = "Parent.Parent.LiquidMoleUnits", UnitRow = 85 });

            #endregion

            #endregion

            #region TabPageVM

            public MMBatchSep_AdsProfileResults_Composition_ViewModel TabPageVM
            {
                get
                {
                    // Inner items sit one level below an outer row, so two Parent steps reach the
                    // composition view model. The direct parent must be an MMViewModel; otherwise
                    // reading its Parent throws a NullReferenceException.
                    return (this.Parent as MMViewModel).Parent as MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            #endregion

            #region Methods

            /// <summary>
            /// Raises the change notification for Composition_var before the base update runs, so a
            /// data refresh makes bindings read the value again from its data path.
            /// </summary>
            protected override void OnUpdateData()
            {
                OnPropertyChanged("Composition_var");
                base.OnUpdateData();
            }

            #endregion

            #region CompId_var

            public object CompId_var
            {
                get
                {
                    // Returns the x parameter value held by CompId_var_Property.
                    return GetValue(CompId_var_Property);
                }
            }
        #endregion

            #region Composition_var

            public object Composition_var
            {
                get
                {
                    // Returns the composition value resolved through Composition_var_Property,
                    // with the unit selected on the composition view model.
                    return GetValue(Composition_var_Property);
                }
            }
            #endregion
        }
        
        /// <summary>
        /// View model for Multiline tabular data
        /// </summary>
        [ViewDataContainer(containerKey: "45c51533-b91bf012d649ea8cf", containerType: typeof(CxvViewDataContainer))]

        public class grdLiquidMass_GridData_ItemTemplate : MMViewModel
        {
            #region Operator Properties

            #region inner

            /// <summary>
            /// Same stage row structure as the liquid mole grid, but this row derives directly from
            /// MMViewModel. Its inner items are counted over LiquidMassComposition under stage y
            /// and are created as grdLiquidMass inner items.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdLiquidMass_GridData_ItemTemplate), new CxvVectorProperty { ItemType = typeof(grdLiquidMass_GridData_inner_ItemTemplate), IndexBasis = new AdsChildCountIndexBasis { Name = "x", DataPath = "@main.SharedData.Stages.@y.LiquidMassComposition", UseChildId = true } });

            #endregion

            #endregion

            #region StageId_var

            /// <summary>
            /// Same label rule as the liquid mole row: null for an empty stage list, fixed labels
            /// for -1, 0 and 1, Key3 for the last id, and the raw id otherwise.
            /// </summary>
            public object StageId_var
            {
                get
                {
                    // Needs TabPageVM to resolve to the composition view model, or this call
                    // throws.
                    string[] idList = this.TabPageVM.GetAdsArrayData(this.AdbGetElement("@main.SharedData.Stages", AdbTopProvider));
                    if (idList == null || idList.Count() == 0)
                    {
                        return new CxvManualVariableData { Value = null, IsCalculated = true, IsReadOnly = true};
                    }
                    else
                    {
                        // Stage id of this row as a string, compared with both the literals and
                        // idList.
                        string idValue = CxsConverter.ValueToString(ResolveParameter("y"));
                        switch (idValue)
                        {
                            case "-1":
                                idValue = TormedorResources.MMBatchSep_ProfileResults_Index_Key0;
                                break;
                            case "0":
                                idValue = TormedorResources.MMBatchSep_ProfileResults_Index_Key1;
                                break;
                            case "1":
                                idValue = TormedorResources.MMBatchSep_ProfileResults_Index_Key2;
                                break;
                            default:
                                {
                                    if (idValue == idList.Last())
                                    {
                                        // Reached only for ids other than -1, 0 and 1, and only
                                        // when the id equals the final entry of the stage list.
                                        idValue = TormedorResources.MMBatchSep_ProfileResults_Index_Key3;
                                    }
                                }
                                break;
                        }

                        return new CxvManualVariableData { Value = idValue, IsCalculated = true, IsReadOnly = true };
                    }
                }
            }

            #endregion

            #region TabPageVM

            public MMBatchSep_AdsProfileResults_Composition_ViewModel TabPageVM
            {
                get
                {
                    // One Parent step up, with as casts, so any other parent gives null.
                    return this.Parent as MMViewModel as MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            #endregion

            #region inner

            public object inner
            {
                get
                {
                    // Returns the vector of grdLiquidMass inner items for this stage.
                    return GetValue(inner_Property);
                }
            }
        #endregion
        }
        
        /// <summary>
        /// View model for Multiline tabular data
        /// </summary>
        [ViewDataContainer(memberName: "inner", parentKey: "45c51533-b91bf012d649ea8cf", containerKey: "45c51889-7ab0066c23480793bb3", containerType: typeof(CxvViewDataContainer))]

        public class grdLiquidMass_GridData_inner_ItemTemplate : BatchSepResultsViewModel
        {
            #region Operator Properties

            #region CompId_var

            /// <summary>
            /// Exposes this item's x as a calculated value.
            /// </summary>
            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(grdLiquidMass_GridData_inner_ItemTemplate), new CxvParameterProperty { Parameter = "x", IsCalculated = true });

            #endregion

            #region Composition_var

            /// <summary>
            /// Reads the liquid mass composition at stage y and component x, with the unit from
            /// LiquidMassUnits on the composition view model two levels up.
            /// </summary>
            public static readonly CxvPropertyDeclaration Composition_var_Property = CxvPropertyDeclaration.Register("Composition_var", typeof(grdLiquidMass_GridData_inner_ItemTemplate), new AdsVariableProperty { DataPath = "@main.SharedData.Stages.@y.LiquidMassComposition.@x", SelectedUnitPropertyPath = "Parent.Parent.LiquidMassUnits", UnitRow = 85 });

            #endregion

            #endregion

            #region TabPageVM

            public MMBatchSep_AdsProfileResults_Composition_ViewModel TabPageVM
            {
                get
                {
                    // Two Parent steps, since inner items sit under a stage row. The direct parent
                    // must be an MMViewModel.
                    return (this.Parent as MMViewModel).Parent as MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            #endregion

            #region Methods

            protected override void OnUpdateData()
            {
                // Notifies bindings of Composition_var before the base update so the value is read
                // again.
                OnPropertyChanged("Composition_var");
                base.OnUpdateData();
            }

            #endregion

            #region CompId_var

            public object CompId_var
            {
                get
                {
                    return GetValue(CompId_var_Property);
                }
            }
        #endregion

            #region Composition_var

            public object Composition_var
            {
                get
                {
                    // Returns the mass composition value resolved through
                    // Composition_var_Property.
                    return GetValue(Composition_var_Property);
                }
            }
            #endregion
        }
        
        /// <summary>
        /// View model for Multiline tabular data
        /// </summary>
        [ViewDataContainer(containerKey: "4475194f-5f55061aa08de712e19", containerType: typeof(CxvViewDataContainer))]

        public class grdVaporMole_GridData_ItemTemplate : MMViewModel
        {
            #region Operator Properties

            #region inner

            /// <summary>
            /// Vapor mole rows count their inner items over VaporMolarComposition under stage y.
            /// Each child becomes a grdVaporMole inner item with its own x.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdVaporMole_GridData_ItemTemplate), new CxvVectorProperty { ItemType = typeof(grdVaporMole_GridData_inner_ItemTemplate), IndexBasis = new AdsChildCountIndexBasis { Name = "x", DataPath = "@main.SharedData.Stages.@y.VaporMolarComposition", UseChildId = true } });

            #endregion

            #endregion

            #region StageId_var

            public object StageId_var
            {
                get
                {
                    string[] idList = this.TabPageVM.GetAdsArrayData(this.AdbGetElement("@main.SharedData.Stages", AdbTopProvider));
                    // An empty or null stage list gives a null value.
                    if (idList == null || idList.Count() == 0)
                    {
                        return new CxvManualVariableData { Value = null, IsCalculated = true, IsReadOnly = true};
                    }
                    else
                    {
                        string idValue = CxsConverter.ValueToString(ResolveParameter("y"));
                        // -1, 0 and 1 map to fixed labels before any last-id check, so a last
                        // stage with id 1 still gets Key2.
                        switch (idValue)
                        {
                            case "-1":
                                idValue = TormedorResources.MMBatchSep_ProfileResults_Index_Key0;
                                break;
                            case "0":
                                idValue = TormedorResources.MMBatchSep_ProfileResults_Index_Key1;
                                break;
                            case "1":
                                idValue = TormedorResources.MMBatchSep_ProfileResults_Index_Key2;
                                break;
                            default:
                                {
                                    if (idValue == idList.Last())
                                    {
                                        // Key3 is given only to the final id in idList, after the
                                        // fixed ids have been ruled out.
                                        idValue = TormedorResources.MMBatchSep_ProfileResults_Index_Key3;
                                    }
                                }
                                break;
                        }

                        return new CxvManualVariableData { Value = idValue, IsCalculated = true, IsReadOnly = true };
                    }
                }
            }

            #endregion

            #region TabPageVM

            public MMBatchSep_AdsProfileResults_Composition_ViewModel TabPageVM
            {
                get
                {
                    // Reaches the composition view model one Parent step up, giving null for any
                    // other parent.
                    return this.Parent as MMViewModel as MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            #endregion

            #region inner

            public object inner
            {
                get
                {
                    // Returns the grdVaporMole inner item vector.
                    return GetValue(inner_Property);
                }
            }
        #endregion
        }
        
        /// <summary>
        /// View model for Multiline tabular data
        /// </summary>
        [ViewDataContainer(memberName: "inner", parentKey: "4475194f-5f55061aa08de712e19", containerKey: "4475228c-f1236e0829601397b55", containerType: typeof(CxvViewDataContainer))]

        public class grdVaporMole_GridData_inner_ItemTemplate : BatchSepResultsViewModel
        {
            #region Operator Properties

            #region CompId_var

            /// <summary>
            /// Exposes this item's x as a calculated value.
            /// </summary>
            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(grdVaporMole_GridData_inner_ItemTemplate), new CxvParameterProperty { Parameter = "x", IsCalculated = true });

            #endregion

            #region Composition_var

            /// <summary>
            /// Reads the vapor molar composition at stage y and component x. The unit comes from
            /// VaporMoleUnits two levels up.
            /// </summary>
            public static readonly CxvPropertyDeclaration Composition_var_Property = CxvPropertyDeclaration.Register("Composition_var", typeof(grdVaporMole_GridData_inner_ItemTemplate), new AdsVariableProperty { DataPath = "@main.SharedData.Stages.@y.VaporMolarComposition.@x", SelectedUnitPropertyPath = "Parent.Parent.VaporMoleUnits", UnitRow = 85 });

            #endregion

            #endregion

            #region TabPageVM

            public MMBatchSep_AdsProfileResults_Composition_ViewModel TabPageVM
            {
                get
                {
                    // Two Parent steps reach the composition view model. The direct parent must be
                    // an MMViewModel.
                    return (this.Parent as MMViewModel).Parent as MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            #endregion

            #region Methods

            protected override void OnUpdateData()
            {
                // Raises the change notification for Composition_var ahead of the base update.
                OnPropertyChanged("Composition_var");
                base.OnUpdateData();
            }

            #endregion

            #region CompId_var

            public object CompId_var
            {
                get
                {
                    return GetValue(CompId_var_Property);
                }
            }
        #endregion

            #region Composition_var

            public object Composition_var
            {
                get
                {
                    // Returns the vapor mole value resolved through Composition_var_Property.
                    return GetValue(Composition_var_Property);
                }
            }
            #endregion
        }
        
        /// <summary>
        /// View model for Multiline tabular data
        /// </summary>
        [ViewDataContainer(containerKey: "43f20fa7-c001f0b2196e0e50b30", containerType: typeof(CxvViewDataContainer))]

        public class grdVaporMass_GridData_ItemTemplate : MMViewModel
        {
            #region Operator Properties

            #region inner

            /// <summary>
            /// Vapor mass rows count their inner items over VaporMassComposition under stage y and
            /// create grdVaporMass inner items.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdVaporMass_GridData_ItemTemplate), new CxvVectorProperty { ItemType = typeof(grdVaporMass_GridData_inner_ItemTemplate), IndexBasis = new AdsChildCountIndexBasis { Name = "x", DataPath = "@main.SharedData.Stages.@y.VaporMassComposition", UseChildId = true } });

            #endregion

            #endregion

            #region StageId_var

            /// <summary>
            /// Same stage label rule: null for no stages, fixed labels for -1, 0 and 1, Key3 for
            /// the last id, and the raw id otherwise.
            /// </summary>
            public object StageId_var
            {
                get
                {
                    // Needs TabPageVM to resolve to the composition view model, or this call
                    // throws.
                    string[] idList = this.TabPageVM.GetAdsArrayData(this.AdbGetElement("@main.SharedData.Stages", AdbTopProvider));
                    if (idList == null || idList.Count() == 0)
                    {
                        return new CxvManualVariableData { Value = null, IsCalculated = true, IsReadOnly = true};
                    }
                    else
                    {
                        // y is read from this row and converted to a string before the
                        // comparisons.
                        string idValue = CxsConverter.ValueToString(ResolveParameter("y"));
                        switch (idValue)
                        {
                            case "-1":
                                idValue = TormedorResources.MMBatchSep_ProfileResults_Index_Key0;
                                break;
                            case "0":
                                idValue = TormedorResources.MMBatchSep_ProfileResults_Index_Key1;
                                break;
                            case "1":
                                idValue = TormedorResources.MMBatchSep_ProfileResults_Index_Key2;
                                break;
                            default:
                                {
                                    // Only the final stage id, among those not already matched as
                                    // -1, 0 or 1, is relabelled.
                                    if (idValue == idList.Last())
                                    {
                                        idValue = TormedorResources.MMBatchSep_ProfileResults_Index_Key3;
                                    }
                                }
                                break;
                        }

                        return new CxvManualVariableData { Value = idValue, IsCalculated = true, IsReadOnly = true };
                    }
                }
            }

            #endregion

            #region TabPageVM

            public MMBatchSep_AdsProfileResults_Composition_ViewModel TabPageVM
            {
                get
                {
                    // One Parent step up, giving null for any other parent.
                    return this.Parent as MMViewModel as MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            #endregion

            #region inner

            public object inner
            {
                get
                {
                    // Returns the grdVaporMass inner item vector.
                    return GetValue(inner_Property);
                }
            }
        #endregion
        }
        
        /// <summary>
        /// View model for Multiline tabular data
        /// </summary>
        [ViewDataContainer(memberName: "inner", parentKey: "43f20fa7-c001f0b2196e0e50b30", containerKey: "43f2120f-bcfff0c87548b361510", containerType: typeof(CxvViewDataContainer))]

        public class grdVaporMass_GridData_inner_ItemTemplate : BatchSepResultsViewModel
        {
            #region Operator Properties

            #region CompId_var

            /// <summary>
            /// Exposes this item's x as a calculated value.
            /// </summary>
            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(grdVaporMass_GridData_inner_ItemTemplate), new CxvParameterProperty { Parameter = "x", IsCalculated = true });

            #endregion

            #region Composition_var

            /// <summary>
            /// Reads the vapor mass composition at stage y and component x, with the unit from
            /// VaporMassUnits on the composition view model.
            /// </summary>
            public static readonly CxvPropertyDeclaration Composition_var_Property = CxvPropertyDeclaration.Register("Composition_var", typeof(grdVaporMass_GridData_inner_ItemTemplate), new AdsVariableProperty { DataPath = "@main.SharedData.Stages.@y.VaporMassComposition.@x", SelectedUnitPropertyPath = "Parent.Parent.VaporMassUnits", UnitRow = 85 });

            #endregion

            #endregion

            #region TabPageVM

            public MMBatchSep_AdsProfileResults_Composition_ViewModel TabPageVM
            {
                get
                {
                    // Two Parent steps reach the composition view model; the direct parent must be
                    // an MMViewModel.
                    return (this.Parent as MMViewModel).Parent as MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            #endregion

            #region Methods

            protected override void OnUpdateData()
            {
                // Raises the change notification for Composition_var before the base update.
                OnPropertyChanged("Composition_var");
                base.OnUpdateData();
            }

            #endregion

            #region CompId_var

            public object CompId_var
            {
                get
                {
                    return GetValue(CompId_var_Property);
                }
            }
        #endregion

            #region Composition_var

            public object Composition_var
            {
                get
                {
                    // Returns the vapor mass value resolved through Composition_var_Property.
                    return GetValue(Composition_var_Property);
                }
            }
            #endregion
        }
        
        /// <summary>
        /// View model for Multiline tabular data
        /// </summary>
        [ViewDataContainer(containerKey: "3723725d-c0010f55b067753f086", containerType: typeof(CxvViewDataContainer))]

        public class grdL1Mole_GridData_ItemTemplate : BatchSepResultsViewModel
        {
            #region Operator Properties

            #region inner

            /// <summary>
            /// L1 mole rows count their inner items over L1MolarComposition under stage y. Each
            /// child becomes a grdL1Mole inner item with its own x.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdL1Mole_GridData_ItemTemplate), new CxvVectorProperty { ItemType = typeof(grdL1Mole_GridData_inner_ItemTemplate), IndexBasis = new AdsChildCountIndexBasis { Name = "x", DataPath = "@main.SharedData.Stages.@y.L1MolarComposition", UseChildId = true } });

            #endregion

            #endregion

            #region StageId_var

            /// <summary>
            /// Same stage label rule as the other rows, built from the shared stage list.
            /// </summary>
            public object StageId_var
            {
                get
                {
                    // Needs TabPageVM to resolve to the composition view model, or this call
                    // throws.
                    string[] idList = this.TabPageVM.GetAdsArrayData(this.AdbGetElement("@main.SharedData.Stages", AdbTopProvider));
                    // An empty or null stage list gives a null value.
                    if (idList == null || idList.Count() == 0)
                    {
                        return new CxvManualVariableData { Value = null, IsCalculated = true, IsReadOnly = true};
                    }
                    else
                    {
                        string idValue = CxsConverter.ValueToString(ResolveParameter("y"));
                        // The fixed ids -1, 0 and 1 are matched first; only other ids reach the
                        // last-stage check.
                        switch (idValue)
                        {
                            case "-1":
                                idValue = TormedorResources.MMBatchSep_ProfileResults_Index_Key0;
                                break;
                            case "0":
                                idValue = TormedorResources.MMBatchSep_ProfileResults_Index_Key1;
                                break;
                            case "1":
                                idValue = TormedorResources.MMBatchSep_ProfileResults_Index_Key2;
                                break;
                            default:
                                {
                                    if (idValue == idList.Last())
                                    {
                                        // Only the final entry of idList gets Key3.
                                        idValue = TormedorResources.MMBatchSep_ProfileResults_Index_Key3;
                                    }
                                }
                                break;
                        }

                        return new CxvManualVariableData { Value = idValue, IsCalculated = true, IsReadOnly = true };
                    }
                }
            }

            #endregion

            #region TabPageVM

            public MMBatchSep_AdsProfileResults_Composition_ViewModel TabPageVM
            {
                get
                {
                    // One Parent step up, giving null for any other parent.
                    return this.Parent as MMViewModel as MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            #endregion

            #region inner

            public object inner
            {
                get
                {
                    // Returns the grdL1Mole inner item vector.
                    return GetValue(inner_Property);
                }
            }
        #endregion
        }
        
        /// <summary>
        /// View model for Multiline tabular data
        /// </summary>
        [ViewDataContainer(memberName: "inner", parentKey: "3723725d-c0010f55b067753f086", containerKey: "3723765f-c001028a2e768051454", containerType: typeof(CxvViewDataContainer))]

        public class grdL1Mole_GridData_inner_ItemTemplate : BatchSepResultsViewModel
        {
            #region Operator Properties

            #region CompId_var

            /// <summary>
            /// Exposes this item's x as a calculated value.
            /// </summary>
            public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(grdL1Mole_GridData_inner_ItemTemplate), new CxvParameterProperty { Parameter = "x", IsCalculated = true });

            #endregion

            #region Composition_var

            /// <summary>
            /// Reads the L1 molar composition at stage y and component x. The unit comes from
            /// L1MoleUnits two levels up.
            /// </summary>
            public static readonly CxvPropertyDeclaration Composition_var_Property = CxvPropertyDeclaration.Register("Composition_var", typeof(grdL1Mole_GridData_inner_ItemTemplate), new AdsVariableProperty { DataPath = "@main.SharedData.Stages.@y.L1MolarComposition.@x", SelectedUnitPropertyPath = "Parent.Parent.L1MoleUnits", UnitRow = 85 });

            #endregion

            #endregion

            #region TabPageVM

            public MMBatchSep_AdsProfileResults_Composition_ViewModel TabPageVM
            {
                get
                {
                    // Two Parent steps reach the composition view model; the direct parent must be
                    // an MMViewModel.
                    return (this.Parent as MMViewModel).Parent as MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            #endregion

            #region Methods

            protected override void OnUpdateData()
            {
                // Raises the change notification for Composition_var before the base update.
                OnPropertyChanged("Composition_var");
                base.OnUpdateData();
            }

            #endregion

            #region CompId_var

            public object CompId_var
            {
                get
                {
                    return GetValue(CompId_var_Property);
                }
            }
        #endregion

            #region Composition_var

            public object Composition_var
            {
                get
                {
                    // Returns the L1 mole value resolved through Composition_var_Property.
                    return GetValue(Composition_var_Property);
                }
            }
            #endregion
        }
        
        /// <summary>
        /// View model for Multiline tabular data
        /// </summary>
        [ViewDataContainer(containerKey: "37237075-4001b6e44185b5615a1", containerType: typeof(CxvViewDataContainer))]

        public partial class grdL1Mass_GridData_ItemTemplate : BatchSepResultsViewModel
        {
            #region Operator Properties

            #region inner

            /// <summary>
            /// L1 mass rows count their inner items over L1MassComposition under stage y, typed as
            /// grdL1Mass_GridData_inner_ItemTemplate and keyed by x.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdL1Mass_GridData_ItemTemplate), new CxvVectorProperty { ItemType = typeof(grdL1Mass_GridData_inner_ItemTemplate), IndexBasis = new AdsChildCountIndexBasis { Name = "x", DataPath = "@main.SharedData.Stages.@y.L1MassComposition", UseChildId = true } });

            #endregion

            #endregion

            #region TabPageVM

            public MMBatchSep_AdsProfileResults_Composition_ViewModel TabPageVM
            {
                get
                {
                    // One Parent step reaches the composition view model, as in the other outer
                    // rows. Both casts use as, so any other parent gives null.
                    return this.Parent as MMViewModel as MMBatchSep_AdsProfileResults_Composition_ViewModel;
                }
            }

            #endregion
        }
        #endregion
    }
}
