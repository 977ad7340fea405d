/*
 * Backs a tab page with two spin-box values and two parameter grids, all bound to nodes under
 * "@main.Input". A change to the Value of either spin box goes through OnSubPropertyDataChanged to
 * ChangeGridVisiblity. That method compares the two counts and sets the two visibility parameters
 * so that only one grid shows. It then marks the cells of that grid editable or read-only by row.
 * On the first data update, OnUpdateData adds a child to both lists when both are empty or absent.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.Converters;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.Linq;
    using System.Windows.Markup;

    public class MMRadfrac_RatSub_MassTr_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration lbtuSubModel_SUB_MTRC_Property = CxvPropertyDeclaration.Register("lbtuSubModel_SUB_MTRC", typeof(MMRadfrac_RatSub_MassTr_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.SUB_MTRC", DisplayedCase = CxsDisplayedCase.Upper });
        /// <summary>
        /// Its Value sub-property is watched by OnSubPropertyDataChanged, and ChangeGridVisiblity
        /// converts it to an int as the first count, SpinIntVal.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_M_NINT_Property = CxvPropertyDeclaration.Register("MMSpinBox1_M_NINT", typeof(MMRadfrac_RatSub_MassTr_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.M_NINT" });
        /// <summary>
        /// Second count, SpinRealVal, for ChangeGridVisiblity; a Value change here triggers the
        /// same recalculation as M_NINT.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox2_M_NREAL_Property = CxvPropertyDeclaration.Register("MMSpinBox2_M_NREAL", typeof(MMRadfrac_RatSub_MassTr_ViewModel),
            new CxvVariableProperty() {
                DataPath = "@main.Input.M_NREAL" });
        public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMRadfrac_RatSub_MassTr_ViewModel),
            new CxvVectorProperty() { IndexBasis = new CxvChildCountIndexBasis { Name = "Row", DataPath = "@main.Input.MRVAL_LIST", UseChildId = true, ProxyRow = false }, ItemType = typeof(grdParamArray_GridData_ItemTemplate) });
        /// <summary>
        /// Uses the same item template as the Real grid, but rows follow the children of
        /// MIVAL_LIST, so the two grids can have different row counts.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMRadfrac_RatSub_MassTr_ViewModel),
            new CxvVectorProperty() { IndexBasis = new CxvChildCountIndexBasis { Name = "Row", DataPath = "@main.Input.MIVAL_LIST", UseChildId = true, ProxyRow = false }, ItemType = typeof(grdParamArray_GridData_ItemTemplate) });
        /// <summary>
        /// Tests the parameter ParamArrayIntVisible_MassTr against "1"; ChangeGridVisiblity writes
        /// "1" here only when M_NINT exceeds M_NREAL, and "0" otherwise.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMRadfrac_RatSub_MassTr_ViewModel),
            new CxvLogicalProperty() { Tests = { new CxvLogicalTest {Parameter = "ParamArrayIntVisible_MassTr", Operator = CxvLogicalOperator.EqualTo, Value="1" }  }, Value = true});
        /// <summary>
        /// Counterpart of the Int flag: ChangeGridVisiblity sets it to "1" whenever M_NINT does not
        /// exceed M_NREAL, so after each recalculation exactly one of the two flags is "1".
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMRadfrac_RatSub_MassTr_ViewModel),
            new CxvLogicalProperty() { Tests = { new CxvLogicalTest {Parameter = "ParamArrayRealVisible_MassTr", Operator = CxvLogicalOperator.EqualTo, Value="1" }  }, Value = true});

        /// <summary>
        /// Getters return the bound data as object; ChangeGridVisiblity casts the spin boxes to
        /// CxvVariableData and the grids to CxvVectorPropertyData.
        /// </summary>
        public object lbtuSubModel_SUB_MTRC
        {
            get
            {
                return this.GetValue(lbtuSubModel_SUB_MTRC_Property);
            }
        }

        public object MMSpinBox1_M_NINT
        {
            get
            {
                return this.GetValue(MMSpinBox1_M_NINT_Property);
            }
        }

        public object MMSpinBox2_M_NREAL
        {
            get
            {
                return this.GetValue(MMSpinBox2_M_NREAL_Property);
            }
        }

        public object grdParamArray_Real_GridData
        {
            get
            {
                return this.GetValue(grdParamArray_Real_GridData_Property);
            }
        }

        public object grdParamArray_Int_GridData
        {
            get
            {
                return this.GetValue(grdParamArray_Int_GridData_Property);
            }
        }

        public object grdParamArray_Int_Visible
        {
            get
            {
                return this.GetValue(grdParamArray_Int_Visible_Property);
            }
        }

        public object grdParamArray_Real_Visible
        {
            get
            {
                return this.GetValue(grdParamArray_Real_Visible_Property);
            }
       }

        /// <summary>
        /// Both spin boxes route to the same recalculation, and only for their Value sub-property;
        /// the base handler then runs for every change.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd.Name == "MMSpinBox1_M_NINT" && subPropertyName == "Value")
            {
                ChangeGridVisiblity();
            }
            if (pd.Name == "MMSpinBox2_M_NREAL" && subPropertyName == "Value")
            {
                ChangeGridVisiblity();
            }
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Example: with M_NINT 5 and M_NREAL 2, the Int grid shows, the MRVAL cells of rows 0-1
        /// stay editable and rows 2-4 become read-only. With 3 and 3, the else branch shows the
        /// Real grid, all three MIVAL cells are editable, and the read-only loop does not run.
        /// </summary>
        private void ChangeGridVisiblity()
        {
            int? SpinIntVal = CxsConverter.ValueToInt32((MMSpinBox1_M_NINT as CxvVariableData).Value);
            int? SpinRealVal = CxsConverter.ValueToInt32((MMSpinBox2_M_NREAL as CxvVariableData).Value);
            CxvVectorPropertyData IntGridData = (grdParamArray_Int_GridData as CxvVectorPropertyData);
            CxvVectorPropertyData RealGridData = (grdParamArray_Real_GridData as CxvVectorPropertyData);

            // Both counts must convert to integers; otherwise the visibility parameters and cell
            // states keep their previous values.
            if(SpinIntVal != null && SpinRealVal != null && 
                SpinIntVal.HasValue && SpinRealVal.HasValue)
            {
                // The comparison is strict, so equal counts fall into the else branch and show the
                // Real grid.
                if(SpinIntVal.Value > SpinRealVal.Value)
                {
                    //Do same grid and enable all in MRVAL grid                   
                    ResolveUpdateParameter("ParamArrayIntVisible_MassTr", "1");
                    ResolveUpdateParameter("ParamArrayRealVisible_MassTr", "0");

                    // Rows below the smaller count become editable again and have IsCalculated
                    // reset to null, which undoes any earlier locking.
                    for (int s = 0; s < SpinRealVal.Value; s++)
                    {
                        // Loop bounds come from the spin boxes, not from the grid, so rows at or
                        // past the grid's Count are skipped instead of indexed.
                        if (s < IntGridData.Count)
                        {
                            grdParamArray_GridData_ItemTemplate Item =
                                (IntGridData[s] as grdParamArray_GridData_ItemTemplate);
                            // The as cast yields null for a row of another type, and that row is
                            // left as it is.
                            if (Item != null)
                            {
                                (Item.txtReal_MRVAL_LIST as CxvVariableData).UnsetReadOnly();
                                (Item.txtReal_MRVAL_LIST as CxvVariableData).IsCalculated = default(bool?);
                            }
                        }
                    }
                    // Rows from the smaller count up to the larger one are locked: set read-only,
                    // with IsCalculated false.
                    for (int s = SpinRealVal.Value; s < SpinIntVal.Value; s++)
                    {
                        if (s < IntGridData.Count)
                        {
                            grdParamArray_GridData_ItemTemplate Item =
                                (IntGridData[s] as grdParamArray_GridData_ItemTemplate);
                            if (Item != null)
                            {
                                (Item.txtReal_MRVAL_LIST as CxvVariableData).IsReadOnly = true;
                                (Item.txtReal_MRVAL_LIST as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
                else
                {
                    //Do vice versa  
                    ResolveUpdateParameter("ParamArrayIntVisible_MassTr", "0");
                    ResolveUpdateParameter("ParamArrayRealVisible_MassTr", "1");

                    // Mirror of the first branch on the Real grid: the MIVAL cell of each row
                    // below M_NINT is made editable.
                    for (int s = 0; s < SpinIntVal.Value; s++)
                    {
                        if (s < RealGridData.Count)
                        {
                            grdParamArray_GridData_ItemTemplate Item =
                                (RealGridData[s] as grdParamArray_GridData_ItemTemplate);
                            if (Item != null)
                            {
                                (Item.snpInteger_MIVAL_LIST as CxvVariableData).UnsetReadOnly();
                                (Item.snpInteger_MIVAL_LIST as CxvVariableData).IsCalculated = default(bool?);
                            }
                        }
                    }
                    // Rows from M_NINT up to M_NREAL get a read-only MIVAL cell; when the counts
                    // are equal, this loop does not run.
                    for (int s = SpinIntVal.Value; s < SpinRealVal.Value; s++)
                    {
                        if (s < RealGridData.Count)
                        {
                            grdParamArray_GridData_ItemTemplate Item =
                                (RealGridData[s] as grdParamArray_GridData_ItemTemplate);
                            if (Item != null)
                            {
                                (Item.snpInteger_MIVAL_LIST as CxvVariableData).IsReadOnly = true;
                                (Item.snpInteger_MIVAL_LIST as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every data update, but adds children only on the initial one, before
        /// base.OnUpdateData.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
            {
                // Here SpinIntVal holds the child count of MRVAL_LIST and SpinRealVal that of
                // MIVAL_LIST, not the spin-box values.
                int? SpinIntVal = CxsConverter.ValueToInt32(ExpandDataPathAndGet(@"@main.Input.MRVAL_LIST", "child_count"));
                int? SpinRealVal = CxsConverter.ValueToInt32(ExpandDataPathAndGet(@"@main.Input.MIVAL_LIST", "child_count"));
                // Children are added only when both counts are null or both are zero; a null
                // paired with zero, or any nonzero count, leaves the lists unchanged.
                if(((SpinIntVal == null && SpinRealVal == null) ||
                    (SpinIntVal == 0 && SpinRealVal == 0)))
                {
                    // Each list gets a child through AddChild with 0, so both grids have a row to
                    // show.
                    AddChild("@main.Input.MRVAL_LIST", 0);
                    AddChild("@main.Input.MIVAL_LIST", 0);
                }
            }
            base.OnUpdateData();
        }
        
        /// <summary>
        /// Row view model shared by both grids: each row exposes cells for both lists plus a row
        /// number, all resolved through the Row parameter.
        /// </summary>
        public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration snpInteger_MIVAL_LIST_Property = CxvPropertyDeclaration.Register("snpInteger_MIVAL_LIST", typeof(MMRadfrac_RatSub_MassTr_ViewModel.grdParamArray_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.MIVAL_LIST.@Row" });
            public static readonly CxvPropertyDeclaration txtReal_MRVAL_LIST_Property = CxvPropertyDeclaration.Register("txtReal_MRVAL_LIST", typeof(MMRadfrac_RatSub_MassTr_ViewModel.grdParamArray_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.MRVAL_LIST.@Row" });
            /// <summary>
            /// Read-only row label derived from the Row parameter by CxvIndexToRowConverter.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(MMRadfrac_RatSub_MassTr_ViewModel.grdParamArray_GridData_ItemTemplate), new CxvParameterProperty() { Parameter = "Row", IsReadOnly = true, Converter = typeof(CxvIndexToRowConverter) });

            public grdParamArray_GridData_ItemTemplate()
            {
                this.NotifyUpdates = false;
            }

            public object snpInteger_MIVAL_LIST
            {
                get
                {
                    return this.GetValue(snpInteger_MIVAL_LIST_Property);
                }
            }

            public object txtReal_MRVAL_LIST
            {
                get
                {
                    return this.GetValue(txtReal_MRVAL_LIST_Property);
                }
            }

            public object txtRowNo_RowNo
            {
                get
                {
                    return this.GetValue(txtRowNo_RowNo_Property);
                }
            }
        }
    }
}
