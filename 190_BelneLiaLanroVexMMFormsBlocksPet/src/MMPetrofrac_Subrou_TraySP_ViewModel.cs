/*
 * Backs the tray subroutine tab page with properties bound to input paths under @main.Input: a
 * subroutine name, two counts, and two grids over TIVAL_LIST and TRVAL_LIST. Changes to either
 * count's Value go through OnSubPropertyDataChanged to ChangeGridVisiblity. That method compares
 * the counts, sets two visibility parameters that the grids' visibility conditions test, and locks
 * or unlocks one cell per row in the grid it shows.
 */
using System;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	public class MMPetrofrac_Subrou_TraySP_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Bound to TRAYSR, with the value shown in upper case.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuSubModel_TRAYSR_Property = CxvPropertyDeclaration.Register(
		"lbtuSubModel_TRAYSR",
		typeof(MMPetrofrac_Subrou_TraySP_ViewModel),
		new CxvVariableProperty()
		{
			DataPath = @"@main.Input.TRAYSR",
			DisplayedCase = CxsDisplayedCase.Uppercase
		});
		public object lbtuSubModel_TRAYSR
		{
			get { return GetValue(lbtuSubModel_TRAYSR_Property); }
		}

		/// <summary>
		/// Count read by ChangeGridVisiblity; a change to its Value re-runs that method.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox1_TRNINT_Property = CxvPropertyDeclaration.Register(
		"MMSpinBox1_TRNINT",
		typeof(MMPetrofrac_Subrou_TraySP_ViewModel),
		new CxvVariableProperty()
		{
			DataPath = @"@main.Input.TRNINT"
		});
		public object MMSpinBox1_TRNINT
		{
			get { return GetValue(MMSpinBox1_TRNINT_Property); }
		}

		public static readonly CxvPropertyDeclaration MMSpinBox2_TRNREAL_Property = CxvPropertyDeclaration.Register(
		"MMSpinBox2_TRNREAL",
		typeof(MMPetrofrac_Subrou_TraySP_ViewModel),
		new CxvVariableProperty()
		{
			DataPath = @"@main.Input.TRNREAL"
		});
		public object MMSpinBox2_TRNREAL
		{
			get { return GetValue(MMSpinBox2_TRNREAL_Property); }
		}

		/// <summary>
		/// Rows come from the child count of TIVAL_LIST, each row keyed by its child id under the
		/// name Row. The grid is visible only while ParamArrayIntVisible_TraySP equals "1".
		/// </summary>
		public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register(
		"grdParamArray_Int_GridData",
		typeof(MMPetrofrac_Subrou_TraySP_ViewModel),
		new CxvVectorProperty()
		{ 
			ItemType = typeof(grdParamArray_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis()
			{
				Name = "Row",
				DataPath = @"@main.Input.TIVAL_LIST",
				UseChildId = true
			},
			IsVisibleCondition = new CxvLogicalTest()
			{
				Parameter = "ParamArrayIntVisible_TraySP",
				Value = "1",
				Operator = CxvLogicalOperator.Equal
			}
		});
		public object grdParamArray_Int_GridData
		{
			get { return GetValue(grdParamArray_Int_GridData_Property); }
		}

		/// <summary>
		/// Same layout as the integer grid, but over TRVAL_LIST and shown only while
		/// ParamArrayRealVisible_TraySP equals "1".
		/// </summary>
		public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register(
		"grdParamArray_Real_GridData",
		typeof(MMPetrofrac_Subrou_TraySP_ViewModel),
		new CxvVectorProperty()
		{ 
			ItemType = typeof(grdParamArray_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis()
			{
				Name = "Row",
				DataPath = @"@main.Input.TRVAL_LIST",
				UseChildId = true
			},
			IsVisibleCondition = new CxvLogicalTest()
			{
				Parameter = "ParamArrayRealVisible_TraySP",
				Value = "1",
				Operator = CxvLogicalOperator.Equal
			}
		});
		public object grdParamArray_Real_GridData
		{
			get { return GetValue(grdParamArray_Real_GridData_Property); }
		}

		/// <summary>
		/// Both grids use grdParamArray_GridData_ItemTemplate rows, so each row carries an integer
		/// and a real cell, and this method unlocks or locks the opposite list's cell by row index.
		/// </summary>
		private void ChangeGridVisiblity()
		{
			// Get value of spinbox 1
			int? intValue1 = CxsConverter.ValueToInt32(((CxvVariableData)this.MMSpinBox1_TRNINT).Value);
			// Get value of spinbox 2
			int? intValue2 = CxsConverter.ValueToInt32(((CxvVariableData)this.MMSpinBox2_TRNREAL).Value);
			CxvVectorPropertyData gridIntData = grdParamArray_Int_GridData as CxvVectorPropertyData;
			CxvVectorPropertyData gridRealData = grdParamArray_Real_GridData as CxvVectorPropertyData;

			// If either count does not convert to an integer, nothing changes, not even the
			// visibility parameters.
			if (intValue1 != null && intValue2 != null && intValue1 != null && intValue2 != null)
			{
				// Example: TRNINT 5 and TRNREAL 3 shows the integer grid; in rows 0 to 2 the real
				// cell is made editable with IsCalculated cleared, and rows 3 and 4 get a
				// read-only real cell with IsCalculated false.
				if (intValue1 > intValue2)
				{
					ResolveUpdateParameter("ParamArrayIntVisible_TraySP", "1");
					ResolveUpdateParameter("ParamArrayRealVisible_TraySP", "0");

					// Matching pairs
					for (int i = 0; i < intValue2; i++)
					{
						// Rows past the grid's current count are skipped, so a count larger than
						// the list does not index out of range.
						if(i < gridIntData.Count)
						{
							grdParamArray_GridData_ItemTemplate template = gridIntData[i] as grdParamArray_GridData_ItemTemplate;
							if(template != null)
							{
								(template.txtReal_TRVAL_LIST as CxvVariableData).UnsetReadOnly();
								(template.txtReal_TRVAL_LIST as CxvVariableData).IsCalculated = null;
							}
						}
					}
					for (int i = intValue2.Value; i < intValue1.Value; i++)
					{
						if(i < gridIntData.Count)
						{
							grdParamArray_GridData_ItemTemplate template = gridIntData[i] as grdParamArray_GridData_ItemTemplate;
							if(template != null)
							{
								(template.txtReal_TRVAL_LIST as CxvVariableData).IsReadOnly = true;
								(template.txtReal_TRVAL_LIST as CxvVariableData).IsCalculated = false;
							}
						}
					}
				}
				else
				{
					// Equal counts also take this branch. For example, 4 and 4 shows the real
					// grid, unlocks the integer cell in rows 0 to 3, and leaves the locking loop
					// empty.
					ResolveUpdateParameter("ParamArrayIntVisible_TraySP", "0");
					ResolveUpdateParameter("ParamArrayRealVisible_TraySP", "1");

					// Matching pairs
					for (int i = 0; i < intValue1; i++)
					{
						if(i < gridRealData.Count)
						{
							grdParamArray_GridData_ItemTemplate template = gridRealData[i] as grdParamArray_GridData_ItemTemplate;
							if(template != null)
							{
								(template.snpInteger_TIVAL_LIST as CxvVariableData).UnsetReadOnly();
								(template.snpInteger_TIVAL_LIST as CxvVariableData).IsCalculated = null;
							}
						}
					}
					for (int i = intValue1.Value; i < intValue2; i++)
					{
						if(i < gridRealData.Count)
						{
							grdParamArray_GridData_ItemTemplate template = gridRealData[i] as grdParamArray_GridData_ItemTemplate;
							if(template != null)
							{
								(template.snpInteger_TIVAL_LIST as CxvVariableData).IsReadOnly = true;
								(template.snpInteger_TIVAL_LIST as CxvVariableData).IsCalculated = false;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The base handler runs first, then only a Value change on either count triggers the
		/// recompute.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			base.OnSubPropertyDataChanged(pd, subPropertyName);
			if(pd.Name == "MMSpinBox1_TRNINT" ||
				pd.Name == "MMSpinBox2_TRNREAL")
			{
				if (subPropertyName == "Value")
				{
					ChangeGridVisiblity();
				}
			}
		}

		/// <summary>
		/// Row view model: the two list cells resolve the Row index of this row into TIVAL_LIST and
		/// TRVAL_LIST.
		/// </summary>
		public class grdParamArray_GridData_ItemTemplate : MMViewModel
		{

			public static readonly CxvPropertyDeclaration snpInteger_TIVAL_LIST_Property = CxvPropertyDeclaration.Register(
			"snpInteger_TIVAL_LIST",
			typeof(grdParamArray_GridData_ItemTemplate),
			new CxvVariableProperty()
			{
				DataPath = @"@main.Input.TIVAL_LIST.@Row"
			});
			public object snpInteger_TIVAL_LIST
			{
				get { return GetValue(snpInteger_TIVAL_LIST_Property); }
			}

			public static readonly CxvPropertyDeclaration txtReal_TRVAL_LIST_Property = CxvPropertyDeclaration.Register(
			"txtReal_TRVAL_LIST",
			typeof(grdParamArray_GridData_ItemTemplate),
			new CxvVariableProperty()
			{
				DataPath = @"@main.Input.TRVAL_LIST.@Row"
			});
			public object txtReal_TRVAL_LIST
			{
				get { return GetValue(txtReal_TRVAL_LIST_Property); }
			}

			/// <summary>
			/// Read-only row number that the converter derives from the Row parameter.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register(
			"txtRowNo_RowNo",
			typeof(grdParamArray_GridData_ItemTemplate),
			new CxvParameterProperty()
			{
				Converter = typeof(CydaRa.CxsViewModel.Converters.CxvIndexToRowConverter),
				Parameter = @"Row",
				IsReadOnly = true
			});
			public object txtRowNo_RowNo
			{
				get { return GetValue(txtRowNo_RowNo_Property); }
			}
			public grdParamArray_GridData_ItemTemplate()
			{
				this.NotifyUpdates = false;
			}
		}
	}
}
