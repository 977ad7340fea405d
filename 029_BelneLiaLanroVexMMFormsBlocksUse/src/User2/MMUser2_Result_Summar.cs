/*
 * Runs a result-summary tab page that shows one of three parameter grids (integer, real or
 * character) and controls which input-list cells in it can be edited. The static constructor
 * registers the properties. Spin boxes are bound to the input counts NINT, NREAL and NCHAR, and
 * each grid takes its row count from the child count of an output array. On the first data update,
 * the grid whose output array has the most children is shown. Later, a change to the NINT or NREAL
 * spin value makes ChangeGridVisiblity choose a grid from the input counts, and setGridVisibility
 * then locks or unlocks the other two list columns row by row.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User2
{
	/// <summary>
	/// Grid choice is carried by three parameters, ParamArrayIntVisible, ParamArrayRealVisible and
	/// ParamArrayCharVisible, each set to "1" or "0". The grid registrations test these parameters,
	/// and every place that switches grids sets all three together.
	/// </summary>
	public class MMUser2_Result_Summar_ViewModel : MMTabPageViewModel
	{
		static MMUser2_Result_Summar_ViewModel()
		{
			
			spnNint_NINT_Property = CxvPropertyDeclaration.Register("spnNint_NINT", typeof(MMUser2_Result_Summar_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.NINT" });
			spnNreal_NREAL_Property = CxvPropertyDeclaration.Register("spnNreal_NREAL", typeof(MMUser2_Result_Summar_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.NREAL" });
			// Each grid gets one row per child of its output array, using child ids as row indexes
			// and no proxy row, and it exposes the row index to its item template as the parameter
			// Row. A grid is shown only while its own visibility parameter tests as set.
			grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMUser2_Result_Summar_ViewModel), new CxvVectorProperty { ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{ DataPath = "@main.Output.VARID", UseChildId = true, ProxyRow = false, Name = "Row" },IsVisibleCondition = new CxvLogicalTest { Parameter = "ParamArrayIntVisible" } });
			grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMUser2_Result_Summar_ViewModel), new CxvVectorProperty { ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{ DataPath = "@main.Output.VAR_VAL", UseChildId = true, ProxyRow = false, Name = "Row" },IsVisibleCondition = new CxvLogicalTest { Parameter = "ParamArrayRealVisible" } });
			grdParamArray_Char_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Char_GridData", typeof(MMUser2_Result_Summar_ViewModel), new CxvVectorProperty { ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{ DataPath = "@main.Output.VAL_STRING", UseChildId = true, ProxyRow = false, Name = "Row" },IsVisibleCondition = new CxvLogicalTest { Parameter = "ParamArrayCharVisible" } });
			// NCHAR is read only through this property, inside ChangeGridVisiblity.
			MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(MMUser2_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NCHAR" });
			MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof(MMUser2_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NREAL" });
			MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMUser2_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NINT" });

		}
		public MMUser2_Result_Summar_ViewModel()
          : base()
		{
		}
		
		/// <summary>
		/// Each static declaration pairs with a read-only accessor that returns the bound data
		/// object. Callers cast that object to CxvVariableData or CxvVectorPropertyData to reach
		/// its value or its rows.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnNint_NINT_Property;
		public object spnNint_NINT { get { return GetValue(spnNint_NINT_Property); }}
		public static readonly CxvPropertyDeclaration spnNreal_NREAL_Property;
		public object spnNreal_NREAL { get { return GetValue(spnNreal_NREAL_Property); }}
		public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property;
		public object grdParamArray_Int_GridData { get { return GetValue(grdParamArray_Int_GridData_Property); }}
		public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property;
		public object grdParamArray_Real_GridData { get { return GetValue(grdParamArray_Real_GridData_Property); }}
		public static readonly CxvPropertyDeclaration grdParamArray_Char_GridData_Property;
		public object grdParamArray_Char_GridData { get { return GetValue(grdParamArray_Char_GridData_Property); }}
		public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property;
		public object MMSpinBox3_var1 { get { return GetValue(MMSpinBox3_var1_Property); }}
		public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property;
		public object MMSpinBox2_var1 { get { return GetValue(MMSpinBox2_var1_Property); }}
		public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property;
		public object MMSpinBox1_var1 { get { return GetValue(MMSpinBox1_var1_Property); }}
		
		public class grdParamArray_GridData_ItemTemplate : MMViewModel
		{
			public grdParamArray_GridData_ItemTemplate()
                     : base()
			{
				NotifyUpdates = false;
			}
			public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate), new CxvParameterProperty {Parameter = "Row", IsReadOnly = true, IsCalculated = true });
			public object txtRowNo_RowNo { get { return GetValue(txtRowNo_RowNo_Property); }}
			/// <summary>
			/// String cells are displayed in the case the user entered.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_valstring_Property = CxvPropertyDeclaration.Register("MMTextBox1_valstring", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Output.VAL_STRING.@row", DisplayedCase = CxsDisplayedCase.AsEntered });
			public object MMTextBox1_valstring { get { return GetValue(MMTextBox1_valstring_Property); }}
			public static readonly CxvPropertyDeclaration txtInteger_varid_Property = CxvPropertyDeclaration.Register("txtInteger_varid", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Output.VARID.@row"});
			public object txtInteger_varid { get { return GetValue(txtInteger_varid_Property); }}
			public static readonly CxvPropertyDeclaration txtReal_varval_Property = CxvPropertyDeclaration.Register("txtReal_varval", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Output.VAR_VAL.@row"});
			public object txtReal_varval { get { return GetValue(txtReal_varval_Property); }}
			public static readonly CxvPropertyDeclaration txtInteger_valuelist_Property = CxvPropertyDeclaration.Register("txtInteger_valuelist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Input.VALUE_LIST.@row"});
			public object txtInteger_valuelist { get { return GetValue(txtInteger_valuelist_Property); }}
			public static readonly CxvPropertyDeclaration txtChar_charlist_Property = CxvPropertyDeclaration.Register("txtChar_charlist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Input.CHAR_LIST.@row", DisplayedCase = CxsDisplayedCase.AsEntered });
			public object txtChar_charlist { get { return GetValue(txtChar_charlist_Property); }}
			public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property = CxvPropertyDeclaration.Register("txtReal_rvaluelist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Input.RVALUE_LIST.@row"});
			public object txtReal_rvaluelist { get { return GetValue(txtReal_rvaluelist_Property); }}
		}
		/// <summary>
		/// Only the first update chooses the grid from the output child counts; later updates go
		/// straight to the base call. A tie goes to the earlier test. For example, counts 3, 5, 5
		/// fail the integer test because 3 &lt; 5 and pass the real test, so the real grid is
		/// shown, while three equal counts show the integer grid.
		/// </summary>
		protected override void OnUpdateData()
		{
			if(IsInitialUpdate)
			{
			    int Nint = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.VARID", "child_count")).Value;
			    int Nreal = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.VAR_VAL", "child_count")).Value;
			    int Nchar = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.VAL_STRING", "child_count")).Value;
			
			    if (Nint >= Nreal && Nint >= Nchar)
			    {
			        ResolveUpdateParameter("ParamArrayIntVisible", "1");
			        ResolveUpdateParameter("ParamArrayRealVisible", "0");
			        ResolveUpdateParameter("ParamArrayCharVisible", "0");
			    }
			    else if (Nreal >= Nint && Nreal >= Nchar)
			    {
			        ResolveUpdateParameter("ParamArrayIntVisible", "0");
			        ResolveUpdateParameter("ParamArrayRealVisible", "1");
			        ResolveUpdateParameter("ParamArrayCharVisible", "0");
			    }
			    else
			    {
			        ResolveUpdateParameter("ParamArrayIntVisible", "0");
			        ResolveUpdateParameter("ParamArrayRealVisible", "0");
			        ResolveUpdateParameter("ParamArrayCharVisible", "1");
			    }
		    }
			
		    base.OnUpdateData();
		}
		
		/// <summary>
		/// The grid choice is recomputed only when the Value sub-property of the NINT or NREAL spin
		/// property changes. Every notification, matching or not, is passed on to the base
		/// implementation afterwards.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
		    // 局部更新
		   if( pd.Name == "spnNint_NINT" || pd.Name == "spnNreal_NREAL" ){
		       if( subPropertyName == "Value" ){
		       ChangeGridVisiblity();
		       }
		     
		   }
		   	
		    base.OnSubPropertyDataChanged(pd,  subPropertyName);
		}
		
		/// <summary>
		/// Reads the three input counts, shows the grid for the largest one, and in that grid calls
		/// setGridVisibility once for each of the two other list columns. Example: NINT 5, NREAL 3,
		/// NCHAR 2 gives case 1, so the integer grid is shown. RVALUE_LIST cells are then editable
		/// in rows 0–2 and locked in rows 3–4, and CHAR_LIST cells are editable in rows 0–1 and
		/// locked in rows 2–4.
		/// </summary>
		private void ChangeGridVisiblity()
		{
		        int? Nint = CxsConverter.ValueToInt32(((CxvVariableData)MMSpinBox1_var1).Value);
		        int? Nreal = CxsConverter.ValueToInt32(((CxvVariableData)MMSpinBox2_var1).Value);
		        int? Nchar = CxsConverter.ValueToInt32(((CxvVariableData)MMSpinBox3_var1).Value);
		        CxvVectorPropertyData grdVar = grdParamArray_Int_GridData as CxvVectorPropertyData;
		        CxvVectorPropertyData grdVar1 = grdParamArray_Real_GridData as CxvVectorPropertyData;
		        CxvVectorPropertyData grdVar2 = grdParamArray_Char_GridData as CxvVectorPropertyData;
		
		        // If any count converts to null, visibility and cell states are left as they were.
		        if (Nint != null && Nreal != null && Nchar != null && Nint != null && Nreal != null && Nchar != null)
		        {
		            // Each visible grid has a pair of cases. Every setGridVisibility call changes
		            // only the column named by its flag, so the two call orders within a pair
		            // leave the same cell states.
		            switch (Judgement(Nint, Nreal, Nchar))
		            {
		                case 1:
		                    ResolveUpdateParameter("ParamArrayIntVisible", "1");
		                    ResolveUpdateParameter("ParamArrayRealVisible", "0");
		                    ResolveUpdateParameter("ParamArrayCharVisible", "0");
		                    setGridVisibility(Nint, Nreal, grdVar, 2);
		                    setGridVisibility(Nint, Nchar, grdVar, 3);
		                    break;
		                case 2:
		                    ResolveUpdateParameter("ParamArrayIntVisible", "1");
		                    ResolveUpdateParameter("ParamArrayRealVisible", "0");
		                    ResolveUpdateParameter("ParamArrayCharVisible", "0");
		                    setGridVisibility(Nint, Nchar, grdVar, 3);
		                    setGridVisibility(Nint, Nreal, grdVar, 2);
		                    break;
		                case 3:
		                    ResolveUpdateParameter("ParamArrayIntVisible", "0");
		                    ResolveUpdateParameter("ParamArrayRealVisible", "1");
		                    ResolveUpdateParameter("ParamArrayCharVisible", "0");
		                    setGridVisibility(Nreal, Nint, grdVar1, 1);
		                    setGridVisibility(Nreal, Nchar, grdVar1, 3);
		                    break;
		                case 4:
		                    ResolveUpdateParameter("ParamArrayIntVisible", "0");
		                    ResolveUpdateParameter("ParamArrayRealVisible", "1");
		                    ResolveUpdateParameter("ParamArrayCharVisible", "0");
		                    setGridVisibility(Nreal, Nchar, grdVar1, 3);
		                    setGridVisibility(Nreal, Nint, grdVar1, 1);
		                    break;
		                case 5:
		                    ResolveUpdateParameter("ParamArrayIntVisible", "0");
		                    ResolveUpdateParameter("ParamArrayRealVisible", "0");
		                    ResolveUpdateParameter("ParamArrayCharVisible", "1");
		                    setGridVisibility(Nchar, Nint, grdVar2, 1);
		                    setGridVisibility(Nchar, Nreal, grdVar2, 2);
		                    break;
		                case 6:
		                    ResolveUpdateParameter("ParamArrayIntVisible", "0");
		                    ResolveUpdateParameter("ParamArrayRealVisible", "0");
		                    ResolveUpdateParameter("ParamArrayCharVisible", "1");
		                    setGridVisibility(Nchar, Nreal, grdVar2, 2);
		                    setGridVisibility(Nchar, Nint, grdVar2, 1);
		                    break;
		                default:
		                    break;
		            }
		        }
		}
		/// <summary>
		/// Returns which count is largest and how the other two rank: 1 is int &gt; real &gt; char,
		/// 2 is int &gt; char &gt; real, 3 is real &gt; int &gt; char, 4 is real &gt; char &gt;
		/// int, 5 is char &gt; real &gt; int, and 6 is char &gt; int &gt; real, where each &gt;
		/// also allows equality. The first test that passes wins, so equal counts give 1, and NINT
		/// 2, NREAL 5, NCHAR 5 gives 4. Any three non-null counts pass one test. 0 comes only from
		/// a null operand, because lifted comparisons with null are false.
		/// </summary>
		private int Judgement(int? Nint, int? Nreal, int? Nchar)
		{
		    if (Nint >= Nreal && Nint >= Nchar && Nreal >= Nchar)
		    {
		        return 1;
		    }
		    else if (Nint >= Nreal && Nint >= Nchar && Nchar >= Nreal)
		    {
		        return 2;
		    }
		    else if (Nreal >= Nint && Nreal >= Nchar && Nint >= Nchar)
		    {
		        return 3;
		    }
		    else if (Nreal >= Nint && Nreal >= Nchar && Nchar >= Nint)
		    {
		        return 4;
		    }
		    else if (Nchar >= Nint && Nchar >= Nreal && Nreal >= Nint)
		    {
		        return 5;
		    }
		    else if (Nchar >= Nint && Nchar >= Nreal && Nint >= Nreal)
		    {
		        return 6;
		    }
		    return 0;
		}
		/// <summary>
		/// Ngvar is the count for the visible grid, and Nlvar is the count for the column being
		/// adjusted (flag 1 VALUE_LIST, 2 RVALUE_LIST, 3 CHAR_LIST). The first loop makes that
		/// column editable in rows 0 to Ngvar-1, and the second loop relocks rows Nlvar to Ngvar-1.
		/// Example: Ngvar 4 and Nlvar 1 leave row 0 editable and rows 1–3 read-only. Callers pass
		/// the largest count as Ngvar, so Nlvar never exceeds it.
		/// </summary>
		private void setGridVisibility(int? Ngvar, int? Nlvar, CxvVectorPropertyData grdVar,int flag)
		{
		            for (int i = 0; i < Ngvar; i++)
		            {
		                // A grid's row count comes from an output array rather than from these
		                // input counts, so rows at or beyond grdVar.Count are skipped.
		                if (i < grdVar.Count)
		                {
		                    grdParamArray_GridData_ItemTemplate item = grdVar[i] as grdParamArray_GridData_ItemTemplate;
		                    if (item != null)
		                    {
		                        switch (flag)
		                        {
                                    // Unlocking clears read-only and sets IsCalculated to null.
                                    case 1:
                                         (item.txtInteger_valuelist as CxvVariableData).UnsetReadOnly();
									     (item.txtInteger_valuelist as CxvVariableData).IsCalculated = null;
                                        break;
									 case 2:
									     (item.txtReal_rvaluelist as CxvVariableData).UnsetReadOnly();
									     (item.txtReal_rvaluelist as CxvVariableData).IsCalculated = null;
										break;
									 case 3:
									     (item.txtChar_charlist as CxvVariableData).UnsetReadOnly();
									     (item.txtChar_charlist as CxvVariableData).IsCalculated = null;
											break;
								     default:
									 break;
		                         }
		                    }
		                }
		            }
		
		            // The cast needs a non-null Nlvar, which ChangeGridVisiblity guarantees by
		            // calling only after its null checks.
		            for (int j = (int)Nlvar; j < Ngvar; j++)
		            {
		                if (j < grdVar.Count)
		                {
		                    grdParamArray_GridData_ItemTemplate item = grdVar[j] as grdParamArray_GridData_ItemTemplate;
		                    if (item != null)
		                    {
		                        switch (flag)
		                        {
                                    // Locking sets IsReadOnly to true and IsCalculated to false,
                                    // in contrast to the null that the unlock loop sets.
                                    case 1:
                                         (item.txtInteger_valuelist as CxvVariableData).IsReadOnly = true;
									     (item.txtInteger_valuelist as CxvVariableData).IsCalculated = false;
                                        break;
									 case 2:
									     (item.txtReal_rvaluelist as CxvVariableData).IsReadOnly = true;
									     (item.txtReal_rvaluelist as CxvVariableData).IsCalculated = false;
										break;
									 case 3:
									     (item.txtChar_charlist as CxvVariableData).IsReadOnly = true;
									     (item.txtChar_charlist as CxvVariableData).IsCalculated = false;
											break;
								 default:
									 break;
		                         }
								}
		                }
		            }
		}
	}
	/// <summary>
	/// MMUser2_Result_Summar.xaml 的交互逻辑
	/// </summary>
	[ProgId("MMUser2.MMUser2_Result_Summar")]
	public partial class MMUser2_Result_Summar : MMTabPage
	{
		/// <summary>
		/// The view-model type is set before InitializeComponent, so it is already in place when
		/// the XAML content is built.
		/// </summary>
		public MMUser2_Result_Summar()
		{
			base.ViewModelType = typeof(MMUser2_Result_Summar_ViewModel);
			this.InitializeComponent();
		}
	}
}
