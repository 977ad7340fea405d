/*
 * Backs the heat-transfer subroutine tab with data-bound properties and keeps its two parameter
 * grids in step with the integer and real counts entered in the spin boxes. The static constructor
 * registers each property against a data path under @main.Input, and every getter only reads its
 * registration through GetValue. When the Value of either count changes, OnSubPropertyDataChanged
 * calls ChangeGridVisiblity, which writes the two visibility parameters that the logical
 * properties test and locks or unlocks cells in the grid it shows. OnUpdateData seeds both value
 * lists with a first child on the initial update when they hold none, before the base update runs.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
    using System;
    using System.Windows;
    using System.Windows.Markup;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// Tab-page view model whose property declarations are static and shared by every instance,
    /// while per-instance values are read back through GetValue.
    /// </summary>
    public class MMRadfrac_RatSub_HeatTr_ViewModel : MMTabPageViewModel {
        
        /// <summary>
        /// Each declaration is assigned once in the static constructor and is the key that the
        /// matching getter passes to GetValue.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuSubModel_SUB_HTRC_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMSpinBox1_H_NINT_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMSpinBox2_H_NREAL_Property;
        
        /// <summary>
        /// The two grid declarations share one item template but count their rows from different
        /// lists; see the static constructor.
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdParamArray_Int_GridData_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdParamArray_Real_GridData_Property;
        
        /// <summary>
        /// These visibility declarations test the parameters that ChangeGridVisiblity sets to "1"
        /// or "0".
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdParamArray_Int_Visible_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdParamArray_Real_Visible_Property;
        
        /// <summary>
        /// Getters return object, so callers such as ChangeGridVisiblity cast them to
        /// CxvVariableData or CxvVectorPropertyData to reach Value, Count or row items.
        /// </summary>
        public object lbtuSubModel_SUB_HTRC {
            get {
                return this.GetValue(MMRadfrac_RatSub_HeatTr_ViewModel.lbtuSubModel_SUB_HTRC_Property);
            }
        }
        
        /// <summary>
        /// Integer count, used as a row bound in ChangeGridVisiblity; a change to its Value re-runs
        /// that method.
        /// </summary>
        public object MMSpinBox1_H_NINT {
            get {
                return this.GetValue(MMRadfrac_RatSub_HeatTr_ViewModel.MMSpinBox1_H_NINT_Property);
            }
        }
        
        /// <summary>
        /// Real count, the other row bound in ChangeGridVisiblity; a change to its Value also
        /// re-runs that method.
        /// </summary>
        public object MMSpinBox2_H_NREAL {
            get {
                return this.GetValue(MMRadfrac_RatSub_HeatTr_ViewModel.MMSpinBox2_H_NREAL_Property);
            }
        }
        
        public object grdParamArray_Int_GridData {
            get {
                return this.GetValue(MMRadfrac_RatSub_HeatTr_ViewModel.grdParamArray_Int_GridData_Property);
            }
        }
        
        public object grdParamArray_Real_GridData {
            get {
                return this.GetValue(MMRadfrac_RatSub_HeatTr_ViewModel.grdParamArray_Real_GridData_Property);
            }
        }
        
        public object grdParamArray_Int_Visible {
            get {
                return this.GetValue(MMRadfrac_RatSub_HeatTr_ViewModel.grdParamArray_Int_Visible_Property);
            }
        }
        
        public object grdParamArray_Real_Visible {
            get {
                return this.GetValue(MMRadfrac_RatSub_HeatTr_ViewModel.grdParamArray_Real_Visible_Property);
            }
        }
        
        /// <summary>handle sub property data changed</summary>
        protected override void OnSubPropertyDataChanged(BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration pd, string subPropertyName) {
            // Only a change to the Value sub-property of either count triggers a recompute; any
            // other sub-property change goes only to the base handler.
            if ((pd.Name == "MMSpinBox1_H_NINT")) {
                if ((subPropertyName == "Value")) {
                    this.ChangeGridVisiblity();
                }
            }
            if ((pd.Name == "MMSpinBox2_H_NREAL")) {
                if ((subPropertyName == "Value")) {
                    this.ChangeGridVisiblity();
                }
            }
            // The base handler runs for every change, after any recompute done here.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
        
        /// <summary>
        /// Chooses which grid is shown by comparing the two counts, then locks the cells of the
        /// opposite list on rows where that list has no entry.
        /// </summary>
        private void ChangeGridVisiblity() {
            // Both counts pass through ValueToInt32, which yields a nullable int; if either has no
            // value the method does nothing, leaving the visibility parameters and cell states as
            // they were.
            System.Nullable<int> intValue = BelneLia.CydaRa.CxsConverter.ValueToInt32(((BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData)(this.MMSpinBox1_H_NINT)).Value);
            System.Nullable<int> RealValue = BelneLia.CydaRa.CxsConverter.ValueToInt32(((BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData)(this.MMSpinBox2_H_NREAL)).Value);
            // The as casts give null when the grid data is not a vector; Count and the indexer are
            // used only inside the branch that needs each grid.
            BelneLia.CydaRa.CxsViewModel.ViewData.CxvVectorPropertyData gridInt = (this.grdParamArray_Int_GridData as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVectorPropertyData);
            BelneLia.CydaRa.CxsViewModel.ViewData.CxvVectorPropertyData gridReal = (this.grdParamArray_Real_GridData as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVectorPropertyData);
            if (((intValue.HasValue && intValue.HasValue) 
                        && (RealValue.HasValue && RealValue.HasValue))) {
                // Strictly more integers than reals shows the integer grid, and a tie goes to the
                // else branch. For example, H_NINT 5 with H_NREAL 2 takes this branch, while 3
                // with 3 takes the else branch.
                if ((intValue.Value > RealValue.Value)) {
                    this.ResolveUpdateParameter("ParamArrayIntVisible_HeatTr", "1");
                    this.ResolveUpdateParameter("ParamArrayRealVisible_HeatTr", "0");
                    // Rows 0 to H_NREAL-1 have a real entry, so their txtReal cell is made
                    // writable and its IsCalculated reset to null; with 5 and 2 that means rows 0
                    // and 1.
                    for (int i = 0; (i < RealValue.Value); i = (i + 1)) {
                        // Rows past the grid's current Count are skipped, so a count larger than
                        // the bound list never indexes out of range.
                        if ((i < gridInt.Count)) {
                            grdParamArray_GridData_ItemTemplate gridIntItem = (gridInt[i] as MMRadfrac_RatSub_HeatTr_ViewModel.grdParamArray_GridData_ItemTemplate);
                            if ((gridIntItem != null)) {
                                (gridIntItem.txtReal_HRVAL_LIST as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).UnsetReadOnly();
                                (gridIntItem.txtReal_HRVAL_LIST as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).IsCalculated = default(Nullable<bool>);
                            }
                        }
                    }
                    // Rows H_NREAL to H_NINT-1 have no real counterpart, so their txtReal cell is
                    // locked and marked not calculated; with 5 and 2 that means rows 2, 3 and 4.
                    for (int i = RealValue.Value; (i < intValue.Value); i = (i + 1)) {
                        if ((i < gridInt.Count)) {
                            grdParamArray_GridData_ItemTemplate gridIntItem = (gridInt[i] as MMRadfrac_RatSub_HeatTr_ViewModel.grdParamArray_GridData_ItemTemplate);
                            if ((gridIntItem != null)) {
                                (gridIntItem.txtReal_HRVAL_LIST as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).IsReadOnly = true;
                                (gridIntItem.txtReal_HRVAL_LIST as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
                else {
                    // Mirror of the branch above with the roles swapped: the real grid is shown
                    // and its integer cells are unlocked or locked.
                    this.ResolveUpdateParameter("ParamArrayIntVisible_HeatTr", "0");
                    this.ResolveUpdateParameter("ParamArrayRealVisible_HeatTr", "1");
                    // With H_NINT 2 and H_NREAL 4, rows 0 and 1 get writable snpInteger cells.
                    for (int i = 0; (i < intValue.Value); i = (i + 1)) {
                        if ((i < gridReal.Count)) {
                            grdParamArray_GridData_ItemTemplate gridRealItem = (gridReal[i] as MMRadfrac_RatSub_HeatTr_ViewModel.grdParamArray_GridData_ItemTemplate);
                            if ((gridRealItem != null)) {
                                (gridRealItem.snpInteger_HIVAL_LIST as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).UnsetReadOnly();
                                (gridRealItem.snpInteger_HIVAL_LIST as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).IsCalculated = default(Nullable<bool>);
                            }
                        }
                    }
                    // Rows H_NINT to H_NREAL-1, which are rows 2 and 3 in that example, get locked
                    // integer cells; when the counts are equal this loop runs zero times.
                    for (int i = intValue.Value; (i < RealValue.Value); i = (i + 1)) {
                        if ((i < gridReal.Count)) {
                            grdParamArray_GridData_ItemTemplate gridRealItem = (gridReal[i] as MMRadfrac_RatSub_HeatTr_ViewModel.grdParamArray_GridData_ItemTemplate);
                            if ((gridRealItem != null)) {
                                (gridRealItem.snpInteger_HIVAL_LIST as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).IsReadOnly = true;
                                (gridRealItem.snpInteger_HIVAL_LIST as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
            }
        }
        
        protected override void OnUpdateData() {
            // Seeding happens only on the initial update; later updates go straight to the base.
            if (this.IsInitialUpdate) {
                // Reads the child_count of each list as a nullable int.
                System.Nullable<int> childHRVAL_LIST = BelneLia.CydaRa.CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.HRVAL_LIST", "child_count"));
                System.Nullable<int> childHIVAL_LIST = BelneLia.CydaRa.CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.HIVAL_LIST", "child_count"));
                // Children are added only when both counts are missing or both are zero. Mixed
                // cases add nothing: with one missing and the other 0, the lifted comparison null
                // == 0 is false, so neither half of the test holds.
                if (((!childHRVAL_LIST.HasValue && !childHIVAL_LIST.HasValue) 
                            || ((childHRVAL_LIST == 0) 
                            && (childHIVAL_LIST == 0)))) {
                    // Index 0 gives each list a first child, and both lists are seeded together so
                    // the two grids start with matching rows.
                    this.AddChild("@main.Input.HRVAL_LIST", 0);
                    this.AddChild("@main.Input.HIVAL_LIST", 0);
                }
            }
            base.OnUpdateData();
        }
        
        /// <summary>
        /// Runs once per type before first use, so every declaration is set before any getter or
        /// handler reads it.
        /// </summary>
        static MMRadfrac_RatSub_HeatTr_ViewModel() {
            // SI is set as the DisplayedCase on this declaration only; the counts and lists carry
            // no displayed case.
            MMRadfrac_RatSub_HeatTr_ViewModel.lbtuSubModel_SUB_HTRC_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuSubModel_SUB_HTRC", typeof(MMRadfrac_RatSub_HeatTr_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                        DataPath = "@main.Input.SUB_HTRC",
                        DisplayedCase = new System.Nullable<BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase>(BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.SI),
                    });
            MMRadfrac_RatSub_HeatTr_ViewModel.MMSpinBox1_H_NINT_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMSpinBox1_H_NINT", typeof(MMRadfrac_RatSub_HeatTr_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                        DataPath = "@main.Input.H_NINT",
                    });
            MMRadfrac_RatSub_HeatTr_ViewModel.MMSpinBox2_H_NREAL_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMSpinBox2_H_NREAL", typeof(MMRadfrac_RatSub_HeatTr_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                        DataPath = "@main.Input.H_NREAL",
                    });
            // Rows of the integer grid follow the child count of HIVAL_LIST. The basis Name "Row"
            // is what the item template's @Row paths and its Row parameter refer to.
            MMRadfrac_RatSub_HeatTr_ViewModel.grdParamArray_Int_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMRadfrac_RatSub_HeatTr_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty() {
                        IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis() {
                                Name = "Row",
                                DataPath = "@main.Input.HIVAL_LIST",
                                UseChildId = true,
                                ProxyRow = new System.Nullable<bool>(false),
                            },
                        ItemType = typeof(MMRadfrac_RatSub_HeatTr_ViewModel.grdParamArray_GridData_ItemTemplate),
                    });
            // Same as the integer grid but counted from HRVAL_LIST, so the two grids can have
            // different row counts while sharing one item template.
            MMRadfrac_RatSub_HeatTr_ViewModel.grdParamArray_Real_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMRadfrac_RatSub_HeatTr_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty() {
                        IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis() {
                                Name = "Row",
                                DataPath = "@main.Input.HRVAL_LIST",
                                UseChildId = true,
                                ProxyRow = new System.Nullable<bool>(false),
                            },
                        ItemType = typeof(MMRadfrac_RatSub_HeatTr_ViewModel.grdParamArray_GridData_ItemTemplate),
                    });
            // Tests whether ParamArrayIntVisible_HeatTr equals "1", which ChangeGridVisiblity
            // writes whenever H_NINT exceeds H_NREAL.
            MMRadfrac_RatSub_HeatTr_ViewModel.grdParamArray_Int_Visible_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMRadfrac_RatSub_HeatTr_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty() {
                        Tests = {
                                new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                                        Parameter = "ParamArrayIntVisible_HeatTr",
                                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal,
                                        Value = "1",
                                    },
                            },
                        Value = true,
                    });
            // Real-grid counterpart keyed on ParamArrayRealVisible_HeatTr; ChangeGridVisiblity
            // always writes the two parameters as opposite values, so after a recompute exactly
            // one of the two tests passes.
            MMRadfrac_RatSub_HeatTr_ViewModel.grdParamArray_Real_Visible_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMRadfrac_RatSub_HeatTr_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty() {
                        Tests = {
                                new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                                        Parameter = "ParamArrayRealVisible_HeatTr",
                                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal,
                                        Value = "1",
                                    },
                            },
                        Value = true,
                    });
        }
        
        /// <summary>
        /// Row view model shared by both grids: each row exposes the HIVAL_LIST and HRVAL_LIST
        /// entries at the same row plus a row number, which is why ChangeGridVisiblity can lock the
        /// opposite list's cell in whichever grid is shown.
        /// </summary>
        public class grdParamArray_GridData_ItemTemplate : MMViewModel {
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration snpInteger_HIVAL_LIST_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtReal_HRVAL_LIST_Property;
            
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtRowNo_RowNo_Property;
            
            static grdParamArray_GridData_ItemTemplate() {
                // The @Row segment resolves per row against the grid's index basis named Row.
                MMRadfrac_RatSub_HeatTr_ViewModel.grdParamArray_GridData_ItemTemplate.snpInteger_HIVAL_LIST_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("snpInteger_HIVAL_LIST", typeof(grdParamArray_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                                DataPath = "@main.Input.HIVAL_LIST.@Row",
                            });
                MMRadfrac_RatSub_HeatTr_ViewModel.grdParamArray_GridData_ItemTemplate.txtReal_HRVAL_LIST_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtReal_HRVAL_LIST", typeof(grdParamArray_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {
                                DataPath = "@main.Input.HRVAL_LIST.@Row",
                            });
                // The row number comes from the Row parameter through CxvIndexToRowConverter and
                // is read-only and not marked calculated.
                MMRadfrac_RatSub_HeatTr_ViewModel.grdParamArray_GridData_ItemTemplate.txtRowNo_RowNo_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {
                                Converter = typeof(BelneLia.CydaRa.CxsViewModel.Converters.CxvIndexToRowConverter),
                                IsCalculated = false,
                                Parameter = "Row",
                                IsReadOnly = true,
                            });
            }
            
            /// <summary>
            /// Turns NotifyUpdates off on each row as it is constructed.
            /// </summary>
            public grdParamArray_GridData_ItemTemplate() {
                base.NotifyUpdates = false;
            }
            
            /// <summary>
            /// ChangeGridVisiblity casts this to CxvVariableData to toggle IsReadOnly and
            /// IsCalculated in the real grid.
            /// </summary>
            public object snpInteger_HIVAL_LIST {
                get {
                    return this.GetValue(MMRadfrac_RatSub_HeatTr_ViewModel.grdParamArray_GridData_ItemTemplate.snpInteger_HIVAL_LIST_Property);
                }
            }
            
            /// <summary>
            /// ChangeGridVisiblity casts this to CxvVariableData to toggle IsReadOnly and
            /// IsCalculated in the integer grid.
            /// </summary>
            public object txtReal_HRVAL_LIST {
                get {
                    return this.GetValue(MMRadfrac_RatSub_HeatTr_ViewModel.grdParamArray_GridData_ItemTemplate.txtReal_HRVAL_LIST_Property);
                }
            }
            
            public object txtRowNo_RowNo {
                get {
                    return this.GetValue(MMRadfrac_RatSub_HeatTr_ViewModel.grdParamArray_GridData_ItemTemplate.txtRowNo_RowNo_Property);
                }
            }
        }
    }
}
