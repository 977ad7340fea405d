/*
 * Binds the holdup subroutine tab to the data model. Group-box enable states follow flags under
 * the CC Nodes path. Spinners and a list box read and write input counts and the HOLDUP value. Two
 * grids show the HIVALUE_LIST and HRVALUE_LIST parameter arrays, with one row item per child, and
 * each row item carries an integer cell, a real cell and a row number. When the NINT or NREAL
 * spinner value changes, ChangeGridVisiblity compares the two counts, shows only the grid for the
 * larger list through the ParamArrayIntVisible and ParamArrayRealVisible parameters, and locks the
 * shorter list's cells in rows past its count.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    using System;
    using System.Linq;

    using BelneLia.LanroVex.MMControls;

    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.CydaRa.CxsViewModel.Converters;

  
    public class MMPipeline_Subro_Holdup_ViewModel : MMTabPageViewModel
    {

        #region  Property Declarations

        /// <summary>
        /// Each group box is enabled by a logical test on a CC Nodes flag; frame 1 follows HNAME,
        /// while frames 2, 4 and 5 all follow HSUBR.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMPipeline_Subro_Holdup_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.HNAME"} });        
        public static readonly CxvPropertyDeclaration MMFrame5_state_Property = CxvPropertyDeclaration.Register("MMFrame5_state", typeof(MMPipeline_Subro_Holdup_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.HSUBR"} });        
        /// <summary>
        /// The two spinners below hold the real and integer parameter counts; changes to their
        /// Value drive ChangeGridVisiblity through OnSubPropertyDataChanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNreal_NREAL_Property = CxvPropertyDeclaration.Register("spnNreal_NREAL", typeof(MMPipeline_Subro_Holdup_ViewModel), new CxvVariableProperty {DataPath = @"@main.Input.NREALH"});        
        public static readonly CxvPropertyDeclaration spnNint_NINT_Property = CxvPropertyDeclaration.Register("spnNint_NINT", typeof(MMPipeline_Subro_Holdup_ViewModel), new CxvVariableProperty {DataPath = @"@main.Input.NINTH"});        
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMPipeline_Subro_Holdup_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.HSUBR"} });        
        public static readonly CxvPropertyDeclaration spnNiWork_NIWORK_Property = CxvPropertyDeclaration.Register("spnNiWork_NIWORK", typeof(MMPipeline_Subro_Holdup_ViewModel), new CxvVariableProperty {DataPath = @"@main.Input.NIWORKH"});        
        public static readonly CxvPropertyDeclaration spnNWork_NWORK_Property = CxvPropertyDeclaration.Register("spnNWork_NWORK", typeof(MMPipeline_Subro_Holdup_ViewModel), new CxvVariableProperty {DataPath = @"@main.Input.NRWORKH"});        
        /// <summary>
        /// The HOLDUP value is displayed in lower case.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSubModel_USRMODEL_Property = CxvPropertyDeclaration.Register("lbtuSubModel_USRMODEL", typeof(MMPipeline_Subro_Holdup_ViewModel), new CxvVariableProperty {DataPath = @"@main.Input.HOLDUP",DisplayedCase=CxsDisplayedCase.Lower});        
        public static readonly CxvPropertyDeclaration MMFrame4_state_Property = CxvPropertyDeclaration.Register("MMFrame4_state", typeof(MMPipeline_Subro_Holdup_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest {DataPath = @"@main.CC Nodes.HSUBR"} });
        /// <summary>
        /// Both grids use the same row template; each grid's row count comes from the child count
        /// of its own list, and rows are indexed by child id.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMPipeline_Subro_Holdup_ViewModel), new CxvVectorProperty {ItemType=typeof(grdParamArray_GridData_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis {Name = "Row", DataPath = @"@main.Input.HIVALUE_LIST", UseChildId = true, ProxyRow = false}});
        public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMPipeline_Subro_Holdup_ViewModel), new CxvVectorProperty {ItemType=typeof(grdParamArray_GridData_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis {Name = "Row", DataPath = @"@main.Input.HRVALUE_LIST", UseChildId = true, ProxyRow = false}});
        /// <summary>
        /// Each grid is visible only while its parameter equals "1"; ChangeGridVisiblity sets the
        /// two parameters to opposite values, so only one grid shows at a time.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMPipeline_Subro_Holdup_ViewModel), new CxvLogicalProperty {Tests = { new CxvLogicalTest {Parameter = "ParamArrayIntVisible", Operator = CxvLogicalOperator.Equal, Value = "1"}}, Value = true});        
        public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMPipeline_Subro_Holdup_ViewModel), new CxvLogicalProperty {Tests = { new CxvLogicalTest {Parameter = "ParamArrayRealVisible", Operator = CxvLogicalOperator.Equal, Value = "1"}}, Value = true});        
      
        #endregion //Property Declarations

        /// <summary>
        /// Read-only wrappers that return the current data for each declared property;
        /// ChangeGridVisiblity casts these to CxvVariableData or CxvVectorPropertyData.
        /// </summary>
        public object MMFrame1_state { get { return GetValue(MMFrame1_state_Property); } }
        public object MMFrame5_state { get { return GetValue(MMFrame5_state_Property); } }
        public object spnNreal_NREAL { get { return GetValue(spnNreal_NREAL_Property); } }
        public object spnNint_NINT { get { return GetValue(spnNint_NINT_Property); } }
        public object MMFrame2_state { get { return GetValue(MMFrame2_state_Property); } }
        public object spnNiWork_NIWORK { get { return GetValue(spnNiWork_NIWORK_Property); } }
        public object spnNWork_NWORK { get { return GetValue(spnNWork_NWORK_Property); } }
        public object lbtuSubModel_USRMODEL { get { return GetValue(lbtuSubModel_USRMODEL_Property); } }
        public object MMFrame4_state { get { return GetValue(MMFrame4_state_Property); } }
        public object grdParamArray_Int_GridData { get { return GetValue(grdParamArray_Int_GridData_Property); } }
        public object grdParamArray_Real_GridData { get { return GetValue(grdParamArray_Real_GridData_Property); } }
        public object grdParamArray_Int_Visible { get { return GetValue(grdParamArray_Int_Visible_Property); } }
        public object grdParamArray_Real_Visible { get { return GetValue(grdParamArray_Real_Visible_Property); } }

        /// <summary>
        /// Hooks sub-property changes so that editing either count re-evaluates which grid is shown
        /// and which cells are locked.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if ((pd.Name == "spnNint_NINT") ||
                (pd.Name == "spnNreal_NREAL"))
            {
                // Other sub-property changes of these spinners skip the grid update.
                if (subPropertyName == "Value")
                {
                    ChangeGridVisiblity();
                }
            }
                
            // The base handler runs for every change, after any grid update, so its normal
            // processing is kept.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Picks the grid for the longer list and, within it, keeps cells editable only in rows
        /// where the other list also has an entry.
        /// </summary>
        private void ChangeGridVisiblity()
        {

            // Both counts are converted to nullable ints; if either is null, nothing below runs
            // and both grids keep their previous visibility and cell states.
            int? iValue = CxsConverter.ValueToInt32(((CxvVariableData)this.spnNint_NINT).Value); 
            int? rValue = CxsConverter.ValueToInt32(((CxvVariableData)this.spnNreal_NREAL).Value);

            CxvVectorPropertyData vectorInt = this.grdParamArray_Int_GridData as CxvVectorPropertyData;
            CxvVectorPropertyData vectorReal = this.grdParamArray_Real_GridData as CxvVectorPropertyData;

            if (iValue != null && rValue != null && iValue.HasValue && rValue.HasValue)
            {
                // Equal counts take this branch, so the integer grid is shown and the second loop
                // does nothing. Example: NINT 5 and NREAL 2 show the integer grid, leave the real
                // cells of rows 0 and 1 editable, and lock those of rows 2 to 4.
                if (iValue.Value >= rValue.Value)
                {
                    ResolveUpdateParameter("ParamArrayIntVisible", "1");
                    ResolveUpdateParameter("ParamArrayRealVisible", "0");
                    // Rows within the real count get an editable real cell, with IsCalculated
                    // cleared to null.
                    for (int i = 0; i < rValue.Value; i++)
                    {
                        // The counts can exceed the number of rows the grid currently holds;
                        // missing rows are skipped rather than indexed.
                        if (i >= vectorInt.Count)
                        {
                            continue;
                        }
                        grdParamArray_GridData_ItemTemplate template = vectorInt[i] as grdParamArray_GridData_ItemTemplate;
                        if (template != null)
                        {
                            (template.txtReal_rvaluelist as CxvVariableData).UnsetReadOnly();
                            (template.txtReal_rvaluelist as CxvVariableData).IsCalculated = null;
                        }
                    }
                    // Rows past the real count have no real entry, so their real cell is made
                    // read-only and marked not calculated.
                    for (int j = rValue.Value; j < iValue.Value; j++)
                    {
                        if (j >= vectorInt.Count)
                        {
                            continue;
                        }
                        grdParamArray_GridData_ItemTemplate template = vectorInt[j] as grdParamArray_GridData_ItemTemplate;
                        if (template != null)
                        {
                            (template.txtReal_rvaluelist as CxvVariableData).IsReadOnly = true;
                            (template.txtReal_rvaluelist as CxvVariableData).IsCalculated = false;
                        }
                    }
                }
                else
                {
                    // Mirror case with more real entries: the real grid is shown, and integer
                    // cells are unlocked or locked by the integer count. Example: NINT 1 and NREAL
                    // 3 unlock row 0 and lock rows 1 and 2.
                    ResolveUpdateParameter("ParamArrayIntVisible", "0");
                    ResolveUpdateParameter("ParamArrayRealVisible", "1");
                    for (int i = 0; i < iValue.Value; i++)
                    {
                        if (i >= vectorReal.Count)
                        {
                            continue;
                        }
                        grdParamArray_GridData_ItemTemplate template = vectorReal[i] as grdParamArray_GridData_ItemTemplate;
                        if (template != null)
                        {
                            (template.snpInteger_valuelist as CxvVariableData).UnsetReadOnly();
                            (template.snpInteger_valuelist as CxvVariableData).IsCalculated = null;
                        }
                    }
                    for (int j = iValue.Value; j < rValue.Value; j++)
                    {
                        // Same guard as above against counts larger than the real grid's row
                        // count.
                        if (j >= vectorReal.Count)
                        {
                            continue;
                        }
                        grdParamArray_GridData_ItemTemplate template = vectorReal[j] as grdParamArray_GridData_ItemTemplate;
                        if (template != null)
                        {
                            (template.snpInteger_valuelist as CxvVariableData).IsReadOnly = true;
                            (template.snpInteger_valuelist as CxvVariableData).IsCalculated = false;
                        }
                    }
                }
            }

        }

        public class grdParamArray_GridData_ItemTemplate :  MMViewModel
        {
            /// <summary>
            /// Value cells start with IsCalculated false; ChangeGridVisiblity later sets it to null
            /// for the rows it unlocks.
            /// </summary>
            public static readonly CxvPropertyDeclaration snpInteger_valuelist_Property = CxvPropertyDeclaration.Register("snpInteger_valuelist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Input.HIVALUE_LIST.@row",IsCalculated=false});
            public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property = CxvPropertyDeclaration.Register("txtReal_rvaluelist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Input.HRVALUE_LIST.@row",IsCalculated=false});
            /// <summary>
            /// The row number comes from the Row index parameter through CxvIndexToRowConverter and
            /// cannot be edited.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate), new CxvParameterProperty {Parameter = "Row", IsReadOnly = true, Converter = typeof(CxvIndexToRowConverter)});                
                       
            public grdParamArray_GridData_ItemTemplate()
            {
                // Update notification is switched off for each row item as it is built.
                this.NotifyUpdates = false;
            }
            public  object snpInteger_valuelist {get{return GetValue(snpInteger_valuelist_Property);}}
            public  object txtReal_rvaluelist {get{return GetValue(txtReal_rvaluelist_Property);}}
            public  object txtRowNo_RowNo {get{return GetValue(txtRowNo_RowNo_Property);}}
        }
    }
}
