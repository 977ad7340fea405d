/*
 * Binds the controls of one tab page to input data paths: spin boxes for several counts, a label
 * for a rate value, two group boxes that share one enabling test, and two grids whose rows are
 * counted from the children of an integer list and a real list. When the value of the integer or
 * real count spin box changes, OnSubPropertyDataChanged calls ChangeGridVisiblity. That method
 * sets two named parameters which the grid visibility properties test, so only one of the two
 * grids is shown. It also marks the cells past the smaller count read-only. The page class only
 * names the view model type and then loads its markup.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Converters;
using BelneLia.CydaRa.CxsViewModel.ViewData;

using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Segmentbas
{
  public class MMSegbase_Subro_Uratc_ViewModel : MMTabPageViewModel
	{
    public MMSegbase_Subro_Uratc_ViewModel()
    {
    }

		#region declaration

    /// <summary>
    /// Both group boxes, this one and fraWork_state, use the same enabling condition, so they are
    /// enabled or disabled together by the same data path.
    /// </summary>
    public static readonly CxvPropertyDeclaration fraParam_state_Property = CxvPropertyDeclaration.Register(
			"fraParam_state", 
			typeof(MMSegbase_Subro_Uratc_ViewModel),
			new CxvGroupBoxProperty()
			{
				IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.ENTRAT" }
			});

    public static readonly CxvPropertyDeclaration spnNusrc_NCONS_Property = CxvPropertyDeclaration.Register(
			"spnNusrc_NCONS", 
			typeof(MMSegbase_Subro_Uratc_ViewModel),
			new CxvVariableProperty() 
			{
				DataPath = "@main.Input.NUSERRC"
			});

    public static readonly CxvPropertyDeclaration spnNreal_NREAL_Property = CxvPropertyDeclaration.Register(
			"spnNreal_NREAL", 
			typeof(MMSegbase_Subro_Uratc_ViewModel),
			new CxvVariableProperty() 
			{
				DataPath = "@main.Input.NREALRC"
			});

    public static readonly CxvPropertyDeclaration spnNint_NINT_Property = CxvPropertyDeclaration.Register(
			"spnNint_NINT", 
			typeof(MMSegbase_Subro_Uratc_ViewModel),
			new CxvVariableProperty() 
			{
				DataPath = "@main.Input.NINTRC"
			});

    public static readonly CxvPropertyDeclaration fraWork_state_Property = CxvPropertyDeclaration.Register(
			"fraWork_state", 
			typeof(MMSegbase_Subro_Uratc_ViewModel),
			new CxvGroupBoxProperty()
			{
				IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.ENTRAT" }
			});

    public static readonly CxvPropertyDeclaration spnNiWork_NIWORK_Property = CxvPropertyDeclaration.Register(
			"spnNiWork_NIWORK", 
			typeof(MMSegbase_Subro_Uratc_ViewModel),
			new CxvVariableProperty() 
			{
				DataPath = "@main.Input.NIWORKRC"
			});

    public static readonly CxvPropertyDeclaration spnNWork_NWORK_Property = CxvPropertyDeclaration.Register(
			"spnNWork_NWORK", 
			typeof(MMSegbase_Subro_Uratc_ViewModel),
			new CxvVariableProperty() 
			{
				DataPath = "@main.Input.NWORKRC"
			});

    /// <summary>
    /// Unlike the spin box properties, this one sets DisplayedCase to Physical.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuKname_Var1_Property = CxvPropertyDeclaration.Register(
			"lbtuKname_Var1", 
			typeof(MMSegbase_Subro_Uratc_ViewModel),
			new CxvVariableProperty() 
			{
				DataPath = "@main.Input.RATECON",
				DisplayedCase = CxsDisplayedCase.Physical
			});

    /// <summary>
    /// Row count comes from the children of I_RC_LIST, with each row keyed by its child id. The
    /// real grid below uses the same item template with R_RC_LIST, so every row in either grid has
    /// both a real cell and an integer cell.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register(
			"grdParamArray_Int_GridData", 
			typeof(MMSegbase_Subro_Uratc_ViewModel),
			new CxvVectorProperty() 
			{
				ItemType = typeof(grdParamArray_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis()
				{
					Name = "Row",
					DataPath = "@main.Input.I_RC_LIST",
					UseChildId = true,
				}
			});

    public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register(
			"grdParamArray_Real_GridData", 
			typeof(MMSegbase_Subro_Uratc_ViewModel),
			new CxvVectorProperty() 
			{
				ItemType = typeof(grdParamArray_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis()
				{
					Name = "Row",
					DataPath = "@main.Input.R_RC_LIST",
					UseChildId = true,
				}
			});

    /// <summary>
    /// Evaluates to true while the parameter ParamArrayIntVisible equals "1". ChangeGridVisiblity
    /// is what writes that parameter.
    /// </summary>
    public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register(
			"grdParamArray_Int_Visible", 
			typeof(MMSegbase_Subro_Uratc_ViewModel),
			new CxvLogicalProperty() 
			{
				Tests = 
				{
   					new CxvLogicalTest() 
					{
						Parameter = "ParamArrayIntVisible",
						Operator = CxvLogicalOperator.EqualTo,
						Value = "1"
					}
				},
				Value = true
			});

    public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register(
			"grdParamArray_Real_Visible", 
			typeof(MMSegbase_Subro_Uratc_ViewModel),
			new CxvLogicalProperty() 
			{
				Tests = 
				{
   					new CxvLogicalTest() 
					{
						Parameter = "ParamArrayRealVisible",
						Operator = CxvLogicalOperator.EqualTo,
						Value = "1"
					}
				},
				Value = true
			});
		#endregion
		#region get properties
		/// <summary>
		/// Every getter returns object. ChangeGridVisiblity casts them to CxvVariableData or
		/// CxvVectorPropertyData before reading values or rows.
		/// </summary>
		public object fraParam_state
		{
			get { return GetValue (fraParam_state_Property); }
		}
		public object spnNusrc_NCONS
		{
			get { return GetValue (spnNusrc_NCONS_Property); }
		}
		public object spnNreal_NREAL
		{
			get { return GetValue (spnNreal_NREAL_Property); }
		}
		public object spnNint_NINT
		{
			get { return GetValue (spnNint_NINT_Property); }
		}
		public object fraWork_state
		{
			get { return GetValue (fraWork_state_Property); }
		}
		public object spnNiWork_NIWORK
		{
			get { return GetValue (spnNiWork_NIWORK_Property); }
		}
		public object spnNWork_NWORK
		{
			get { return GetValue (spnNWork_NWORK_Property); }
		}
		public object lbtuKname_Var1
		{
			get { return GetValue (lbtuKname_Var1_Property); }
		}
		public object grdParamArray_Int_GridData
		{
			get { return GetValue (grdParamArray_Int_GridData_Property); }
		}
		public object grdParamArray_Real_GridData
		{
			get { return GetValue (grdParamArray_Real_GridData_Property); }
		}
		public object grdParamArray_Int_Visible
		{
			get { return GetValue (grdParamArray_Int_Visible_Property); }
		}
		public object grdParamArray_Real_Visible
		{
			get { return GetValue (grdParamArray_Real_Visible_Property); }
		}
		#endregion
		/// <summary>
		/// Shows the grid for the larger of the integer and real counts and hides the other. In the
		/// shown grid, the other type's cell is left editable for the first min(count) rows and
		/// made read-only past that. With NINT 5 and NREAL 3, the integer grid is shown; real cells
		/// in rows 0 to 2 are unlocked and IsCalculated is cleared to null; rows 3 and 4 become
		/// read-only with IsCalculated false.
		/// </summary>
		void ChangeGridVisiblity ()
		{
			// The conversion result is nullable, so an empty or unconvertible spin value shows up
			// as no value here.
			int? num_int = CxsConverter.ValueToInt32((spnNint_NINT as CxvVariableData).Value);
			int? num_real = CxsConverter.ValueToInt32((spnNreal_NREAL as CxvVariableData).Value);
			var data_int = grdParamArray_Int_GridData as CxvVectorPropertyData;
			var data_real = grdParamArray_Real_GridData as CxvVectorPropertyData;
			// Grid rows are only touched when both counts are known; when just one count is known,
			// neither parameter is changed.
			if(num_int.HasValue && num_real.HasValue)
			{
				if(num_int.HasValue && num_real.HasValue)
				{
					// A tie goes to the integer grid, so equal counts are treated like the
					// integer-larger case.
					if(num_int.Value >= num_real.Value)
					{
						ResolveUpdateParameter ("ParamArrayIntVisible", "1");
						ResolveUpdateParameter ("ParamArrayRealVisible", "0");
						for(int i = 0; i < num_real.Value; i++)
						{
							// The count can be larger than the number of rows built from the list
							// children, so indices past the row count are skipped.
							if(i < data_int.Count)
							{
								var item = data_int[i] as grdParamArray_GridData_ItemTemplate;
								if(item != null)
								{
									(item.txtReal_rvaluelist as CxvVariableData).UnsetReadOnly();
									(item.txtReal_rvaluelist as CxvVariableData).IsCalculated = null;
								}
							}
						}
						for(int i = num_real.Value; i < num_int.Value; i++)
						{
							if(i < data_int.Count)
							{
								var item = data_int[i] as grdParamArray_GridData_ItemTemplate;
								if(item != null)
								{
									(item.txtReal_rvaluelist as CxvVariableData).IsReadOnly = true;
									(item.txtReal_rvaluelist as CxvVariableData).IsCalculated = false;
								}
							}
						}
					}
					else
					{
						// Real count is larger: the real grid is shown, and its integer cells are
						// unlocked up to NINT and locked from NINT up to NREAL.
						ResolveUpdateParameter ("ParamArrayIntVisible", "0");
						ResolveUpdateParameter ("ParamArrayRealVisible", "1");
						for(int i = 0; i < num_int.Value; i++)
						{
							if(i < data_real.Count)
							{
								var item = data_real[i] as grdParamArray_GridData_ItemTemplate;
								if(item != null)
								{
									(item.txtInteger_valuelist as CxvVariableData).UnsetReadOnly();
									(item.txtInteger_valuelist as CxvVariableData).IsCalculated = null;
								}
							}
						}
						for(int i = num_int.Value; i < num_real.Value; i++)
						{
							if(i < data_real.Count)
							{
								var item = data_real[i] as grdParamArray_GridData_ItemTemplate;
								if(item != null)
								{
									(item.txtInteger_valuelist as CxvVariableData).IsReadOnly = true;
									(item.txtInteger_valuelist as CxvVariableData).IsCalculated = false;
								}
							}
						}
					}
				}
			}
			// When neither count has a value, the integer grid is shown by default and no cells
			// are changed.
			if(!num_int.HasValue && !num_real.HasValue)
			{
				ResolveUpdateParameter ("ParamArrayIntVisible", "1");
				ResolveUpdateParameter ("ParamArrayRealVisible", "0");
			}
		}

		/// <summary>
		/// Only a change to the Value sub-property of the integer or real count spin box triggers
		/// the regrid. The other properties go only to the base handler.
		/// </summary>
		protected override void OnSubPropertyDataChanged (CxvPropertyDeclaration pd, string subPropertyName)
		{
			// The base handler runs first, so its processing of the change comes before the grid
			// visibility parameters are updated.
			base.OnSubPropertyDataChanged (pd, subPropertyName);
			if (pd.Name == "spnNint_NINT" || pd.Name == "spnNreal_NREAL")
			{
				if (subPropertyName == "Value")
				{
					ChangeGridVisiblity ();
				}
			}
		}

		#region variable view model
    public class grdParamArray_GridData_ItemTemplate : MMViewModel
    {
      public grdParamArray_GridData_ItemTemplate()
      {
        // Updates are not notified for each row, whereas the page view model uses the default.
        NotifyUpdates = false;
      }

      public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property = CxvPropertyDeclaration.Register(
			"txtReal_rvaluelist", 
			typeof(grdParamArray_GridData_ItemTemplate),
			new CxvVariableProperty() 
			{
				DataPath = "@main.Input.R_RC_LIST.@row"
			});

      public static readonly CxvPropertyDeclaration txtInteger_valuelist_Property = CxvPropertyDeclaration.Register(
			"txtInteger_valuelist", 
			typeof(grdParamArray_GridData_ItemTemplate),
			new CxvVariableProperty() 
			{
				DataPath = "@main.Input.I_RC_LIST.@row"
			});

      /// <summary>
      /// The row number shown is the Row parameter passed through the index-to-row converter, and
      /// it cannot be edited.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register(
			"txtRowNo_RowNo", 
			typeof(grdParamArray_GridData_ItemTemplate),
			new CxvParameterProperty() 
			{
				Parameter = "Row",
				IsReadOnly = true,
				Converter = typeof(CxvIndexToRowConverter)
			});

      public object txtReal_rvaluelist
      {
      get { return GetValue (txtReal_rvaluelist_Property); }
      }
      public object txtInteger_valuelist
      {
      get { return GetValue (txtInteger_valuelist_Property); }
      }
      public object txtRowNo_RowNo
      {
      get { return GetValue (txtRowNo_RowNo_Property); }
      }

    }
    #endregion

  }



	/// <summary>
	/// Interaction logic for MMSegbase_Subro_Uratc.xaml
	/// </summary>
  [ProgId("MMSegbase.MMSegbase_Subro_Uratc")]
  public partial class MMSegbase_Subro_Uratc : MMTabPage
  {
    public MMSegbase_Subro_Uratc()
    {
      // The page creates no view model itself; it only names the type, and the type is set before
      // the markup is loaded.
      this.ViewModelType = typeof(MMSegbase_Subro_Uratc_ViewModel);
      this.InitializeComponent();
    }
  }
}
