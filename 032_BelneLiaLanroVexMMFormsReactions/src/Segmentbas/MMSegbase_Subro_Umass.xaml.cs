/*
 * Provides a tab page where the counts of work and of integer and real parameters are entered,
 * plus two parameter grids whose rows follow the children of I_MT_LIST and R_MT_LIST. The work and
 * parameter group boxes are enabled by the ENTBAS flag. When the Value of the integer or real
 * count spinner changes, OnSubPropertyDataChanged calls ChangeGridVisiblity. That method shows the
 * grid of the larger count and hides the other through two named parameters. In the shown grid, it
 * then unlocks or locks the other list's column row by row. Each grid row is a nested item view
 * model that binds both list entries at its own row and a row number.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;


using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Converters;
using BelneLia.CydaRa.CxsViewModel.ViewData;

using BelneLia.WpfControls.Engineering;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Segmentbas {
[ProgId("MMSegbase.MMSegbase_Subro_Umass")]
  public partial class MMSegbase_Subro_Umass : MMTabPage {
    public MMSegbase_Subro_Umass() {
      ViewModelType = typeof(MMSegbase_Subro_Umass_ViewModel);
      InitializeComponent();
    }
  }

  public class MMSegbase_Subro_Umass_ViewModel: MMTabPageViewModel {
		/// <summary>
		/// The BASIS input is shown in lower case.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuKname_Var1_Property = CxvPropertyDeclaration.Register("lbtuKname_Var1", typeof(MMSegbase_Subro_Umass_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Input.BASIS", DisplayedCase = CxsDisplayedCase.LowerCase});
		/// <summary>
		/// The group box is enabled when the logical test on ENTBAS passes; fraParam_state uses the
		/// same test, so both boxes switch together.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraWork_state_Property = CxvPropertyDeclaration.Register("fraWork_state", typeof(MMSegbase_Subro_Umass_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.ENTBAS" } });
		public static readonly CxvPropertyDeclaration spnNWork_NWORK_Property = CxvPropertyDeclaration.Register("spnNWork_NWORK", typeof(MMSegbase_Subro_Umass_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Input.NWORKMT"});
		public static readonly CxvPropertyDeclaration spnNiWork_NIWORK_Property = CxvPropertyDeclaration.Register("spnNiWork_NIWORK", typeof(MMSegbase_Subro_Umass_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Input.NIWORKMT"});
		public static readonly CxvPropertyDeclaration fraParam_state_Property = CxvPropertyDeclaration.Register("fraParam_state", typeof(MMSegbase_Subro_Umass_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.ENTBAS" } });
		public static readonly CxvPropertyDeclaration spnNint_NINT_Property = CxvPropertyDeclaration.Register("spnNint_NINT", typeof(MMSegbase_Subro_Umass_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Input.NINTMT"});
		public static readonly CxvPropertyDeclaration spnNreal_NREAL_Property = CxvPropertyDeclaration.Register("spnNreal_NREAL", typeof(MMSegbase_Subro_Umass_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Input.NREALMT"});
		/// <summary>
		/// The rows come from the children of I_MT_LIST, keyed by child id; the real grid uses
		/// R_MT_LIST the same way, and both use one item template, so every row exposes an integer
		/// and a real column.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMSegbase_Subro_Umass_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "Row", DataPath = @"@main.Input.I_MT_LIST", UseChildId = true} });
		public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMSegbase_Subro_Umass_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "Row", DataPath = @"@main.Input.R_MT_LIST", UseChildId = true} });
		/// <summary>
		/// The test compares the ParamArrayIntVisible parameter with "1", the value
		/// ChangeGridVisiblity writes when this grid is the one to show.
		/// </summary>
		public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMSegbase_Subro_Umass_ViewModel), new CxvLogicalProperty() { Value = true, Tests = { new CxvLogicalTest() { Parameter = @"ParamArrayIntVisible", Operator = CxvLogicalOperator.EqualTo, Value = "1"} } });
		public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMSegbase_Subro_Umass_ViewModel), new CxvLogicalProperty() { Value = true, Tests = { new CxvLogicalTest() { Parameter = @"ParamArrayRealVisible", Operator = CxvLogicalOperator.EqualTo, Value = "1"} } });

    /// <summary>
    /// Gets the value of dataPath: @main.Input.Basis
    /// </summary>
		public object lbtuKname_Var1
		{
			get { return GetValue(lbtuKname_Var1_Property); }
		}
		

    /// <summary>
    /// Gets value of dataPath: @main.CC Nodes.ENTBAS
    /// </summary>
		public object fraWork_state
		{
			get { return GetValue(fraWork_state_Property); }
		}
		

    /// <summary>
    /// Gets the value of dataPath: @main.Input.NWORKMT
    /// </summary>
		public object spnNWork_NWORK
		{
			get { return GetValue(spnNWork_NWORK_Property); }
		}
		

    /// <summary>
    /// Gets the value of dataPath: @main.Input.NIWORKMT
    /// </summary>
		public object spnNiWork_NIWORK
		{
			get { return GetValue(spnNiWork_NIWORK_Property); }
		}
		

    /// <summary>
    /// Gets value of dataPath: @main.CC Nodes.ENTBAS
    /// </summary>
		public object fraParam_state
		{
			get { return GetValue(fraParam_state_Property); }
		}
		

    /// <summary>
    /// Gets the value of dataPath: @main.Input.NINTMT
    /// </summary>
		public object spnNint_NINT
		{
			get { return GetValue(spnNint_NINT_Property); }
		}
		

    /// <summary>
    /// Gets the value of dataPath: @main.Input.NREALMT
    /// </summary>
		public object spnNreal_NREAL
		{
			get { return GetValue(spnNreal_NREAL_Property); }
		}
		

		public object grdParamArray_Int_GridData
		{
			get { return GetValue(grdParamArray_Int_GridData_Property); }
		}
		

		public object grdParamArray_Real_GridData
		{
			get { return GetValue(grdParamArray_Real_GridData_Property); }
		}
		

		public object grdParamArray_Int_Visible
		{
			get { return GetValue(grdParamArray_Int_Visible_Property); }
		}
		

		public object grdParamArray_Real_Visible
		{
			get { return GetValue(grdParamArray_Real_Visible_Property); }
		}

		/// <summary>
		/// For example, with an integer count of 5 and a real count of 3, the integer grid is
		/// shown, rows 0–2 get an editable real cell with IsCalculated cleared to null, and rows
		/// 3–4 get a read-only real cell with IsCalculated false. With counts of 2 and 4, the real
		/// grid is shown and its integer cells are handled the same way.
		/// </summary>
		private void ChangeGridVisiblity()
		{
			// Both counts are converted to nullable ints; if either is null, the block below is
			// skipped and visibility and cell states stay as they were.
			int? intCount = CxsConverter.ValueToInt32((spnNint_NINT as CxvVariableData).Value);
			int? realCount = CxsConverter.ValueToInt32((spnNreal_NREAL as CxvVariableData).Value);

			CxvVectorPropertyData ParamARRAYIntVector = grdParamArray_Int_GridData as CxvVectorPropertyData;
			CxvVectorPropertyData ParamARRAYRealVector = grdParamArray_Real_GridData as CxvVectorPropertyData;

			if(intCount.HasValue && realCount.HasValue && intCount.HasValue && realCount.HasValue)
			{
				// A tie, such as 3 and 3, selects the integer grid, and its second loop then runs
				// zero times.
				if(intCount.Value >= realCount.Value)
				{
					ResolveUpdateParameter("ParamArrayIntVisible", "1");
					ResolveUpdateParameter("ParamArrayRealVisible", "0");

					// The rows below the smaller count have a real entry, so their real cell is
					// made editable again.
					for(int irow = 0; irow < realCount.Value; irow++)
					{
						// This guard stops indexing past the rows the vector holds when the count
						// runs ahead of the list's children.
						if(irow < ParamARRAYIntVector.Count)
						{
							grdParamArray_GridData_ItemTemplate Item = (ParamARRAYIntVector)[irow] as grdParamArray_GridData_ItemTemplate;
							if(Item != null)
							{
								(Item.txtReal_rvaluelist as CxvVariableData).UnsetReadOnly();
								(Item.txtReal_rvaluelist as CxvVariableData).IsCalculated = null;
							}
						}
					}

					// The rows from the real count up to the integer count have no real entry, so
					// their real cell is locked as read-only.
					for(int irow = realCount.Value; irow < intCount.Value; irow++)
					{
						if(irow < ParamARRAYIntVector.Count)
						{
							grdParamArray_GridData_ItemTemplate Item = (ParamARRAYIntVector)[irow] as grdParamArray_GridData_ItemTemplate;
							if(Item != null)
							{
								(Item.txtReal_rvaluelist as CxvVariableData).IsReadOnly = true;
								(Item.txtReal_rvaluelist as CxvVariableData).IsCalculated = false;
							}
						}
					}
				}
				else
				{
					// This mirrors the branch above: the real grid is shown, and it is the integer
					// column whose cells get unlocked or locked.
					ResolveUpdateParameter("ParamArrayIntVisible", "0");
					ResolveUpdateParameter("ParamArrayRealVisible", "1");

					for(int irow = 0; irow < intCount.Value; irow++)
					{
						if(irow < ParamARRAYRealVector.Count)
						{
							grdParamArray_GridData_ItemTemplate Item = (ParamARRAYRealVector)[irow] as grdParamArray_GridData_ItemTemplate;
							if(Item != null)
							{
								(Item.txtInteger_valuelist as CxvVariableData).UnsetReadOnly();
								(Item.txtInteger_valuelist as CxvVariableData).IsCalculated = null;
							}
						}
					}

					// The rows from the integer count up to the real count have no integer entry,
					// so their integer cell becomes read-only.
					for(int irow = intCount.Value; irow < realCount.Value; irow++)
					{
						if(irow < ParamARRAYRealVector.Count)
						{
							grdParamArray_GridData_ItemTemplate Item = (ParamARRAYRealVector)[irow] as grdParamArray_GridData_ItemTemplate;
							if(Item != null)
							{
								(Item.txtInteger_valuelist as CxvVariableData).IsReadOnly = true;
								(Item.txtInteger_valuelist as CxvVariableData).IsCalculated = false;
							}
						}
					}				
				}
			}
		}

		/// <summary>
		/// The base handler runs first. After that, only a change to the Value sub-property of
		/// either count spinner re-evaluates the grids, and other sub-properties and other
		/// properties are ignored.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			base.OnSubPropertyDataChanged(pd, subPropertyName);

			if (pd.Name == "spnNint_NINT" || pd.Name == "spnNreal_NREAL")
			{
				if (subPropertyName == "Value")
				{
					ChangeGridVisiblity();
				}
			}
		}

		/// <summary>
		/// <c>grdParamArray_GridData_ItemTemplate</c> supports the columns in the <c>grdParamArray</c> grid.
		/// </summary>
		public class grdParamArray_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property = CxvPropertyDeclaration.Register("txtReal_rvaluelist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = @"@main.Input.R_MT_LIST.@row" }  );
			public static readonly CxvPropertyDeclaration txtInteger_valuelist_Property = CxvPropertyDeclaration.Register("txtInteger_valuelist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = @"@main.Input.I_MT_LIST.@row" }  );
			/// <summary>
			/// The row number comes from the Row index parameter through an index-to-row converter
			/// and is read-only.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate), new CxvParameterProperty() { Parameter = "Row", IsReadOnly=true, Converter = typeof(CxvIndexToRowConverter) } );
			
			public grdParamArray_GridData_ItemTemplate()
			{
				// NotifyUpdates is turned off for every row item as soon as it is constructed.
				NotifyUpdates = false;
			}
			
			public object txtReal_rvaluelist
			{
				get { return GetValue(txtReal_rvaluelist_Property); }
			}

			public object txtInteger_valuelist
			{
				get { return GetValue(txtInteger_valuelist_Property); }
			}

			public object txtRowNo_RowNo
			{
				get { return GetValue(txtRowNo_RowNo_Property); }
			}
			

		}
  } // End of ViewModel
} // End of Namespace
