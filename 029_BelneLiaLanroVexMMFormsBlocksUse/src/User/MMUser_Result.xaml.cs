/*
 * Drives a result tab that shows one of two grids over the same rows: one indexed by the entries
 * of @main.Output.VARID, the other by @main.Output.VAR_VAL, and both built from the same row
 * template that holds a cell for each list. Which grid is visible is set through the
 * ParamArrayIntVisible and ParamArrayRealVisible parameters. On the first update the choice comes
 * from the two lists' child counts. Later it comes from the NINT and NREAL input values whenever
 * either changes. That later path also sets, row by row, whether the other list's cell in the
 * visible grid is editable.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa;


namespace BelneLia.LanroVex.MMForms.Blocks.User.User
{
	/// <summary>
	/// MMUser_Result.xaml の相互作用ロジック
	/// </summary>
	[ProgId("MMUser.MMUser_Result")]
    public partial class MMUser_Result : MMTabTemplate
    {
        public MMUser_Result()
        {
            // The template names its view model type before InitializeComponent loads the XAML.
            ViewModelType = typeof(MMUser_Result_ViewModel);
            this.InitializeComponent();
        }
   }


	/// <summary>
	///  View Model for MMUser_Result_Summar
	/// </summary>
	public partial  class MMUser_Result_Summar_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Assigns the four static readonly declaration fields below. All four are registered
		/// against this view model type.
		/// </summary>
		static MMUser_Result_Summar_ViewModel()
		{
			 // Exposes the NINT input value. A change to its Value sub-property is what re-runs
			 // ChangeGridVisiblity.
			 spnNint_NINT_Property =  CxvPropertyDeclaration.Register("spnNint_NINT", typeof(MMUser_Result_Summar_ViewModel),new  CxvVariableProperty ()
			{		
				DataPath = @"@main.Input.NINT"
				
			} );
			
			
			 spnNreal_NREAL_Property =  CxvPropertyDeclaration.Register("spnNreal_NREAL", typeof(MMUser_Result_Summar_ViewModel),new  CxvVariableProperty ()
			{		
				DataPath = @"@main.Input.NREAL"
				
			} );
			
			
			// Makes one row per child of @main.Output.VARID, with the row index named "Row". The
			// grid is shown or hidden by the ParamArrayIntVisible parameter.
			grdParamArray_Int_GridData_Property =  CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMUser_Result_Summar_ViewModel),new  CxvVectorProperty 
			{ IndexBasis =  new CxvChildCountIndexBasis ()
            {	Name = @"Row",
					 DataPath = @"@main.Output.VARID", UseChildId = true, ProxyRow = false
            } , 	IsVisibleCondition = new CxvLogicalTest ()
				{
					Parameter = @"ParamArrayIntVisible"
					
				}
				,
			    ItemType = typeof(grdParamArray_GridData_ItemTemplate)
			 } );
			
			
			// Same row template as the integer grid, but the rows follow the children of
			// @main.Output.VAR_VAL and visibility follows ParamArrayRealVisible.
			grdParamArray_Real_GridData_Property =  CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMUser_Result_Summar_ViewModel),new  CxvVectorProperty 
			{ IndexBasis =  new CxvChildCountIndexBasis ()
            {	Name = @"Row",
					 DataPath = @"@main.Output.VAR_VAL", UseChildId = true, ProxyRow = false
            } , 	IsVisibleCondition = new CxvLogicalTest ()
				{
					Parameter = @"ParamArrayRealVisible"
					
				}
				,
			    ItemType = typeof(grdParamArray_GridData_ItemTemplate)
			 } );
			 
			
		}
		
		public static readonly CxvPropertyDeclaration spnNint_NINT_Property;
		
		
		/// <summary>
		/// Returned as object. ChangeGridVisiblity casts it to CxvVariableData to read Value.
		/// </summary>
		public object spnNint_NINT 
		{
			get { return GetValue(spnNint_NINT_Property);}
		}
		
		public static readonly CxvPropertyDeclaration spnNreal_NREAL_Property;
		
		
		public object spnNreal_NREAL 
		{
			get { return GetValue(spnNreal_NREAL_Property);}
		}
		
		public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property;
		
		
		/// <summary>
		/// ChangeGridVisiblity reads this as CxvVectorPropertyData to index rows and read Count.
		/// </summary>
		public object grdParamArray_Int_GridData 
		{
			get { return GetValue(grdParamArray_Int_GridData_Property);}
		}
		
		public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property;
		
		
		public object grdParamArray_Real_GridData 
		{
			get { return GetValue(grdParamArray_Real_GridData_Property);}
		}
		 

    /// <summary>
    /// Only on the initial update, picks the visible grid from how many entries each output list
    /// holds. Both parameters are resolved before the base update runs.
    /// </summary>
    protected override void OnUpdateData()
    {
        if (IsInitialUpdate)
        {
            // Reads the child_count of each output list. For example, VARID with 4 children and
            // VAR_VAL with 2 gives varidCount 4 and varValCount 2.
            int varidCount = ((int)CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.VARID", "child_count")));
            int varValCount = ((int)CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.VAR_VAL", "child_count")));
            // A tie, including 0 and 0, shows the integer grid and hides the real grid.
            if (varidCount >= varValCount)
            {
                ResolveUpdateParameter("ParamArrayIntVisible", "1");
                ResolveUpdateParameter("ParamArrayRealVisible", "0");
            }
            else
            {
                ResolveUpdateParameter("ParamArrayIntVisible", "0");
                ResolveUpdateParameter("ParamArrayRealVisible", "1");
            }
        }
        
        base.OnUpdateData();
    }

    /// <summary>
    /// Reacts only when the Value of NINT or NREAL changes. Every change, matching or not, is still
    /// passed to the base class.
    /// </summary>
    protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
    {
        if (pd.Name == "spnNint_NINT" || pd.Name == "spnNreal_NREAL")
        {
            if("Value" == subPropertyName)
            {
                ChangeGridVisiblity();
            }
        }
        
        base.OnSubPropertyDataChanged(pd, subPropertyName);
    }

    /// <summary>
    /// Compares NINT with NREAL, shows the grid for the larger one, and in that grid sets which
    /// rows allow the other list's cell to be edited.
    /// </summary>
    private void ChangeGridVisiblity()
    {
        int? nint = CxsConverter.ValueToInt32(((CxvVariableData)spnNint_NINT).Value);
        int? nreal = CxsConverter.ValueToInt32(((CxvVariableData)spnNreal_NREAL).Value);
        CxvVectorPropertyData paramArray_IntData = grdParamArray_Int_GridData as CxvVectorPropertyData;
        CxvVectorPropertyData paramArray_RealData = grdParamArray_Real_GridData as CxvVectorPropertyData;

        // If either value is missing or does not convert to an int, nothing is changed and both
        // parameters keep their last values.
        if (nint != null && nreal != null)
        {
            // For example, NINT 5 and NREAL 3 shows the integer grid. Rows 0–2 get an editable
            // real cell, and rows 3–4 get a read-only real cell with IsCalculated false. Equal
            // values also take this branch.
            if (nint.Value >= nreal.Value)
            {
                ResolveUpdateParameter("ParamArrayIntVisible", "1");
                ResolveUpdateParameter("ParamArrayRealVisible", "0");
                // Rows below NREAL have an actual real value, so the read-only flag is removed and
                // IsCalculated is cleared to null.
                for (int i = 0; i < ((int)nreal); i++)
                {
                    // Skips indices past the grid's current row count, so a value larger than the
                    // list never indexes out of range.
                    if (i < paramArray_IntData.Count)
                    {
                        grdParamArray_GridData_ItemTemplate varValue = paramArray_IntData[i] as grdParamArray_GridData_ItemTemplate;
                        if (varValue != null)
                        {
                            (varValue.txtReal_rvaluelist as CxvVariableData).UnsetReadOnly();
                            (varValue.txtReal_rvaluelist as CxvVariableData).IsCalculated = null;
                        }
                    }
                }
                // Rows from NREAL up to NINT have no real value. Their real cell is locked and
                // marked as not calculated. The loop runs zero times when the two values are
                // equal.
                for (int i = ((int)nreal); i < ((int)nint); i++)
                {
                    if (i < paramArray_IntData.Count)
                    {
                        grdParamArray_GridData_ItemTemplate varValue = paramArray_IntData[i] as grdParamArray_GridData_ItemTemplate;
                        if (varValue != null)
                        {
                            (varValue.txtReal_rvaluelist as CxvVariableData).IsReadOnly = true;
                            (varValue.txtReal_rvaluelist as CxvVariableData).IsCalculated = false;
                        }
                    }
                }
                
            }
            else
            {
                // Mirror of the branch above with the roles swapped. The real grid is shown, and
                // its integer cells are unlocked for rows below NINT and locked from NINT up to
                // NREAL.
                ResolveUpdateParameter("ParamArrayIntVisible", "0");
                ResolveUpdateParameter("ParamArrayRealVisible", "1");
                for (int i = 0; i < ((int)nint); i++)
                {
                    if (i < paramArray_RealData.Count)
                    {
                        grdParamArray_GridData_ItemTemplate varValue = paramArray_RealData[i] as grdParamArray_GridData_ItemTemplate;
                        if (varValue != null)
                        {
                            (varValue.txtInteger_valuelist as CxvVariableData).UnsetReadOnly();
                            (varValue.txtInteger_valuelist as CxvVariableData).IsCalculated = null;
                        }
                    }
                }
                for (int i = ((int)nint); i < ((int)nreal); i++)
                {
                    if (i < paramArray_RealData.Count)
                    {
                        grdParamArray_GridData_ItemTemplate varValue = paramArray_RealData[i] as grdParamArray_GridData_ItemTemplate;
                        if (varValue != null)
                        {
                            (varValue.txtInteger_valuelist as CxvVariableData).IsReadOnly = true;
                            (varValue.txtInteger_valuelist as CxvVariableData).IsCalculated = false;
                        }
                    }
                }
                
            }
        }
    }
	
	public class grdParamArray_GridData_ItemTemplate : MMViewModel
	{
		public grdParamArray_GridData_ItemTemplate()
		{
			// Turns update notification off for each row instance.
			NotifyUpdates = false;
		}

		/// <summary>
		/// Shows the current "Row" index as a read-only, calculated row number.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate), new CxvParameterProperty
			{
			   Parameter = "Row" , IsReadOnly = true ,IsCalculated = true}		);
		
		
		public object txtRowNo_RowNo 
		{
			get { return GetValue(txtRowNo_RowNo_Property); }
		}
		
		public static readonly CxvPropertyDeclaration txtInteger_valuelist_Property = CxvPropertyDeclaration.Register("txtInteger_valuelist", typeof(grdParamArray_GridData_ItemTemplate),new CxvVariableProperty(){ DataPath = @"@main.Output.VARID.@row"});
		public object txtInteger_valuelist 
		{
			get { return GetValue(txtInteger_valuelist_Property);}
		}
		
		public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property = CxvPropertyDeclaration.Register("txtReal_rvaluelist", typeof(grdParamArray_GridData_ItemTemplate),new CxvVariableProperty(){ DataPath = @"@main.Output.VAR_VAL.@row"});
		public object txtReal_rvaluelist 
		{
			get { return GetValue(txtReal_rvaluelist_Property);}
		}
	}
	}
	
	
    /// <summary>
	/// MMUser_Result_Summar.xaml の相互作用ロジック
	/// </summary>
	[ProgId("MMUser.MMUser_Result_Summar")]
	public partial class MMUser_Result_Summar : MMTabPage
	{
        public MMUser_Result_Summar()
		{
			// Links this page to the view model above, which handles grid choice and row locking.
			ViewModelType = typeof(MMUser_Result_Summar_ViewModel);
			this.InitializeComponent();
		}
   
    }
}
