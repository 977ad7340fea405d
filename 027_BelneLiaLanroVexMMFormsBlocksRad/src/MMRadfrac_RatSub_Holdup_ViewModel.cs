/*
 * Builds the view model for a tab that edits two parameter lists, one integer and one real, and
 * their counts. Two spin-box properties hold the counts, and two grid properties get one row per
 * child of each list. When either count changes, OnSubPropertyDataChanged calls
 * ChangeGridVisiblity. It picks which grid to show through two page parameters and sets which
 * cells in that grid stay editable. On the first update, OnUpdateData seeds both lists with one
 * child when neither has any.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System;
using System.Linq;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Each public property reads its value through GetValue with the static declaration registered
    /// beside it, so the getter and the Register name must stay paired.
    /// </summary>
    public class MMRadfrac_RatSub_Holdup_ViewModel : MMTabPageViewModel
    {
        public object lbtuSubModel_SUB_HLDC { get { return GetValue(lbtuSubModel_SUB_HLDC_Property); } }
        public static readonly CxvPropertyDeclaration lbtuSubModel_SUB_HLDC_Property = 
            CxvPropertyDeclaration.Register("lbtuSubModel_SUB_HLDC", typeof(MMRadfrac_RatSub_Holdup_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SUB_HLDC",
                    DisplayedCase = CxsDisplayedCase.Set,
                });

        /// <summary>
        /// Integer-count spin box; ChangeGridVisiblity reads its Value as i.
        /// </summary>
        public object MMSpinBox1_HU_NINT { get { return GetValue(MMSpinBox1_HU_NINT_Property); } }
        public static readonly CxvPropertyDeclaration MMSpinBox1_HU_NINT_Property = 
            CxvPropertyDeclaration.Register("MMSpinBox1_HU_NINT", typeof(MMRadfrac_RatSub_Holdup_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.HU_NINT",
                });

        /// <summary>
        /// Real-count spin box; ChangeGridVisiblity reads its Value as j.
        /// </summary>
        public object MMSpinBox2_HU_NREAL { get { return GetValue(MMSpinBox2_HU_NREAL_Property); } }
        public static readonly CxvPropertyDeclaration MMSpinBox2_HU_NREAL_Property = 
            CxvPropertyDeclaration.Register("MMSpinBox2_HU_NREAL", typeof(MMRadfrac_RatSub_Holdup_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.HU_NREAL",
                });

        public object grdParamArray_Int_GridData { get { return GetValue(grdParamArray_Int_GridData_Property); } }
        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = 
            CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMRadfrac_RatSub_Holdup_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(grdParamArray_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "Row",
                        DataPath = "@main.Input.HUIVAL_LIST",
                        UseChildId = true,
                        ProxyRow = false
                    }
                });

        /// <summary>
        /// Same row template as the integer grid, but its rows follow the child count of
        /// HURVAL_LIST.
        /// </summary>
        public object grdParamArray_Real_GridData { get { return GetValue(grdParamArray_Real_GridData_Property); } }
        public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = 
            CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMRadfrac_RatSub_Holdup_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(grdParamArray_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "Row",
                        DataPath = "@main.Input.HURVAL_LIST",
                        UseChildId = true,
                        ProxyRow = false
                    }
                });

        /// <summary>
        /// Logical property whose test compares the page parameter ParamArrayIntVisible_Holdup with
        /// "1"; ChangeGridVisiblity writes that parameter as "1" or "0".
        /// </summary>
        public object grdParamArray_Int_Visible { get { return GetValue(grdParamArray_Int_Visible_Property); } }
        public static readonly CxvPropertyDeclaration grdParamArray_Int_Visible_Property = 
            CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMRadfrac_RatSub_Holdup_ViewModel), 
                new CxvLogicalProperty
                {
                    Value = true,
                    Tests = 
                    { 
                        new CxvLogicalTest
                        {
                            Parameter = "ParamArrayIntVisible_Holdup", 
                            Operator = CxvLogicalOperator.Equal, 
                            Value = "1"
                        }
                    }
                });

        /// <summary>
        /// Counterpart for the real grid, tested against ParamArrayRealVisible_Holdup, which
        /// ChangeGridVisiblity sets opposite to the integer flag.
        /// </summary>
        public object grdParamArray_Real_Visible { get { return GetValue(grdParamArray_Real_Visible_Property); } }
        public static readonly CxvPropertyDeclaration grdParamArray_Real_Visible_Property = 
            CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMRadfrac_RatSub_Holdup_ViewModel), 
                new CxvLogicalProperty
                {
                    Value = true,
                    Tests = 
                    { 
                        new CxvLogicalTest
                        {
                            Parameter = "ParamArrayRealVisible_Holdup", 
                            Operator = CxvLogicalOperator.Equal, 
                            Value = "1"
                        }
                    }
                });


        /// <summary>
        /// Reacts only to the Value sub-property of the two count spin boxes, so other sub-property
        /// changes leave the grids as they are; the base handler still runs for every change.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd.Name == "MMSpinBox1_HU_NINT" && subPropertyName == "Value")
            {
                ChangeGridVisiblity();
            }
            if (pd.Name == "MMSpinBox2_HU_NREAL" && subPropertyName == "Value")
            {
                ChangeGridVisiblity();
            }
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Shows the grid of whichever list has more entries and, in that grid, locks the other
        /// list's column on the rows beyond that list's count.
        /// </summary>
        private void ChangeGridVisiblity()
        {
            // ValueToInt32 yields a nullable int; if either count is missing or not convertible,
            // the method leaves visibility and cell states unchanged.
            int? i = CxsConverter.ValueToInt32(((CxvVariableData)MMSpinBox1_HU_NINT).Value);
            int? j = CxsConverter.ValueToInt32(((CxvVariableData)MMSpinBox2_HU_NREAL).Value);
            // The as-casts give null when a grid's data is not a vector; the loops index these
            // vectors directly.
            CxvVectorPropertyData vectorInt = (grdParamArray_Int_GridData as CxvVectorPropertyData);
            CxvVectorPropertyData vectorReal = (grdParamArray_Real_GridData as CxvVectorPropertyData);

            if (i.HasValue && j.HasValue && i.HasValue && j.HasValue)
            {
                // Example: i=5, j=2 shows the integer grid; the real column stays editable on rows
                // 0-1 and is read-only on rows 2-4. A tie, such as i=2, j=2, takes the else
                // branch.
                if (i.Value > j.Value)
                {

                    // The two flags are always written as a pair with opposite values, so exactly
                    // one grid is shown after a full evaluation.
                    ResolveUpdateParameter("ParamArrayIntVisible_Holdup", "1");
                    ResolveUpdateParameter("ParamArrayRealVisible_Holdup", "0");

                    // The first j rows of the integer grid hold real values too, so their real
                    // cells are made editable and cleared of the calculated flag.
                    int count = j.Value;

                    // Rows past vectorInt.Count are skipped, so a count larger than the grid's
                    // current rows does not index out of range.
                    for (int index = 0; index < count; ++index)
                    {  
                        if (index < vectorInt.Count)
                        {
                            grdParamArray_GridData_ItemTemplate item1 = vectorInt[index] as grdParamArray_GridData_ItemTemplate;
                            if (item1 != null)
                            {
                                (item1.txtReal_MRVAL_LIST as CxvVariableData).UnsetReadOnly();
                                (item1.txtReal_MRVAL_LIST as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }

                    // Rows j to i-1 have no matching real entry, so their real cells become
                    // read-only and are marked not calculated.
                    for(int index = j.Value; index < i.Value; ++index)
                    {      
                        if (index < vectorInt.Count)
                        {
                            grdParamArray_GridData_ItemTemplate item1 = vectorInt[index] as grdParamArray_GridData_ItemTemplate;
                            if (item1 != null)
                            {
                                (item1.txtReal_MRVAL_LIST as CxvVariableData).IsReadOnly = true;
                                (item1.txtReal_MRVAL_LIST as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }       
                }
                else
                {

                    // Mirror case, where j is greater than or equal to i: the real grid is shown,
                    // and its integer column is unlocked on the first i rows.
                    ResolveUpdateParameter("ParamArrayIntVisible_Holdup", "0");
                    ResolveUpdateParameter("ParamArrayRealVisible_Holdup", "1");

                    // Uses the integer count this time, because that column belongs to
                    // HUIVAL_LIST.
                    int count = i.Value;

                    for (int index = 0; index < count; ++index)
                    {  
                        if (index < vectorReal.Count)
                        {
                            grdParamArray_GridData_ItemTemplate item1 = vectorReal[index] as grdParamArray_GridData_ItemTemplate;
                            if (item1 != null)
                            {
                                (item1.snpInteger_MIVAL_LIST as CxvVariableData).UnsetReadOnly();
                                (item1.snpInteger_MIVAL_LIST as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }

                    // Locks the integer cells on rows i to j-1; when i equals j, this loop does
                    // not run.
                    for(int index = i.Value; index < j.Value; ++index)
                    {      
                        if (index < vectorReal.Count)
                        {
                            grdParamArray_GridData_ItemTemplate item1 = vectorReal[index] as grdParamArray_GridData_ItemTemplate;
                            if (item1 != null)
                            {
                                (item1.snpInteger_MIVAL_LIST as CxvVariableData).IsReadOnly = true;
                                (item1.snpInteger_MIVAL_LIST as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }  
                }
            }


        }


        /// <summary>
        /// On the first update, it makes sure both lists have a child before the base update fills
        /// the grids.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (this.IsInitialUpdate)
            {
                // Reads each list's child_count attribute; a value that is missing or not
                // convertible becomes null.
                int? hu = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.HURVAL_LIST", "child_count"));
                int? hui = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.HUIVAL_LIST", "child_count"));
                // Seeds only when both counts are null or both are zero; a mix, such as 0 and
                // null, matches neither test, because a null count does not equal 0.
                if((!hu.HasValue && !hui.HasValue) || (hu == 0 && hui == 0))
                {
                    // Both lists get a child at index 0 together, so the two grids start with
                    // matching row counts.
                    AddChild("@main.Input.HURVAL_LIST", 0);
                    AddChild("@main.Input.HUIVAL_LIST", 0);
                }
            }
            base.OnUpdateData();
        }

        public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Integer cell of the row, bound to the HUIVAL_LIST entry at the row index;
            /// ChangeGridVisiblity toggles its read-only state in the real grid.
            /// </summary>
            public object snpInteger_MIVAL_LIST { get { return GetValue(snpInteger_MIVAL_LIST_Property); } }
            public static readonly CxvPropertyDeclaration snpInteger_MIVAL_LIST_Property = 
                CxvPropertyDeclaration.Register("snpInteger_MIVAL_LIST", typeof(MMRadfrac_RatSub_Holdup_ViewModel.grdParamArray_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.HUIVAL_LIST.@Row",
                    });

            /// <summary>
            /// Real cell of the row, bound to the HURVAL_LIST entry at the row index;
            /// ChangeGridVisiblity toggles its read-only state in the integer grid.
            /// </summary>
            public object txtReal_MRVAL_LIST { get { return GetValue(txtReal_MRVAL_LIST_Property); } }
            public static readonly CxvPropertyDeclaration txtReal_MRVAL_LIST_Property = 
                CxvPropertyDeclaration.Register("txtReal_MRVAL_LIST", typeof(MMRadfrac_RatSub_Holdup_ViewModel.grdParamArray_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.HURVAL_LIST.@Row",
                    });

            public grdParamArray_GridData_ItemTemplate()
            {
                // Every row item is created with NotifyUpdates turned off.
                NotifyUpdates = false;
            }
    
            /// <summary>
            /// Read-only row label taken from the Row parameter and passed through
            /// CxvIndexToRowConverter for display.
            /// </summary>
            public object txtRowNo_RowNo { get { return GetValue(txtRowNo_RowNo_Property); } }
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = 
                CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(MMRadfrac_RatSub_Holdup_ViewModel.grdParamArray_GridData_ItemTemplate), 
                    new CxvParameterProperty 
                    { 
                        Parameter = "Row", 
                        IsReadOnly = true, 
                        Converter = typeof(BelneLia.CydaRa.CxsViewModel.Converters.CxvIndexToRowConverter),
                    });
        }
    }
}
