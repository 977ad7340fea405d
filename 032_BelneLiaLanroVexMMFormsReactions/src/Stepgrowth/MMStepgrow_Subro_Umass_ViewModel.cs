/*
 * Backs a tab page with two parameter grids, one sized by the integer list I_MT_LIST and one by
 * the real list R_MT_LIST. ChangeGridVisiblity switches between the two grids. Every row of either
 * grid binds both lists at the same row index through one shared item template. When the integer
 * count (NINTMT), the real count (NREALMT) or the MASSTRANS value changes,
 * OnSubPropertyDataChanged calls ChangeGridVisiblity. That method writes the two local parameters
 * that the grids' Visible properties test, and locks the cells that lie past the smaller count.
 * All properties are read-only wrappers over GetValue on their registered declarations.
 */
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth {
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;
    using System;
    using System.Linq;

    public class MMStepgrow_Subro_Umass_ViewModel : MMTabPageViewModel {
        // Dependency Properties
        public static readonly CxvPropertyDeclaration lbtuKname_Var1_Property = CxvPropertyDeclaration.Register("lbtuKname_Var1", typeof(MMStepgrow_Subro_Umass_ViewModel), new CxvVariableProperty() {
            DataPath = "@main.Input.MASSTRANS",
            DisplayedCase = CxsDisplayedCase.CxsLowerCase
        });

        /// <summary>
        /// This group box and fraParam_state take their enabled state from the same ENTBAS test, so
        /// a change to that path affects both frames together.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraWork_state_Property = CxvPropertyDeclaration.Register("fraWork_state", typeof(MMStepgrow_Subro_Umass_ViewModel), new CxvGroupBoxProperty() {
            IsEnabledCondition = new CxvLogicalTest() {
                DataPath = "@main.CC Nodes.ENTBAS"
            }
        });

        /// <summary>
        /// Work counts shown on the work frame, bound straight to NWORK and NIWORK; no code in this
        /// class reads them.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNWork_NWORK_Property = CxvPropertyDeclaration.Register("spnNWork_NWORK", typeof(MMStepgrow_Subro_Umass_ViewModel), new CxvVariableProperty() {
            DataPath = "@main.Input.NWORK"
        });

        public static readonly CxvPropertyDeclaration spnNiWork_NIWORK_Property = CxvPropertyDeclaration.Register("spnNiWork_NIWORK", typeof(MMStepgrow_Subro_Umass_ViewModel), new CxvVariableProperty() {
            DataPath = "@main.Input.NIWORK"
        });

        public static readonly CxvPropertyDeclaration fraParam_state_Property = CxvPropertyDeclaration.Register("fraParam_state", typeof(MMStepgrow_Subro_Umass_ViewModel), new CxvGroupBoxProperty() {
            IsEnabledCondition = new CxvLogicalTest() {
                DataPath = "@main.CC Nodes.ENTBAS"
            }
        });

        /// <summary>
        /// Besides its binding, the Value of this integer count is read as an Int32 by
        /// ChangeGridVisiblity to choose the shown grid and the editable rows; spnNreal_NREAL plays
        /// the same role for the real count.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNint_NINT_Property = CxvPropertyDeclaration.Register("spnNint_NINT", typeof(MMStepgrow_Subro_Umass_ViewModel), new CxvVariableProperty() {
            DataPath = "@main.Input.NINTMT"
        });

        public static readonly CxvPropertyDeclaration spnNreal_NREAL_Property = CxvPropertyDeclaration.Register("spnNreal_NREAL", typeof(MMStepgrow_Subro_Umass_ViewModel), new CxvVariableProperty() {
            DataPath = "@main.Input.NREALMT"
        });

        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMStepgrow_Subro_Umass_ViewModel), new CxvVectorProperty() {
            ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() {
                Name = "Row",
                ProxyRow = false,
                DataPath = "@main.Input.I_MT_LIST",
                UseChildId = true,
                MinimumRows = 1,
            }
        });

        /// <summary>
        /// Same item template as the integer grid, but its rows come from R_MT_LIST; here the
        /// integer column is the one ChangeGridVisiblity locks past NINTMT.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMStepgrow_Subro_Umass_ViewModel), new CxvVectorProperty() {
            ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() {
                Name = "Row",
                ProxyRow = false,
                DataPath = "@main.Input.R_MT_LIST",
                UseChildId = true,
                MinimumRows = 1,
            }
        });

        /// <summary>
        /// Tests the local ParamArrayIntVisible parameter against "1"; ChangeGridVisiblity is the
        /// only code here that writes that parameter, as "1" or "0".
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMStepgrow_Subro_Umass_ViewModel), new CxvLogicalProperty() {
            Value = true,
            Tests = {
                new CxvLogicalTest(){Parameter = "ParamArrayIntVisible", Operator = CxvLogicalOperator.Default,
                    Value = "1"}}
        });

        /// <summary>
        /// Local parameters with no data path, holding only the "1"/"0" flags that
        /// ChangeGridVisiblity writes and the grid Visible tests read.
        /// </summary>
        public static CxvPropertyDeclaration ParamArrayIntVisible_Property = CxvPropertyDeclaration.Register("ParamArrayIntVisible", typeof(MMStepgrow_Subro_Umass_ViewModel), new CxvParameterProperty() {
            Parameter = "ParamArrayIntVisible",
            IsLocal = true
        });

        public static CxvPropertyDeclaration ParamArrayRealVisible_Property = CxvPropertyDeclaration.Register("ParamArrayRealVisible", typeof(MMStepgrow_Subro_Umass_ViewModel), new CxvParameterProperty() {
            Parameter = "ParamArrayRealVisible",
            IsLocal = true
        });

        public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMStepgrow_Subro_Umass_ViewModel), new CxvLogicalProperty() {
            Value = true,
            Tests = {
                new CxvLogicalTest(){Parameter = "ParamArrayRealVisible", Operator = CxvLogicalOperator.Default,
                    Value = "1"}}
        });


        // Properties
        public object lbtuKname_Var1 {
            // Each getter returns whatever GetValue yields for its declaration, typed as object;
            // ChangeGridVisiblity casts these results to CxvVariableData or CxvVectorPropertyData
            // before use.
            get {
                return this.GetValue(lbtuKname_Var1_Property);
            }
        }

        public object fraWork_state {
            get {
                return this.GetValue(fraWork_state_Property);
            }
        }

        public object spnNWork_NWORK {
            get {
                return this.GetValue(spnNWork_NWORK_Property);
            }
        }

        public object spnNiWork_NIWORK {
            get {
                return this.GetValue(spnNiWork_NIWORK_Property);
            }
        }

        public object fraParam_state {
            get {
                return this.GetValue(fraParam_state_Property);
            }
        }

        public object spnNint_NINT {
            get {
                return this.GetValue(spnNint_NINT_Property);
            }
        }

        public object spnNreal_NREAL {
            get {
                return this.GetValue(spnNreal_NREAL_Property);
            }
        }

        public object grdParamArray_Int_GridData {
            get {
                return this.GetValue(grdParamArray_Int_GridData_Property);
            }
        }

        public object grdParamArray_Real_GridData {
            get {
                return this.GetValue(grdParamArray_Real_GridData_Property);
            }
        }

        public object grdParamArray_Int_Visible {
            get {
                return this.GetValue(grdParamArray_Int_Visible_Property);
            }
        }

        public object ParamArrayIntVisible {
            get {
                return this.GetValue(ParamArrayIntVisible_Property);
            }
        }

        public object ParamArrayRealVisible {
            get {
                return this.GetValue(ParamArrayRealVisible_Property);
            }
        }

        public object grdParamArray_Real_Visible {
            get {
                return this.GetValue(grdParamArray_Real_Visible_Property);
            }
        }

        /// <summary>
        /// Chooses the shown grid by comparing the two counts, then sets per-row editability of the
        /// other list's column. For example, NINTMT 5 and NREALMT 3 shows the integer grid, with
        /// real cells editable in rows 0–2 and read-only in rows 3–4.
        /// </summary>
        private void ChangeGridVisiblity()
        {
            // Both counts are kept nullable, and every branch below keys on HasValue rather than
            // on a numeric default.
            int? Value = CxsConverter.ValueToInt32(((CxvVariableData)this.spnNint_NINT).Value);
            int? realValue = CxsConverter.ValueToInt32(((CxvVariableData)this.spnNreal_NREAL).Value);
            // The MASSTRANS label text, read through its Value path, only matters when neither
            // count is set.
            string mtkName = CxsConverter.ValueToString(this.ResolveViewPropertyPath("lbtuKname_Var1.Value"));
            // With neither count set but a non-empty MASSTRANS value, both counts default to 1.
            // That falls into the Value >= realValue branch, which shows the integer grid with row
            // 0 editable.
            if (!Value.HasValue && !realValue.HasValue && !String.IsNullOrEmpty(mtkName))
            {
                Value = 1;
                realValue = 1;
            }
            CxvVectorPropertyData intPropertyData = grdParamArray_Int_GridData as CxvVectorPropertyData;
            CxvVectorPropertyData realPropertyData = grdParamArray_Real_GridData as CxvVectorPropertyData;
            // If only one count has a value, neither this block nor the final one runs, so the
            // parameters and row states keep whatever they held before.
            if (Value.HasValue && realValue.HasValue)
            {
                // Ties go to the integer grid; for example, 4 and 4 unlocks the real cells in rows
                // 0–3 and locks no row.
                if (Value.Value >= realValue.Value)
                {
                    this.ResolveUpdateParameter("ParamArrayIntVisible", "1");
                    this.ResolveUpdateParameter("ParamArrayRealVisible", "0");

                    // Rows that have a matching real entry get their real column unlocked, with
                    // IsCalculated cleared to null.
                    for (int i = 0; i < realValue; i++)
                    {
                        // Skips indices past the rows the grid currently holds, so a count larger
                        // than the list adds no rows here.
                        if (i < intPropertyData.Count)
                        {
                            grdParamArray_GridData_ItemTemplate grdIntParamData = intPropertyData[i] as grdParamArray_GridData_ItemTemplate;
                            if (grdIntParamData != null)
                            {
                                (grdIntParamData.txtReal_rvaluelist as CxvVariableData).UnsetReadOnly();
                                (grdIntParamData.txtReal_rvaluelist as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }

                    // Rows beyond the real count but within the integer count get a read-only real
                    // column with IsCalculated false; counts 5 and 3 lock rows 3 and 4.
                    for (int i = realValue.Value; i < Value.Value; i++)
                    {
                        if (i < intPropertyData.Count)
                        {
                            grdParamArray_GridData_ItemTemplate grdIntParamData = intPropertyData[i] as grdParamArray_GridData_ItemTemplate;
                            if (grdIntParamData != null)
                            {
                                (grdIntParamData.txtReal_rvaluelist as CxvVariableData).IsReadOnly = true;
                                (grdIntParamData.txtReal_rvaluelist as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }

                }
                else
                {
                    // Mirror case with more real entries: the real grid is shown, and its integer
                    // column is unlocked or locked in the same way.
                    this.ResolveUpdateParameter("ParamArrayIntVisible", "0");
                    this.ResolveUpdateParameter("ParamArrayRealVisible", "1");
                    for (int i = 0; i < Value.Value; i++)
                    {
                        if (i < realPropertyData.Count)
                        {
                            grdParamArray_GridData_ItemTemplate grdRealParamData = realPropertyData[i] as grdParamArray_GridData_ItemTemplate;
                            if (grdRealParamData != null)
                            {
                                (grdRealParamData.txtInteger_valuelist as CxvVariableData).UnsetReadOnly();
                                (grdRealParamData.txtInteger_valuelist as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }

                    // For example, NINTMT 2 and NREALMT 6 lock the integer cells in rows 2–5 of
                    // the real grid.
                    for (int i = Value.Value; i < realValue.Value; i++)
                    {
                        if (i < realPropertyData.Count)
                        {
                            grdParamArray_GridData_ItemTemplate grdRealParamData = realPropertyData[i] as grdParamArray_GridData_ItemTemplate;
                            if (grdRealParamData != null)
                            {
                                (grdRealParamData.txtInteger_valuelist as CxvVariableData).IsReadOnly = true;
                                (grdRealParamData.txtInteger_valuelist as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
            }

            // With both counts unset, this is reached only when the MASSTRANS value was empty,
            // because otherwise both were defaulted to 1 above. It shows the integer grid without
            // touching any row state.
            if (!Value.HasValue && !realValue.HasValue)
            {
                this.ResolveUpdateParameter("ParamArrayIntVisible", "1");
                this.ResolveUpdateParameter("ParamArrayRealVisible", "0");
            }
        }

        /// <summary>
        /// Base handling runs first. After it, only a change to the Value sub-property of the two
        /// counts or of the MASSTRANS label recomputes the grid choice; other sub-property changes
        /// on those properties are ignored.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName) {
            base.OnSubPropertyDataChanged(pd, subPropertyName);

            if (pd.Name == "spnNint_NINT" ||
            pd.Name == "spnNreal_NREAL" || pd.Name == "lbtuKname_Var1")
            {
                if (subPropertyName == "Value")
                {
                    ChangeGridVisiblity();
                }
            }
        }

        public class grdParamArray_GridData_ItemTemplate : MMViewModel {
            // Dependency Properties
            public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property = CxvPropertyDeclaration.Register("txtReal_rvaluelist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty() {
                DataPath = "@main.Input.R_MT_LIST.@row"
            });

            public static readonly CxvPropertyDeclaration txtInteger_valuelist_Property = CxvPropertyDeclaration.Register("txtInteger_valuelist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty() {
                DataPath = "@main.Input.I_MT_LIST.@row"
            });

            /// <summary>
            /// Displays the Row index parameter of the grids' index basis through
            /// CxvIndexToRowConverter; the cell cannot be edited.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate), new CxvParameterProperty() {
                Parameter = "Row",
                IsReadOnly = true,
                Converter = typeof(BelneLia.CydaRa.CxsViewModel.Converters.CxvIndexToRowConverter)
            });

            /// <summary>
            /// Or combines four tests, two per count: a NotEqual test with no Value set and an
            /// Equal test against DBNull.Value, so each count is also tested for its database-null
            /// case.
            /// </summary>
            public static CxvPropertyDeclaration IntReal_Enabled_Property = CxvPropertyDeclaration.Register("IntReal_Enabled", typeof(grdParamArray_GridData_ItemTemplate), new CxvLogicalProperty() {
                Value = true, Operator = CxvLogicalOperator.Or,
                Tests = {
                    new CxvLogicalTest(){DataPath = "@main.Input.NINTMT", Operator = CxvLogicalOperator.NotEqual},
                    new CxvLogicalTest(){DataPath = "@main.Input.NINTMT", Operator = CxvLogicalOperator.Equal, Value = DBNull.Value},
                    new CxvLogicalTest(){DataPath = "@main.Input.NREALMT", Operator = CxvLogicalOperator.NotEqual},
                    new CxvLogicalTest(){DataPath = "@main.Input.NREALMT", Operator = CxvLogicalOperator.Equal, Value = DBNull.Value}}
            });

            public grdParamArray_GridData_ItemTemplate() {
                NotifyUpdates = false;
            }

            // Properties
            public object txtReal_rvaluelist {
                get {
                    return this.GetValue(txtReal_rvaluelist_Property);
                }
            }

            public object txtInteger_valuelist {
                get {
                    return this.GetValue(txtInteger_valuelist_Property);
                }
            }

            public object txtRowNo_RowNo {
                get {
                    return this.GetValue(txtRowNo_RowNo_Property);
                }
            }

            public object IntReal_Enabled {
                get {
                    return this.GetValue(IntReal_Enabled_Property);
                }
            }

        }

    }

}
