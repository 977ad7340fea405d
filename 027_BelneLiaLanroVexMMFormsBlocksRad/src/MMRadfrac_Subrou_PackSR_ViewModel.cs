/*
 * View model for a packing subroutine input page, bound to `@main.Input` paths: `PACKSR`, the
 * counts `PCKNINT` and `PCKNREAL`, and two grids whose rows follow the children of `PIVAL_LIST`
 * and `PRVAL_LIST`. When either count's `Value` changes, `OnSubPropertyDataChanged` calls
 * `ChangeGridVisiblity`. That method compares the two counts and sets the parameters behind the
 * two grid visibility properties so one grid is shown. In the shown grid's rows, the other list's
 * cell is unlocked up to the smaller count and made read-only from there to the larger count.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.Converters;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.Linq;
    using System.Windows;

    /// <summary>
    /// The static declarations register each bound property by name, and the getters below return
    /// its data through `GetValue`; `OnSubPropertyDataChanged` matches on those registered names.
    /// </summary>
    public class MMRadfrac_Subrou_PackSR_ViewModel : MMTabPageViewModel
    {
    
        /// <summary>
        /// Identifies the MMRadfrac_Subrou_PackSR_ViewModel.lbtuSubModel_PACKSR dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSubModel_PACKSR_Property = CxvPropertyDeclaration.Register("lbtuSubModel_PACKSR", typeof(MMRadfrac_Subrou_PackSR_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PACKSR", DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.CurrentValue });

        /// <summary>
        /// Identifies the MMRadfrac_Subrou_PackSR_ViewModel.MMSpinBox1_PCKNINT dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_PCKNINT_Property = CxvPropertyDeclaration.Register("MMSpinBox1_PCKNINT", typeof(MMRadfrac_Subrou_PackSR_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PCKNINT" });

        /// <summary>
        /// Identifies the MMRadfrac_Subrou_PackSR_ViewModel.MMSpinBox2_PCKNREAL dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox2_PCKNREAL_Property = CxvPropertyDeclaration.Register("MMSpinBox2_PCKNREAL", typeof(MMRadfrac_Subrou_PackSR_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PCKNREAL" });

        /// <summary>
        /// Identifies the MMRadfrac_Subrou_PackSR_ViewModel.grdParamArray_Int_GridData dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMRadfrac_Subrou_PackSR_ViewModel), new CxvVectorProperty { ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.PIVAL_LIST", Name = "Row", UseChildId = true, ProxyRow = false }});

        /// <summary>
        /// Identifies the MMRadfrac_Subrou_PackSR_ViewModel.grdParamArray_Real_GridData dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMRadfrac_Subrou_PackSR_ViewModel), new CxvVectorProperty { ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.PRVAL_LIST", Name = "Row", UseChildId = true, ProxyRow = false }});

        /// <summary>
        /// Identifies the MMRadfrac_Subrou_PackSR_ViewModel.grdParamArray_Int_Visible dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMRadfrac_Subrou_PackSR_ViewModel), new CxvLogicalProperty  { Value = true, Tests = { new CxvLogicalTest { Parameter = "ParamArrayIntVisible_PackSR", Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equals, Value = "1" }}});

        /// <summary>
        /// Identifies the MMRadfrac_Subrou_PackSR_ViewModel.grdParamArray_Real_Visible dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMRadfrac_Subrou_PackSR_ViewModel), new CxvLogicalProperty  { Value = true, Tests = { new CxvLogicalTest { Parameter = "ParamArrayRealVisible_PackSR", Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equals, Value = "1" }}});

        /// <summary>
        /// Each getter returns `object`; callers such as `ChangeGridVisiblity` cast the result to
        /// `CxvVariableData` or `CxvVectorPropertyData` before reading values or rows.
        /// </summary>
        public object lbtuSubModel_PACKSR
        {
            get { return this.GetValue(lbtuSubModel_PACKSR_Property); }
        }
        public object MMSpinBox1_PCKNINT
        {
            get { return this.GetValue(MMSpinBox1_PCKNINT_Property); }
        }
        public object MMSpinBox2_PCKNREAL
        {
            get { return this.GetValue(MMSpinBox2_PCKNREAL_Property); }
        }
        /// <summary>
        /// Both grids use the same row template, so every row holds an integer cell on
        /// `PIVAL_LIST.@Row` and a real cell on `PRVAL_LIST.@Row`, but the number of rows comes
        /// from a different list's child count.
        /// </summary>
        public object grdParamArray_Int_GridData
        {
            get { return this.GetValue(grdParamArray_Int_GridData_Property); }
        }
        public object grdParamArray_Real_GridData
        {
            get { return this.GetValue(grdParamArray_Real_GridData_Property); }
        }
        /// <summary>
        /// These flags start from true and test whether `ParamArrayIntVisible_PackSR` or
        /// `ParamArrayRealVisible_PackSR` equals "1"; `ChangeGridVisiblity` writes "1" to one of
        /// them and "0" to the other.
        /// </summary>
        public object grdParamArray_Int_Visible
        {
            get { return this.GetValue(grdParamArray_Int_Visible_Property); }
        }
        public object grdParamArray_Real_Visible
        {
            get { return this.GetValue(grdParamArray_Real_Visible_Property); }
        }

        /// <summary>
        /// Grid state is recomputed only when the `Value` sub-property of one of the two count
        /// properties changes; other sub-property changes pass straight through.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd.Name == "MMSpinBox1_PCKNINT")
            {
                if (subPropertyName == "Value")
                {
                    ChangeGridVisiblity();
                }
            }
            if (pd.Name == "MMSpinBox2_PCKNREAL")
            {
                if (subPropertyName == "Value")
                {
                    ChangeGridVisiblity();
                }
            }
            // The base handler runs after the recompute, and it runs for every property and
            // sub-property, not just the two counts.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        
        /// <summary>
        /// Shows the grid for the larger count (the real grid on a tie) and sets, row by row, which
        /// cells of the other list may be edited.
        /// </summary>
        private void ChangeGridVisiblity()
        {
            // A count that cannot be converted gives an int? with no value, and then the method
            // changes nothing.
            int? NoOfIntegerParams = BelneLia.CydaRa.CxsConverter.ValueToInt32(((CxvVariableData)(this.MMSpinBox1_PCKNINT)).Value);
            int? NoOfRealParams = BelneLia.CydaRa.CxsConverter.ValueToInt32(((CxvVariableData)(this.MMSpinBox2_PCKNREAL)).Value);

            // Rows are read by index from these vectors; each index is checked against `Count`, so
            // counts larger than the number of existing rows are cut off.
            CxvVectorPropertyData grdInt = this.grdParamArray_Int_GridData as CxvVectorPropertyData;
            CxvVectorPropertyData grdDouble = this.grdParamArray_Real_GridData as CxvVectorPropertyData;

            // Both counts must have a value before any parameter or row is touched.
            if (NoOfIntegerParams.HasValue && NoOfRealParams.HasValue && NoOfIntegerParams.HasValue && NoOfRealParams.HasValue)
            {
                // Only a strictly larger integer count shows the integer grid. For example,
                // `PCKNINT`=5 and `PCKNREAL`=2 shows the integer grid: rows 0–1 get an editable
                // real cell, and rows 2–4 get a read-only real cell with `IsCalculated` false.
                if (NoOfIntegerParams.Value > NoOfRealParams.Value)                
                {
                    ResolveUpdateParameter("ParamArrayIntVisible_PackSR", "1");
                    ResolveUpdateParameter("ParamArrayRealVisible_PackSR", "0");

                    // Rows below the real count have a matching real value, so the real cell is
                    // unlocked and `IsCalculated` is cleared to null.
                    for (int i = 0; i < NoOfRealParams.Value; i++)
                    {
                        // This guard skips indices past the last row when the list holds fewer
                        // children than the count.
                        if(i < grdInt.Count)
                        {
                            grdParamArray_GridData_ItemTemplate grdIntRow = grdInt[i] as grdParamArray_GridData_ItemTemplate;

                            if (grdIntRow != null)
                            {
                                (grdIntRow.txtReal_rvaluelist as CxvVariableData).UnsetReadOnly();
                                (grdIntRow.txtReal_rvaluelist as CxvVariableData).IsCalculated = null;
                            }
                        }                        
                    }
                    // Rows from the real count up to the integer count have no real value, so
                    // their real cell is locked.
                    for (int i = NoOfRealParams.Value; i < NoOfIntegerParams.Value; i++)
                    {
                        if (i < grdInt.Count)
                        {
                            grdParamArray_GridData_ItemTemplate grdIntRow = grdInt[i] as grdParamArray_GridData_ItemTemplate;

                            if (grdIntRow != null)
                            {
                                (grdIntRow.txtReal_rvaluelist as CxvVariableData).IsReadOnly = true;
                                (grdIntRow.txtReal_rvaluelist as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
                else
                {
                    // The else branch also takes equal counts. For 3 and 3, the real grid is
                    // shown, rows 0–2 get an editable integer cell, and the second loop does not
                    // run.
                    ResolveUpdateParameter("ParamArrayIntVisible_PackSR", "0");
                    ResolveUpdateParameter("ParamArrayRealVisible_PackSR", "1");

                    // The same pattern is mirrored on the real grid: rows below the integer count
                    // get an editable integer cell.
                    for (int i = 0; i < NoOfIntegerParams.Value; i++)
                    {
                        if (i < grdDouble.Count)
                        {
                            grdParamArray_GridData_ItemTemplate grdRealRow = grdDouble[i] as grdParamArray_GridData_ItemTemplate;

                            if (grdRealRow != null)
                            {
                                (grdRealRow.snpInteger_PIVAL_LIST as CxvVariableData).UnsetReadOnly();
                                (grdRealRow.snpInteger_PIVAL_LIST as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }
                    // Real-grid rows from the integer count up to the real count have no integer
                    // value, so their integer cell is made read-only with `IsCalculated` false.
                    for (int i = NoOfIntegerParams.Value; i < NoOfRealParams.Value; i++)
                    {
                        if (i < grdDouble.Count)
                        {
                            grdParamArray_GridData_ItemTemplate grdRealRow = grdDouble[i] as grdParamArray_GridData_ItemTemplate;

                            if (grdRealRow != null)
                            {
                                (grdRealRow.snpInteger_PIVAL_LIST as CxvVariableData).IsReadOnly = true;
                                (grdRealRow.snpInteger_PIVAL_LIST as CxvVariableData).IsCalculated = false;
                            }
                        }                        
                    }
                }
            }

            return;
        }

        public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Identifies the grdParamArray_GridData_ItemTemplate.snpInteger_PIVAL_LIST dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration snpInteger_PIVAL_LIST_Property = CxvPropertyDeclaration.Register("snpInteger_PIVAL_LIST", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.PIVAL_LIST.@Row" });

            /// <summary>
            /// Identifies the grdParamArray_GridData_ItemTemplate.txtReal_rvaluelist dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property = CxvPropertyDeclaration.Register("txtReal_rvaluelist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.PRVAL_LIST.@Row" });

            /// <summary>
            /// Identifies the grdParamArray_GridData_ItemTemplate.txtRowNo_RowNo dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate), new CxvParameterProperty { Parameter = "Row", IsReadOnly = true, Converter = typeof(CxvIndexToRowConverter) });

            /// <summary>
            /// Every row created from this template starts with `NotifyUpdates` set to false.
            /// </summary>
            public grdParamArray_GridData_ItemTemplate()
            {
                NotifyUpdates = false;
            }

            /// <summary>
            /// `ChangeGridVisiblity` casts these cell getters to `CxvVariableData` to change
            /// `IsReadOnly` and `IsCalculated`.
            /// </summary>
            public object snpInteger_PIVAL_LIST
            {
                get { return this.GetValue(snpInteger_PIVAL_LIST_Property); }
            }
            public object txtReal_rvaluelist
            {
                get { return this.GetValue(txtReal_rvaluelist_Property); }
            }
            public object txtRowNo_RowNo
            {
                get { return this.GetValue(txtRowNo_RowNo_Property); }
            }
        }
    }
}

#pragma warning restore 1591
