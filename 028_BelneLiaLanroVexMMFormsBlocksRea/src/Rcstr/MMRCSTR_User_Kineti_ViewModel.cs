/*
 * Backs a tab page with properties bound to five scalar input fields and to two grids that list
 * rows from the integer and real value lists. Whenever the Value of the NINT or NREAL count
 * changes, OnSubPropertyDataChanged calls ChangeGridVisiblity. That method shows the grid for the
 * larger count by setting the ParamArrayIntVisible and ParamArrayRealVisible parameters, which the
 * two visibility properties test. It also unlocks the other list's cell in rows where both lists
 * have an entry, and locks that cell in rows past the smaller count.
 */
using System;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
	// ===============================================================================
	// MMRCSTR_User_Kineti/*==Start of interface BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.MMRCSTR_User_Kineti*/
	// ===============================================================================
	public class MMRCSTR_User_Kineti_ViewModel : MMTabPageViewModel
	{
		// ----- IMPROPERTIES -----
		public static readonly CxvPropertyDeclaration spnUserVar_var1_Property = CxvPropertyDeclaration.Register("spnUserVar_var1", typeof(MMRCSTR_User_Kineti_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.NUSER_VARS"});
		/// <summary>
		/// Each getter returns whatever GetValue resolves for its registered declaration;
		/// ChangeGridVisiblity casts the NINT and NREAL results to CxvVariableData to read their
		/// Value.
		/// </summary>
		public object spnUserVar_var1
		{
			get
			{
				return GetValue(spnUserVar_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMSpinBox3_NWORK_Property = CxvPropertyDeclaration.Register("MMSpinBox3_NWORK", typeof(MMRCSTR_User_Kineti_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.NWORK"});
		public object MMSpinBox3_NWORK
		{
			get
			{
				return GetValue(MMSpinBox3_NWORK_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMSpinBox4_NIWORK_Property = CxvPropertyDeclaration.Register("MMSpinBox4_NIWORK", typeof(MMRCSTR_User_Kineti_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.NIWORK"});
		public object MMSpinBox4_NIWORK
		{
			get
			{
				return GetValue(MMSpinBox4_NIWORK_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMSpinBox1_NINT_Property = CxvPropertyDeclaration.Register("MMSpinBox1_NINT", typeof(MMRCSTR_User_Kineti_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.NINT"});
		public object MMSpinBox1_NINT
		{
			get
			{
				return GetValue(MMSpinBox1_NINT_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMSpinBox2_NREAL_Property = CxvPropertyDeclaration.Register("MMSpinBox2_NREAL", typeof(MMRCSTR_User_Kineti_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.NREAL"});
		public object MMSpinBox2_NREAL
		{
			get
			{
				return GetValue(MMSpinBox2_NREAL_Property);
			}
		}

		/// <summary>
		/// Rows come from the child count of VALUE_LIST under an index named Row, the same name the
		/// row-number cell's converter reads.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMRCSTR_User_Kineti_ViewModel), new CxvVectorProperty {ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis {Name = "Row", DataPath = "@main.Input.VALUE_LIST", UseChildId = true, ProxyRow = false}});
		public object grdParamArray_Int_GridData
		{
			get
			{
				return GetValue(grdParamArray_Int_GridData_Property);
			}
		}

		/// <summary>
		/// Uses the same item template as the integer grid, so it shows both columns too, but its
		/// row count follows RVALUE_LIST.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMRCSTR_User_Kineti_ViewModel), new CxvVectorProperty {ItemType = typeof(grdParamArray_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis {Name = "Row", DataPath = "@main.Input.RVALUE_LIST", UseChildId = true, ProxyRow = false}});
		public object grdParamArray_Real_GridData
		{
			get
			{
				return GetValue(grdParamArray_Real_GridData_Property);
			}
		}


		public class grdParamArray_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration snpInteger_valuelist_Property = CxvPropertyDeclaration.Register("snpInteger_valuelist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Input.VALUE_LIST.@row"});
			public object snpInteger_valuelist
			{
				get
				{
					return GetValue(snpInteger_valuelist_Property);
				}
			}

			public static readonly CxvPropertyDeclaration MMTextBox1_rvaluelist_Property = CxvPropertyDeclaration.Register("MMTextBox1_rvaluelist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Input.RVALUE_LIST.@row"});
			public object MMTextBox1_rvaluelist
			{
				get
				{
					return GetValue(MMTextBox1_rvaluelist_Property);
				}
			}

			public grdParamArray_GridData_ItemTemplate()
			{
				NotifyUpdates = false;
			}

			/// <summary>
			/// Read-only row number, derived by the converter from the grid's Row index parameter.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate), new CxvParameterProperty {Converter = typeof(CydaRa.CxsViewModel.Converters.CxvIndexToRowConverter), Parameter = "Row", IsReadOnly = true});
			public object txtRowNo_RowNo
			{
				get
				{
					return GetValue(txtRowNo_RowNo_Property);
				}
			}

		} // grdParamArray_GridData_ItemTemplate

		/// <summary>
		/// True only while the ParamArrayIntVisible parameter equals "1"; ChangeGridVisiblity sets
		/// it together with ParamArrayRealVisible, always one to "1" and the other to "0".
		/// </summary>
		public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMRCSTR_User_Kineti_ViewModel), new CxvLogicalProperty { Value = true, Tests = { new CxvLogicalTest { Parameter = "ParamArrayIntVisible", Operator = CxvLogicalOperator.EqualTo, Value = "1" } } });
		public object grdParamArray_Int_Visible
		{
			get
			{
				return GetValue(grdParamArray_Int_Visible_Property);
			}
		}

		public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMRCSTR_User_Kineti_ViewModel), new CxvLogicalProperty { Value = true, Tests = { new CxvLogicalTest { Parameter = "ParamArrayRealVisible", Operator = CxvLogicalOperator.EqualTo, Value = "1" } } });
		public object grdParamArray_Real_Visible
		{
			get
			{
				return GetValue(grdParamArray_Real_Visible_Property);
			}
		}

		/// <summary>
		/// Reads the two counts, shows the grid for the larger one, and in that grid's rows makes
		/// the other list's cell editable or locked. For example, NINT 5 and NREAL 3 show the
		/// integer grid, leave real cells editable in rows 0 to 2 and lock them in rows 3 and 4.
		/// </summary>
		private void ChangeGridVisiblity()
		{
			int? iCount = CxsConverter.ValueToInt32(((CxvVariableData)(MMSpinBox1_NINT)).Value);
			int? rCount = CxsConverter.ValueToInt32(((CxvVariableData)(MMSpinBox2_NREAL)).Value);

			CxvVectorPropertyData grdIntData = grdParamArray_Int_GridData as CxvVectorPropertyData;
			CxvVectorPropertyData grdRealData = grdParamArray_Real_GridData as CxvVectorPropertyData;

			// If either count yields no value or either grid is not vector data, nothing changes
			// and both visibility parameters keep their last values.
			if (iCount.HasValue && rCount.HasValue && grdIntData != null && grdRealData != null)
			{
				// Equal counts pick the integer grid; with NINT 3 and NREAL 3 the locking loop
				// runs zero times.
				if (iCount.Value >= rCount.Value)
				{
					ResolveUpdateParameter("ParamArrayIntVisible", "1");
					ResolveUpdateParameter("ParamArrayRealVisible", "0");

					// Rows with a partner real value get their real cell unlocked and IsCalculated
					// cleared to null. The Count check skips indices past the grid's actual row
					// count, which follows VALUE_LIST rather than NINT.
					for (int i = 0; i < rCount.Value; i++)
					{
						if (i < grdIntData.Count)
						{
							grdParamArray_GridData_ItemTemplate grdRow = grdIntData[i] as grdParamArray_GridData_ItemTemplate;
							if (grdRow != null)
							{
								(grdRow.MMTextBox1_rvaluelist as CxvVariableData).UnsetReadOnly();
								(grdRow.MMTextBox1_rvaluelist as CxvVariableData).IsCalculated = null;
							}
						}
					}

					// Rows past the real count have no real value, so their real cell is made
					// read-only and marked not calculated.
					for (int i = rCount.Value; i < iCount.Value; i++)
					{
						if (i < grdIntData.Count)
						{
							grdParamArray_GridData_ItemTemplate grdRow = grdIntData[i] as grdParamArray_GridData_ItemTemplate;
							if (grdRow != null)
							{
								(grdRow.MMTextBox1_rvaluelist as CxvVariableData).IsReadOnly = true;
								(grdRow.MMTextBox1_rvaluelist as CxvVariableData).IsCalculated = false;
							}
						}
					}
				}
				else
				{
					ResolveUpdateParameter("ParamArrayIntVisible", "0");
					ResolveUpdateParameter("ParamArrayRealVisible", "1");

					// Mirrors the branch above with the roles swapped: integer cells are unlocked
					// in rows below NINT and locked from NINT up to NREAL.
					for (int i = 0; i < iCount.Value; i++)
					{
						if (i < grdRealData.Count)
						{
							grdParamArray_GridData_ItemTemplate grdRow = grdRealData[i] as grdParamArray_GridData_ItemTemplate;
							if (grdRow != null)
							{
								(grdRow.snpInteger_valuelist as CxvVariableData).UnsetReadOnly();
								(grdRow.snpInteger_valuelist as CxvVariableData).IsCalculated = null;
							}
						}
					}

					for (int i = iCount.Value; i < rCount.Value; i++)
					{
						if (i < grdRealData.Count)
						{
							grdParamArray_GridData_ItemTemplate grdRow = grdRealData[i] as grdParamArray_GridData_ItemTemplate;
							if (grdRow != null)
							{
								(grdRow.snpInteger_valuelist as CxvVariableData).IsReadOnly = true;
								(grdRow.snpInteger_valuelist as CxvVariableData).IsCalculated = false;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Base handling runs first. Only a change to the Value sub-property of NINT or NREAL
		/// triggers the recalculation; any other sub-property change, or a change to any other
		/// property, leaves the grids as they are.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			base.OnSubPropertyDataChanged(pd, subPropertyName);
			if (pd.Name == "MMSpinBox1_NINT" || pd.Name == "MMSpinBox2_NREAL")
			{
				if (subPropertyName == "Value")
				{
					ChangeGridVisiblity();
				}
			}
		}
	} // MMRCSTR_User_Kineti_ViewModel
	/*==End of interface BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.MMRCSTR_User_Kineti*/
} // BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
