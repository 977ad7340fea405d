/*
 * Declares the bindable properties of a heat-input tab page. They cover group-box enabled states
 * tied to node flags, spin boxes bound to counts under @main.Input, a title-cased model label, and
 * two grids whose rows follow the child counts of the integer and real value lists. When the Value
 * of either the integer-count or the real-count spin box changes, OnSubPropertyDataChanged calls
 * ChangeGridVisiblity. That method sets the parameters read by the two Visible properties, so the
 * grid for the larger count is chosen (the integer grid on a tie). It then locks the other list's
 * cells in rows past the smaller count. Every row of both grids uses the same item template, which
 * holds a cell for each list plus a row number.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Converters;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
	public class MMRPlug_User_Heat_ViewModel : MMTabPageViewModel
	{
			/// <summary>
			/// The enabled condition tests the NQTR1 node path; MMFrame5 and MMFrame2 use the same
			/// path, so all three group boxes follow one flag.
			/// </summary>
			public static readonly CxvPropertyDeclaration fraValues_state_Property = CxvPropertyDeclaration.Register("fraValues_state", typeof(MMRPlug_User_Heat_ViewModel),new CxvGroupBoxProperty
  {
    IsEnabledCondition = new CxvLogicalTest
    {
      DataPath = "@main.CC Nodes.NQTR1"}});
    public object fraValues_state {
      get {
        return GetValue(fraValues_state_Property); 
      }
    }
  
  
  /// <summary>
  /// Unlike the other three frames, this group box's enabled condition tests the NQTRN node path.
  /// </summary>
  public static readonly CxvPropertyDeclaration fraLength_state_Property = CxvPropertyDeclaration.Register("fraLength_state", typeof(MMRPlug_User_Heat_ViewModel),new CxvGroupBoxProperty
  {
    IsEnabledCondition = new CxvLogicalTest
    {
      DataPath = "@main.CC Nodes.NQTRN"}});
    public object fraLength_state {
      get {
        return GetValue(fraLength_state_Property); 
      }
    }
  
  
  public static readonly CxvPropertyDeclaration MMFrame5_state_Property = CxvPropertyDeclaration.Register("MMFrame5_state", typeof(MMRPlug_User_Heat_ViewModel),new CxvGroupBoxProperty
  {
    IsEnabledCondition = new CxvLogicalTest
    {
      DataPath = "@main.CC Nodes.NQTR1"}});
    public object MMFrame5_state {
      get {
        return GetValue(MMFrame5_state_Property); 
      }
    }
  
  
  /// <summary>
  /// The real-count spin box; a change to its Value reruns ChangeGridVisiblity.
  /// </summary>
  public static readonly CxvPropertyDeclaration MMSpinBox2_NREAL_Property = CxvPropertyDeclaration.Register("MMSpinBox2_NREAL", typeof(MMRPlug_User_Heat_ViewModel),new CxvVariableProperty
  {
    DataPath = "@main.Input.NREALQ"});
    public object MMSpinBox2_NREAL {
      get {
        return GetValue(MMSpinBox2_NREAL_Property); 
      }
    }
  
  
  /// <summary>
  /// The integer-count spin box; a change to its Value reruns ChangeGridVisiblity.
  /// </summary>
  public static readonly CxvPropertyDeclaration MMSpinBox1_NINT_Property = CxvPropertyDeclaration.Register("MMSpinBox1_NINT", typeof(MMRPlug_User_Heat_ViewModel),new CxvVariableProperty
  {
    DataPath = "@main.Input.NINTQ"});
    public object MMSpinBox1_NINT {
      get {
        return GetValue(MMSpinBox1_NINT_Property); 
      }
    }
  
  
  public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMRPlug_User_Heat_ViewModel),new CxvGroupBoxProperty
  {
    IsEnabledCondition = new CxvLogicalTest
    {
      DataPath = "@main.CC Nodes.NQTR1"}});
    public object MMFrame2_state {
      get {
        return GetValue(MMFrame2_state_Property); 
      }
    }
  
  
  /// <summary>
  /// Neither this spin box nor the NWORKQ one below is watched by OnSubPropertyDataChanged, so
  /// their changes leave the grids alone.
  /// </summary>
  public static readonly CxvPropertyDeclaration MMSpinBox4_NIWORK_Property = CxvPropertyDeclaration.Register("MMSpinBox4_NIWORK", typeof(MMRPlug_User_Heat_ViewModel),new CxvVariableProperty
  {
    DataPath = "@main.Input.NIWORKQ"});
    public object MMSpinBox4_NIWORK {
      get {
        return GetValue(MMSpinBox4_NIWORK_Property); 
      }
    }
  
  
  public static readonly CxvPropertyDeclaration MMSpinBox3_NWORK_Property = CxvPropertyDeclaration.Register("MMSpinBox3_NWORK", typeof(MMRPlug_User_Heat_ViewModel),new CxvVariableProperty
  {
    DataPath = "@main.Input.NWORKQ"});
    public object MMSpinBox3_NWORK {
      get {
        return GetValue(MMSpinBox3_NWORK_Property); 
      }
    }
  
  
  /// <summary>
  /// Shows the QTRANS input as a label in title case.
  /// </summary>
  public static readonly CxvPropertyDeclaration lbtuSubModel_USRMODEL_Property = CxvPropertyDeclaration.Register("lbtuSubModel_USRMODEL", typeof(MMRPlug_User_Heat_ViewModel),new CxvVariableProperty
  {
    DataPath = "@main.Input.QTRANS",
    DisplayedCase = CxsDisplayedCase.TitleCase});
    public object lbtuSubModel_USRMODEL {
      get {
        return GetValue(lbtuSubModel_USRMODEL_Property); 
      }
    }
  
  
  /// <summary>
  /// One row per child of VALUE_LISTQ, indexed by a parameter named Row, which the item template's
  /// row number reads.
  /// </summary>
  public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMRPlug_User_Heat_ViewModel),new CxvVectorProperty
  {
    ItemType = typeof(grdParamArray_GridData_ItemTemplate),
    IndexBasis = new CxvChildCountIndexBasis
    {
      Name = "Row",
      DataPath = "@main.Input.VALUE_LISTQ",
      UseChildId = true,
      ProxyRow = false}});
    public object grdParamArray_Int_GridData {
      get {
        return GetValue(grdParamArray_Int_GridData_Property); 
      }
    }
  
  
  /// <summary>
  /// Uses the same item template as the integer grid, but its row count follows RVALUE_LISTQ, so
  /// each row still exposes both list cells.
  /// </summary>
  public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMRPlug_User_Heat_ViewModel),new CxvVectorProperty
  {
    ItemType = typeof(grdParamArray_GridData_ItemTemplate),
    IndexBasis = new CxvChildCountIndexBasis
    {
      Name = "Row",
      DataPath = "@main.Input.RVALUE_LISTQ",
      UseChildId = true,
      ProxyRow = false}});
    public object grdParamArray_Real_GridData {
      get {
        return GetValue(grdParamArray_Real_GridData_Property); 
      }
    }
  
  /// <summary>
  /// True when the ParamArrayIntVisible parameter equals "1"; ChangeGridVisiblity sets it to "1" or
  /// "0".
  /// </summary>
  public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMRPlug_User_Heat_ViewModel),new CxvLogicalProperty
  {
    Tests =
    {
      new CxvLogicalTest
    {
      Parameter = "ParamArrayIntVisible",
      Operator = CxvLogicalOperator.Equal,
      Value = "1"}},
    Value = true    });
    public object grdParamArray_Int_Visible {
      get {
        return GetValue(grdParamArray_Int_Visible_Property); 
      }
    }
  
  /// <summary>
  /// True when the ParamArrayRealVisible parameter equals "1", which ChangeGridVisiblity sets
  /// opposite to the integer grid's parameter.
  /// </summary>
  public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMRPlug_User_Heat_ViewModel),new CxvLogicalProperty
  {
    Tests =
    {
      new CxvLogicalTest
    {
      Parameter = "ParamArrayRealVisible",
      Operator = CxvLogicalOperator.Equal,
      Value = "1"}},
    Value = true    });
    public object grdParamArray_Real_Visible {
      get {
        return GetValue(grdParamArray_Real_Visible_Property); 
      }
    }


        /// <summary>
        /// Picks the grid for the larger count and, within it, leaves the smaller list's cells
        /// editable only for rows below the smaller count. For example, with NINT 5 and NREAL 3,
        /// the integer grid is chosen, real cells in rows 0–2 are unlocked, and real cells in rows
        /// 3–4 become read-only.
        /// </summary>
        private void ChangeGridVisiblity()
        {
            // ValueToInt32 yields a nullable int; if either count fails to convert, the check
            // below skips all changes, so parameters and locks stay as they were.
            int? numberOfInteger = CxsConverter.ValueToInt32(((CxvVariableData)MMSpinBox1_NINT).Value);
            int? numberOfReal = CxsConverter.ValueToInt32(((CxvVariableData)MMSpinBox2_NREAL).Value);

            // Both grids are fetched up front because the branch taken decides which one is
            // walked.
            CxvVectorPropertyData paramArrayInt_GridData = this.grdParamArray_Int_GridData as CxvVectorPropertyData;
            CxvVectorPropertyData paramArrayReal_GridData = this.grdParamArray_Real_GridData as CxvVectorPropertyData;

            if (numberOfInteger.HasValue && numberOfReal.HasValue && numberOfInteger.HasValue && numberOfReal.HasValue)
            {
                // With equal counts the integer grid wins, and its second loop runs zero times, so
                // only unlocking happens.
                if (numberOfInteger.Value >= numberOfReal.Value)
                {
                    ResolveUpdateParameter("ParamArrayIntVisible", "1");
                    ResolveUpdateParameter("ParamArrayRealVisible", "0");

                    // Rows below the real count keep an editable real cell; UnsetReadOnly and a
                    // null IsCalculated undo any lock from an earlier call.
                    for(int i = 0; i < numberOfReal.Value;i++ )
                    {
                        // The index is checked against the grid's row count, so a count larger
                        // than the list just stops at the last existing row.
                        if(i < paramArrayInt_GridData.Count)
                        {
                            grdParamArray_GridData_ItemTemplate gvi = paramArrayInt_GridData[i] as grdParamArray_GridData_ItemTemplate;
                            if(gvi != null)
                            {
                                (gvi.MMTextBox1_rvaluelist as CxvVariableData).UnsetReadOnly();
                                (gvi.MMTextBox1_rvaluelist as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }
                    
                    // Rows from the real count up to the integer count have no real value, so
                    // their real cell is made read-only and marked not calculated.
                    for(int i = numberOfReal.Value;i<numberOfInteger.Value ;i++)
                    {
                        if(i < paramArrayInt_GridData.Count)
                        {
                            grdParamArray_GridData_ItemTemplate gvi = paramArrayInt_GridData[i] as grdParamArray_GridData_ItemTemplate;
                            if(gvi != null)
                            {
                                (gvi.MMTextBox1_rvaluelist as CxvVariableData).IsReadOnly = true;
                                (gvi.MMTextBox1_rvaluelist as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
                else
                {
                    // The real count is strictly larger here, so the real grid is shown and the
                    // integer cells are the ones limited.
                    ResolveUpdateParameter("ParamArrayIntVisible", "0");
                    ResolveUpdateParameter("ParamArrayRealVisible", "1");

                    // For example, with NINT 2 and NREAL 4, integer cells in rows 0–1 are unlocked
                    // here and those in rows 2–3 are locked by the next loop.
                    for(int i = 0; i < numberOfInteger.Value;i++ )
                    {
                        if(i < paramArrayReal_GridData.Count)
                        {
                            grdParamArray_GridData_ItemTemplate gvi = paramArrayReal_GridData[i] as grdParamArray_GridData_ItemTemplate;
                            if(gvi != null)
                            {
                                (gvi.snpInteger_valuelist as CxvVariableData).UnsetReadOnly();
                                (gvi.snpInteger_valuelist as CxvVariableData).IsCalculated = null;
                            }
                        }
                    }
                    
                    // Locks integer cells in rows that exist only because of the larger real
                    // count, mirroring the first branch.
                    for(int i = numberOfInteger.Value;i<numberOfReal.Value ;i++)
                    {
                        if(i < paramArrayReal_GridData.Count)
                        {
                            grdParamArray_GridData_ItemTemplate gvi = paramArrayReal_GridData[i] as grdParamArray_GridData_ItemTemplate;
                            if(gvi != null)
                            {
                                (gvi.snpInteger_valuelist as CxvVariableData).IsReadOnly = true;
                                (gvi.snpInteger_valuelist as CxvVariableData).IsCalculated = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The base handler runs first; then only a Value change on one of the two count spin boxes
        /// recomputes the grids, and other sub-property changes of those boxes are ignored.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd,string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);

            if (pd.Name == nameof(MMSpinBox1_NINT) || pd.Name == nameof(MMSpinBox2_NREAL))
            {
                if (subPropertyName == "Value")
                {
                    this.ChangeGridVisiblity();
                }
            }
        }

        public class grdParamArray_GridData_ItemTemplate : MMViewModel
        {
          public static readonly CxvPropertyDeclaration snpInteger_valuelist_Property = CxvPropertyDeclaration.Register("snpInteger_valuelist", typeof(MMRPlug_User_Heat_ViewModel.grdParamArray_GridData_ItemTemplate),new CxvVariableProperty
  {
    DataPath = "@main.Input.VALUE_LISTQ.@row"});
    public object snpInteger_valuelist {
      get {
        return GetValue(snpInteger_valuelist_Property); 
      }
    }
  
  
  public static readonly CxvPropertyDeclaration MMTextBox1_rvaluelist_Property = CxvPropertyDeclaration.Register("MMTextBox1_rvaluelist", typeof(MMRPlug_User_Heat_ViewModel.grdParamArray_GridData_ItemTemplate),new CxvVariableProperty
  {
    DataPath = "@main.Input.RVALUE_LISTQ.@row"});
    public object MMTextBox1_rvaluelist {
      get {
        return GetValue(MMTextBox1_rvaluelist_Property); 
      }
    }
  
  

       public grdParamArray_GridData_ItemTemplate()
        {
            this.NotifyUpdates = false;
        }

  
  /// <summary>
  /// Row number shown read-only, taken from the Row index parameter through an index-to-row
  /// converter.
  /// </summary>
  public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(MMRPlug_User_Heat_ViewModel.grdParamArray_GridData_ItemTemplate),new CxvParameterProperty
  {
    Parameter = "Row",
    Converter = typeof(CxvIndexToRowConverter),
    IsReadOnly = true});
    public object txtRowNo_RowNo {
      get {
        return GetValue(txtRowNo_RowNo_Property); 
      }
    }
  
        }

	}

}
