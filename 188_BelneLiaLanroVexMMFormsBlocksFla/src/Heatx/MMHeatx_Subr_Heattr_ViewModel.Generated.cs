/*
 * Declares the view model for a tab page of subroutine settings. Each static constructor registers
 * its properties once per type, giving each one a data path, option map or logical test, and the
 * instance getters read them back through GetValue. The counts bound to NINTU and NREALU drive the
 * page: when the Value of either changes, OnSubPropertyDataChanged calls ChangeGridVisibility.
 * That method compares the two counts, writes the two visibility parameters that the logical
 * properties test, and locks or unlocks cells in one of two grids. Both grids share the nested row
 * template, whose data paths are indexed by the Row name that each grid's index basis declares.
 */
using System;
using System.Linq;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa.CxsViewModel.Converters;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
	// Declare the ViewModel class.
	public class MMHeatx_Subr_Heattr_ViewModel : MMTabPageViewModel
	{
	#region Variable Property Declarations
	
		/// <summary>
		/// These are static and readonly, so each is assigned once in the static constructor and
		/// shared by every instance; the frame states are group-box properties, each with an enable
		/// condition.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame3_state_Property;
		/// <summary>
		/// Backs the combo box, whose options map displayed text to a value stored in USER_SUB_OPT.
		/// </summary>
		public static readonly CxvPropertyDeclaration comopt_0_MultiMap_Property;
		/// <summary>
		/// Bound to HEAT_TR_SUBR and displayed in upper case.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuSubModel_USRMODEL_Property;
		public static readonly CxvPropertyDeclaration MMFrame2_state_Property;
		public static readonly CxvPropertyDeclaration MMSpinBox3_NWORK_Property;
		public static readonly CxvPropertyDeclaration MMSpinBox4_NIWORK_Property;
		public static readonly CxvPropertyDeclaration MMFrame5_state_Property;
		/// <summary>
		/// The names registered for this declaration and the next, "MMSpinBox1_NINT" and
		/// "MMSpinBox2_NREAL", are the literal strings OnSubPropertyDataChanged matches, so a
		/// rename in Register must be repeated there.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox1_NINT_Property;
		public static readonly CxvPropertyDeclaration MMSpinBox2_NREAL_Property;
		public static readonly CxvPropertyDeclaration MMFrame4_state_Property;
	
	#endregion // Variable Property Declarations
	
	#region Variable Property Accessors
	
		/// <summary>
		/// Getters return the untyped value from GetValue; callers cast it, as ChangeGridVisibility
		/// does with the spin-box values.
		/// </summary>
		public object MMFrame3_state
		{
			get { return GetValue(MMFrame3_state_Property); }
		}
	
		public object comopt_0_MultiMap
		{
			get { return GetValue(comopt_0_MultiMap_Property); }
		}
	
		public object lbtuSubModel_USRMODEL
		{
			get { return GetValue(lbtuSubModel_USRMODEL_Property); }
		}
	
		public object MMFrame2_state
		{
			get { return GetValue(MMFrame2_state_Property); }
		}
	
		public object MMSpinBox3_NWORK
		{
			get { return GetValue(MMSpinBox3_NWORK_Property); }
		}
	
		public object MMSpinBox4_NIWORK
		{
			get { return GetValue(MMSpinBox4_NIWORK_Property); }
		}
	
		public object MMFrame5_state
		{
			get { return GetValue(MMFrame5_state_Property); }
		}
	
		public object MMSpinBox1_NINT
		{
			get { return GetValue(MMSpinBox1_NINT_Property); }
		}
	
		public object MMSpinBox2_NREAL
		{
			get { return GetValue(MMSpinBox2_NREAL_Property); }
		}
	
		public object MMFrame4_state
		{
			get { return GetValue(MMFrame4_state_Property); }
		}
	
	#endregion // Variable Property Accessors
	
	#region Vector Property Declarations
	
		public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property;
		public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property;
	#endregion // Vector Property Declarations
	
	#region Vector Property Accessors
	
		/// <summary>
		/// ChangeGridVisibility reads this with as, so a stored value that is not vector data comes
		/// back as null.
		/// </summary>
		public object grdParamArray_Int_GridData
		{
			get { return GetValue(grdParamArray_Int_GridData_Property); }
		}
		
		public object grdParamArray_Real_GridData
		{
			get { return GetValue(grdParamArray_Real_GridData_Property); }
		}
	#endregion // Vector Property Accessors
	
	#region Logical Property Declarations

		/// <summary>
		/// Each tests a parameter against "1", which is the value ChangeGridVisibility writes for
		/// the grid it selects; the other grid's parameter gets "0".
		/// </summary>
		public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property;
		public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property;

	#endregion // Logical Property Declarations

	#region Logical Property Accessors

		public object grdParamArray_Int_Visible
		{
			get { return GetValue(grdParamArray_Int_Visible_Property); }
		}
		
		public object grdParamArray_Real_Visible
		{
			get { return GetValue(grdParamArray_Real_Visible_Property); }
		}

	#endregion // Logical Property Accessors
		
		/// <summary>
		/// Acts only on the Value sub-property of the two count spin boxes, and runs the grid
		/// update before the base handler.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			if (pd.Name == "MMSpinBox1_NINT" || pd.Name == "MMSpinBox2_NREAL")
			{
				if (subPropertyName == "Value")
				{
					ChangeGridVisibility();
				}
			}
			// Runs in every case, after any grid update.
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}

		/// <summary>
		/// Picks the grid for the larger count and sets per-row editing. Rows below the smaller
		/// count are unlocked and their IsCalculated cleared to null. Rows from the smaller count
		/// up to the larger become read-only with IsCalculated false. A tie selects the integer
		/// grid and locks nothing; with both counts at zero no row changes.
		/// </summary>
		private void ChangeGridVisibility()
		{
			
			var intGridData = grdParamArray_Int_GridData as CxvVectorPropertyData;
			var realGridData = grdParamArray_Real_GridData as CxvVectorPropertyData;
			// These are direct casts, so a stored value that is not CxvVariableData throws
			// InvalidCastException; the converter returns a nullable int.
			var nInt = CxsConverter.ValueToInt32(((CxvVariableData)MMSpinBox1_NINT).Value);
			var nReal = CxsConverter.ValueToInt32(((CxvVariableData)MMSpinBox2_NREAL).Value);

			
			// If either count has no value, nothing changes: neither parameter is written and the
			// grid shown before stays.
			if (nInt.HasValue && nReal.HasValue && nInt.HasValue && nReal.HasValue)
			{
				// Example: nInt 5 and nReal 2 take this branch, so rows 0 and 1 of the integer
				// grid are unlocked and rows 2 to 4 are locked.
				if (nInt.Value >= nReal.Value)
				{
					ResolveUpdateParameter("ParamArrayIntVisible","1");
					ResolveUpdateParameter("ParamArrayRealVisible","0");
					// The Count check skips indexes past the grid's rows, so a count above the
					// stored list length changes only the rows that exist.
					for (int i = 0; i < nReal.Value; i++)
					{
						if (i < intGridData.Count)
						{

							// Rows that are not the item template are skipped.
							var ir = intGridData[i] as grdParamArray_GridData_ItemTemplate;
							if (ir != null)
							{

								(ir.txtReal_rvaluelist as CxvVariableData).UnsetReadOnly();
								(ir.txtReal_rvaluelist as CxvVariableData).IsCalculated = null;
							}

						}
					}
					// Starts where the previous loop stopped, so each index below nInt is visited
					// once.
					for (int i = nReal.Value; i < nInt.Value; i++)
					{
						if (i < intGridData.Count)
						{
							var ir = intGridData[i] as grdParamArray_GridData_ItemTemplate;
							if (ir != null)
							{
								(ir.txtReal_rvaluelist as CxvVariableData).IsReadOnly = true;
								(ir.txtReal_rvaluelist as CxvVariableData).IsCalculated = false;
							}
						}
					}
				}
				else
				{
					// Reached only when nInt is below nReal. Example: nInt 1 and nReal 3 show the
					// real grid, unlock row 0 and lock rows 1 and 2.
					ResolveUpdateParameter("ParamArrayIntVisible", "0");
					ResolveUpdateParameter("ParamArrayRealVisible", "1");
					// Mirrors the branch above, acting on snpInteger_valuelist in the real grid's
					// rows.
					for (int i = 0; i < nInt.Value; i++)
					{
						if (i < realGridData.Count)
						{
							var ir = realGridData[i] as grdParamArray_GridData_ItemTemplate;
							if (ir != null)
							{
								(ir.snpInteger_valuelist as CxvVariableData).UnsetReadOnly();
								(ir.snpInteger_valuelist as CxvVariableData).IsCalculated = null;
							}
						}
					}

					for (int i = nInt.Value; i < nReal.Value; i++)
					{
						if (i < realGridData.Count)
						{
							var ir = realGridData[i] as grdParamArray_GridData_ItemTemplate;
							if (ir != null)
							{

								(ir.snpInteger_valuelist as CxvVariableData).IsReadOnly = true;
								(ir.snpInteger_valuelist as CxvVariableData).IsCalculated = false;
							}
						}
					}
				}
			}
		}

			// Constructor
			public MMHeatx_Subr_Heattr_ViewModel()
			{
			}
	
	// auto-generated constructor for static declarations
	static MMHeatx_Subr_Heattr_ViewModel()	{
	
		// Register variable property definitions
		MMFrame3_state_Property = CxvPropertyDeclaration.Register("MMFrame3_state", typeof(MMHeatx_Subr_Heattr_ViewModel), new CxvGroupBoxProperty()
		{
			IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.HTSUB2" }});

		// The option map drives one variable, comopt_0_var1, which is bound to USER_SUB_OPT.
		var multiMap = new CxvMultiMapProperty();
		multiMap.Variables.Add(new CxvMultiMapVariable()
		{
			Name = "comopt_0_var1", 
			DataPath = "@main.Input.USER_SUB_OPT"});
		// Value names the option itself, while the entry added to Values below holds what is
		// stored for the variable, here "SINGLE".
		var singleOption = new CxvMultiMapOption()
		{
			Display = "Single", 
			DisplayResourceKey = "MMHeatx_Subr_Heattr_ViewModel__CxvMultiMapOption_Display_Single", 
			Value = "comopt_0_MultiMapOption_1"};
		// The Variable name must match the one added to multiMap.Variables.
		singleOption.Values.Add(new CxvMultiMapValue()
		{
			Variable = "comopt_0_var1", 
			Value = "SINGLE"});
		multiMap.Options.Add(singleOption);
		var pointwiseOption = new CxvMultiMapOption()
		{
			Display = "Pointwise", 
			DisplayResourceKey = "MMHeatx_Subr_Heattr_ViewModel__CxvMultiMapOption_Display_Pointwise", 
			Value = "comopt_0_MultiMapOption_2"};
		pointwiseOption.Values.Add(new CxvMultiMapValue()
		{
			Variable = "comopt_0_var1", 
			Value = "POINTWISE"});
		multiMap.Options.Add(pointwiseOption);
		// Registered only after both options are added to the map.
		comopt_0_MultiMap_Property = CxvPropertyDeclaration.Register("comopt_0_MultiMap", typeof(MMHeatx_Subr_Heattr_ViewModel), multiMap);

		lbtuSubModel_USRMODEL_Property = CxvPropertyDeclaration.Register("lbtuSubModel_USRMODEL", typeof(MMHeatx_Subr_Heattr_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.HEAT_TR_SUBR", 
			DisplayedCase = CxsDisplayedCase.Upper});
		// Frames 2, 3, 4 and 5 all use the same enable test on one data path, so they enable and
		// disable together.
		MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMHeatx_Subr_Heattr_ViewModel), new CxvGroupBoxProperty()
		{
			IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.HTSUB2" }});
		MMSpinBox3_NWORK_Property = CxvPropertyDeclaration.Register("MMSpinBox3_NWORK", typeof(MMHeatx_Subr_Heattr_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.NWRKU"});
		MMSpinBox4_NIWORK_Property = CxvPropertyDeclaration.Register("MMSpinBox4_NIWORK", typeof(MMHeatx_Subr_Heattr_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.NIWRKU"});
		MMFrame5_state_Property = CxvPropertyDeclaration.Register("MMFrame5_state", typeof(MMHeatx_Subr_Heattr_ViewModel), new CxvGroupBoxProperty()
		{
			IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.HTSUB2" }});
		// A change to the Value of this spin box or of MMSpinBox2 triggers ChangeGridVisibility.
		MMSpinBox1_NINT_Property = CxvPropertyDeclaration.Register("MMSpinBox1_NINT", typeof(MMHeatx_Subr_Heattr_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.NINTU"});
		MMSpinBox2_NREAL_Property = CxvPropertyDeclaration.Register("MMSpinBox2_NREAL", typeof(MMHeatx_Subr_Heattr_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.NREALU"});
		MMFrame4_state_Property = CxvPropertyDeclaration.Register("MMFrame4_state", typeof(MMHeatx_Subr_Heattr_ViewModel), new CxvGroupBoxProperty()
		{
			IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.HTSUB2" }});

		// Register vector property definitions
		grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMHeatx_Subr_Heattr_ViewModel), new CxvVectorProperty()
		{
			ItemType = typeof(MMHeatx_Subr_Heattr_ViewModel.grdParamArray_GridData_ItemTemplate), 
			IndexBasis = new CxvChildCountIndexBasis()
			{
				DataPath = "@main.Input.IVALUE_LISTU", 
				UseChildId = true, 
				ProxyRow = false, 
				Name = "Row"}});
		// Both grids use the same row template, and each grid's row count follows the children
		// under its data path. The index basis name Row matches the @Row in the template's data
		// paths and the parameter that txtRowNo reads.
		grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMHeatx_Subr_Heattr_ViewModel), new CxvVectorProperty()
		{
			ItemType = typeof(MMHeatx_Subr_Heattr_ViewModel.grdParamArray_GridData_ItemTemplate), 
			IndexBasis = new CxvChildCountIndexBasis()
			{
				DataPath = "@main.Input.RVALUE_LISTU", 
				UseChildId = true, 
				ProxyRow = false, 
				Name = "Row"}});

		// Register logical property definitions
		var intVisible = new CxvLogicalProperty()
		{
			Value = true};
		// The test reads the ParamArrayIntVisible parameter that ChangeGridVisibility writes, not
		// model data.
		intVisible.Tests.Add(new CxvLogicalTest()
		{
			Parameter = "ParamArrayIntVisible", 
			Operator = CxvLogicalOperator.Equal, 
			Value = "1"});
		grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMHeatx_Subr_Heattr_ViewModel), intVisible);
		var realVisible = new CxvLogicalProperty()
		{
			Value = true};
		// Counterpart for ParamArrayRealVisible.
		realVisible.Tests.Add(new CxvLogicalTest()
		{
			Parameter = "ParamArrayRealVisible", 
			Operator = CxvLogicalOperator.Equal, 
			Value = "1"});
		grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMHeatx_Subr_Heattr_ViewModel), realVisible);
	}
	
		// grdParamArray_GridData_ItemTemplate_ViewModel class define
		#region Vector Item Type grdParamArray_GridData_ItemTemplate
	
	// Declare the ViewModel class.
	public class grdParamArray_GridData_ItemTemplate : MMViewModel
	{
	#region Variable Property Declarations
	
		/// <summary>
		/// Every row of either grid has both value fields, one bound to the integer list and one to
		/// the real list, at the same Row index.
		/// </summary>
		public static readonly CxvPropertyDeclaration snpInteger_valuelist_Property;
		public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property;
		public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property;
	
	#endregion // Variable Property Declarations
	
	#region Variable Property Accessors
	
		public object snpInteger_valuelist
		{
			get { return GetValue(snpInteger_valuelist_Property); }
		}
	
		public object txtRowNo_RowNo
		{
			get { return GetValue(txtRowNo_RowNo_Property); }
		}
	
		public object txtReal_rvaluelist
		{
			get { return GetValue(txtReal_rvaluelist_Property); }
		}
	
	#endregion // Variable Property Accessors

			// Constructor
			public grdParamArray_GridData_ItemTemplate()
			{
				NotifyUpdates = false;
			}
	
	// auto-generated constructor for static declarations
	static grdParamArray_GridData_ItemTemplate()	{
		
		// Register variable property definitions
		snpInteger_valuelist_Property = CxvPropertyDeclaration.Register("snpInteger_valuelist", typeof(MMHeatx_Subr_Heattr_ViewModel.grdParamArray_GridData_ItemTemplate), new CxvVariableProperty()
		{
			DataPath = "@main.Input.IVALUE_LISTU.@Row", 
			IsCalculated = false});
		// Shows the Row parameter passed through CxvIndexToRowConverter, and is registered as
		// read-only.
		txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(MMHeatx_Subr_Heattr_ViewModel.grdParamArray_GridData_ItemTemplate), new CxvParameterProperty()
		{
			Parameter = "Row", 
			IsReadOnly = true, 
			Converter = typeof(CxvIndexToRowConverter)});
		// IsCalculated starts as false; ChangeGridVisibility later sets it per row to null or
		// false.
		txtReal_rvaluelist_Property = CxvPropertyDeclaration.Register("txtReal_rvaluelist", typeof(MMHeatx_Subr_Heattr_ViewModel.grdParamArray_GridData_ItemTemplate), new CxvVariableProperty()
		{
			DataPath = "@main.Input.RVALUE_LISTU.@Row", 
			IsCalculated = false});
	}
	}
	#endregion // Vector Item Type grdParamArray_GridData_ItemTemplate_ViewModel class define
	}
}
