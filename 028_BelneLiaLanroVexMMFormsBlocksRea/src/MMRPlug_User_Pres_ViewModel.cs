  /*
   * Builds a tab-page view model whose properties are all registered once in the static
   * constructor and read back through GetValue. Each property is bound to a data path, an enable
   * condition, a multi-map of choices or a parameter test. The values bound to NINTP and NREALP
   * decide which of two parameter grids is shown. When either value changes,
   * OnSubPropertyDataChanged calls ChangeGridVisiblity. That method compares the two counts, sets
   * the two visibility parameters that the grid visibility properties test against "1", and marks
   * rows of the shown grid as editable or read-only. Rows of both grids use the nested item
   * template.
   */
  #pragma warning disable CS1591

namespace 
  BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
     {
  public                       class 
                           MMRPlug_User_Pres_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
  {
    public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraValues_state_Property;

    /// <summary>
    /// Read-only accessor: the value is held by the base class under the declaration, so it changes
    /// only through the framework, never through this class.
    /// </summary>
    public object fraValues_state
    {
      get { return this.GetValue(fraValues_state_Property); }

    }

    public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraLength_state_Property;

    public object fraLength_state
    {
      get { return this.GetValue(fraLength_state_Property); }

    }

    public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ogrPresOption_MultiMap_Property;

    public object ogrPresOption_MultiMap
    {
      get { return this.GetValue(ogrPresOption_MultiMap_Property); }

    }

    public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuSubModel_USRMODEL_Property;

    public object lbtuSubModel_USRMODEL
    {
      get { return this.GetValue(lbtuSubModel_USRMODEL_Property); }

    }

    public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame2_state_Property;

    public object MMFrame2_state
    {
      get { return this.GetValue(MMFrame2_state_Property); }

    }

    public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMSpinBox3_NWORK_Property;

    public object MMSpinBox3_NWORK
    {
      get { return this.GetValue(MMSpinBox3_NWORK_Property); }

    }

    public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMSpinBox4_NIWORK_Property;

    public object MMSpinBox4_NIWORK
    {
      get { return this.GetValue(MMSpinBox4_NIWORK_Property); }

    }

    public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame5_state_Property;

    public object MMFrame5_state
    {
      get { return this.GetValue(MMFrame5_state_Property); }

    }

    public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMSpinBox1_NINT_Property;

    public object MMSpinBox1_NINT
    {
      get { return this.GetValue(MMSpinBox1_NINT_Property); }

    }

    public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMSpinBox2_NREAL_Property;

    public object MMSpinBox2_NREAL
    {
      get { return this.GetValue(MMSpinBox2_NREAL_Property); }

    }

    /// <summary>
    /// True only while the parameter ParamArrayIntVisible equals "1", which ChangeGridVisiblity
    /// sets.
    /// </summary>
    public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdParamArray_Int_Visible_Property;

    public object grdParamArray_Int_Visible
    {
      get { return this.GetValue(grdParamArray_Int_Visible_Property); }

    }

    /// <summary>
    /// True only while the parameter ParamArrayRealVisible equals "1", the counterpart of the
    /// integer grid flag.
    /// </summary>
    public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdParamArray_Real_Visible_Property;

    public object grdParamArray_Real_Visible
    {
      get { return this.GetValue(grdParamArray_Real_Visible_Property); }

    }

    public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdParamArray_Int_GridData_Property;

    public object grdParamArray_Int_GridData
    {
      get { return this.GetValue(grdParamArray_Int_GridData_Property); }

    }

    public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdParamArray_Real_GridData_Property;

    public object grdParamArray_Real_GridData
    {
      get { return this.GetValue(grdParamArray_Real_GridData_Property); }

    }

    /// <summary>
    /// Shows whichever grid belongs to the larger count. In that grid, rows below the smaller count
    /// get an editable real-list or integer-list cell with IsCalculated cleared to null. Rows from
    /// the smaller count up to the larger are set read-only with IsCalculated false.
    /// </summary>
    private void ChangeGridVisiblity()
    {
      // Both counts go through ValueToInt32 into int?; if either comes back null, the whole method
      // does nothing and the grids keep their last state.
      int? var_lintValues = BelneLia.CydaRa.CxsConverter.ValueToInt32((MMSpinBox1_NINT as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).Value);
      int? var_lrealValues = BelneLia.CydaRa.CxsConverter.ValueToInt32((MMSpinBox2_NREAL as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).Value);
      BelneLia.CydaRa.CxsViewModel.ViewData.CxvVectorPropertyData var_grdParamArray_Int_data = grdParamArray_Int_GridData as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVectorPropertyData;
      BelneLia.CydaRa.CxsViewModel.ViewData.CxvVectorPropertyData var_grdParamArray_Real_data = grdParamArray_Real_GridData as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVectorPropertyData;
      if ((var_lintValues != null) && (var_lrealValues != null) && var_lintValues.HasValue && var_lrealValues.HasValue)
      {
        // A tie goes to the integer grid. For example, NINT 5 and NREAL 3 show the integer grid,
        // unlock the real-list cell in rows 0 to 2 and lock rows 3 to 4. With 4 and 4, the second
        // loop runs zero times.
        if (var_lintValues.Value >= var_lrealValues.Value)
        {
          // The strings "1" and "0" are what the visibility properties compare against, so showing
          // one grid always hides the other.
          ResolveUpdateParameter("ParamArrayIntVisible", "1");
          ResolveUpdateParameter("ParamArrayRealVisible", "0");
          for (int i = 0; i < var_lrealValues.Value; i = i + 1)
          {
            // Rows past the grid's Count are skipped, so a count larger than the child list leaves
            // the extra indexes untouched instead of indexing out of range.
            if (i < var_grdParamArray_Int_data.Count)
            {
              // Entries that are not the item template type are passed over without change.
              if (var_grdParamArray_Int_data[i] is MMRPlug_User_Pres_ViewModel.grdParamArray_GridData_ItemTemplate)
              {
                (((MMRPlug_User_Pres_ViewModel.grdParamArray_GridData_ItemTemplate)(var_grdParamArray_Int_data[i])).MMTextBox1_rvaluelist as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).UnsetReadOnly();
                (((MMRPlug_User_Pres_ViewModel.grdParamArray_GridData_ItemTemplate)(var_grdParamArray_Int_data[i])).MMTextBox1_rvaluelist as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).IsCalculated = null;
              }
            }
          }

          // Starts where the first loop stopped, so each row below the larger count is handled
          // exactly once.
          for (int i = var_lrealValues.Value; i < var_lintValues.Value; i = i + 1)
          {
            if (i < var_grdParamArray_Int_data.Count)
            {
              if (var_grdParamArray_Int_data[i] is MMRPlug_User_Pres_ViewModel.grdParamArray_GridData_ItemTemplate)
              {
                (((MMRPlug_User_Pres_ViewModel.grdParamArray_GridData_ItemTemplate)(var_grdParamArray_Int_data[i])).MMTextBox1_rvaluelist as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).IsReadOnly = true;
                (((MMRPlug_User_Pres_ViewModel.grdParamArray_GridData_ItemTemplate)(var_grdParamArray_Int_data[i])).MMTextBox1_rvaluelist as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).IsCalculated = false;
              }
            }
          }


        }
        else
        {
          // Reached only when NREAL is greater. For example, NINT 2 and NREAL 4 show the real
          // grid, unlock the integer-list cell in rows 0 to 1 and lock rows 2 to 3.
          ResolveUpdateParameter("ParamArrayIntVisible", "0");
          ResolveUpdateParameter("ParamArrayRealVisible", "1");
          for (int i = 0; i < var_lintValues.Value; i = i + 1)
          {
            // The same Count guard as in the integer branch, here against the real grid's rows.
            if (i < var_grdParamArray_Real_data.Count)
            {
              if (var_grdParamArray_Real_data[i] is MMRPlug_User_Pres_ViewModel.grdParamArray_GridData_ItemTemplate)
              {
                (((MMRPlug_User_Pres_ViewModel.grdParamArray_GridData_ItemTemplate)(var_grdParamArray_Real_data[i])).snpInteger_valuelist as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).UnsetReadOnly();
                (((MMRPlug_User_Pres_ViewModel.grdParamArray_GridData_ItemTemplate)(var_grdParamArray_Real_data[i])).snpInteger_valuelist as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).IsCalculated = null;
              }
            }
          }

          for (int i = var_lintValues.Value; i < var_lrealValues.Value; i = i + 1)
          {
            if (i < var_grdParamArray_Real_data.Count)
            {
              if (var_grdParamArray_Real_data[i] is MMRPlug_User_Pres_ViewModel.grdParamArray_GridData_ItemTemplate)
              {
                (((MMRPlug_User_Pres_ViewModel.grdParamArray_GridData_ItemTemplate)(var_grdParamArray_Real_data[i])).snpInteger_valuelist as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).IsReadOnly = true;
                (((MMRPlug_User_Pres_ViewModel.grdParamArray_GridData_ItemTemplate)(var_grdParamArray_Real_data[i])).snpInteger_valuelist as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData).IsCalculated = false;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Recomputes the grids only for the Value sub-property of the two count spin boxes; all other
    /// changes get just the base handling.
    /// </summary>
    protected override void OnSubPropertyDataChanged(BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration pd, string subPropertyName)
    {
      // The base handling always runs first, whatever property changed.
      base.OnSubPropertyDataChanged(pd, subPropertyName);
      if (pd.Name == "MMSpinBox1_NINT" || pd.Name == "MMSpinBox2_NREAL")
      {
        if (subPropertyName == "Value")
        {
          ChangeGridVisiblity();
        }
      }
    }

    /// <summary>
    /// No instance setup; all declarations come from the static constructor.
    /// </summary>
    public                                         MMRPlug_User_Pres_ViewModel()                           
    {
    }

    /// <summary>
    /// One row shared by both grids: it binds the integer list and the real list at the current
    /// row, plus a read-only row number.
    /// </summary>
    public class grdParamArray_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
    {
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration snpInteger_valuelist_Property;

      public object snpInteger_valuelist
      {
        get { return this.GetValue(snpInteger_valuelist_Property); }

      }

      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox1_rvaluelist_Property;

      public object MMTextBox1_rvaluelist
      {
        get { return this.GetValue(MMTextBox1_rvaluelist_Property); }

      }

      public grdParamArray_GridData_ItemTemplate()
      {
        NotifyUpdates = false;
      }

      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtRowNo_RowNo_Property;

      public object txtRowNo_RowNo
      {
        get { return this.GetValue(txtRowNo_RowNo_Property); }

      }

      /// <summary>
      /// Registers the per-row declarations once for all rows. txtRowNo is filled from the index by
      /// CxvIndexToRowConverter using the parameter "Row", the same name both grids give their
      /// index basis.
      /// </summary>
      static grdParamArray_GridData_ItemTemplate()
      {
        snpInteger_valuelist_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("snpInteger_valuelist", typeof(MMRPlug_User_Pres_ViewModel.grdParamArray_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.VALUE_LISTP.@row" });
        MMTextBox1_rvaluelist_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox1_rvaluelist", typeof(MMRPlug_User_Pres_ViewModel.grdParamArray_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.RVALUE_LISTP.@row" });
        txtRowNo_RowNo_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(MMRPlug_User_Pres_ViewModel.grdParamArray_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty { Converter = typeof(BelneLia.CydaRa.CxsViewModel.Converters.CxvIndexToRowConverter), Parameter = "Row", IsReadOnly = true });
      }

    }
    /// <summary>
    /// Runs before any instance exists or any static field is read, so every declaration the
    /// getters use is already set.
    /// </summary>
    static                MMRPlug_User_Pres_ViewModel()              
    {
      MMRPlug_User_Pres_ViewModel.fraValues_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fraValues_state", typeof(MMRPlug_User_Pres_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty { IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest { DataPath = "@main.CC Nodes.NPDR1" } });
      MMRPlug_User_Pres_ViewModel.fraLength_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fraLength_state", typeof(MMRPlug_User_Pres_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty { IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest { DataPath = "@main.CC Nodes.NPDRP" } });
      // The option values "ogrPresOption_MultiMapOption_1" and "_2" map to "PRES" and "PDROP"
      // through the single variable ogrPresOption_pdrop.
      MMRPlug_User_Pres_ViewModel.ogrPresOption_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ogrPresOption_MultiMap", typeof(MMRPlug_User_Pres_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty { Variables = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable { Name = "ogrPresOption_pdrop", DataPath = "@main.Input.PDROP_OPTION" } }, Options = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption { Display = "Calculate pressure", DisplayResourceKey = "MMRPlug_User_Pres_ViewModel__CxvMultiMapOption_Display_Calculate_pressure", Value = "ogrPresOption_MultiMapOption_1", Values = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue { Variable = "ogrPresOption_pdrop", Value = "PRES" } } }, new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption { Display = "Calculate pressure drop", DisplayResourceKey = "MMRPlug_User_Pres_ViewModel__CxvMultiMapOption_Display_Calculate_pressure_drop", Value = "ogrPresOption_MultiMapOption_2", Values = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue { Variable = "ogrPresOption_pdrop", Value = "PDROP" } } } }, IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest { DataPath = "@main.CC Nodes.NPDR1" } });
      MMRPlug_User_Pres_ViewModel.lbtuSubModel_USRMODEL_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuSubModel_USRMODEL", typeof(MMRPlug_User_Pres_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.PRES_DROP", DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.Pressure_Drop });
      MMRPlug_User_Pres_ViewModel.MMFrame2_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMRPlug_User_Pres_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty { IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest { DataPath = "@main.CC Nodes.NPDR1" } });
      MMRPlug_User_Pres_ViewModel.MMSpinBox3_NWORK_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMSpinBox3_NWORK", typeof(MMRPlug_User_Pres_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.NWORKP" });
      MMRPlug_User_Pres_ViewModel.MMSpinBox4_NIWORK_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMSpinBox4_NIWORK", typeof(MMRPlug_User_Pres_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.NIWORKP" });
      MMRPlug_User_Pres_ViewModel.MMFrame5_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame5_state", typeof(MMRPlug_User_Pres_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty { IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest { DataPath = "@main.CC Nodes.NPDR1" } });
      MMRPlug_User_Pres_ViewModel.MMSpinBox1_NINT_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMSpinBox1_NINT", typeof(MMRPlug_User_Pres_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.NINTP" });
      MMRPlug_User_Pres_ViewModel.MMSpinBox2_NREAL_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMSpinBox2_NREAL", typeof(MMRPlug_User_Pres_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.NREALP" });
      // The result is true when the ParamArrayIntVisible test passes; the next line does the same
      // for the real grid.
      MMRPlug_User_Pres_ViewModel.grdParamArray_Int_Visible_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMRPlug_User_Pres_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty { Tests = { new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest { Parameter = "ParamArrayIntVisible", Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.EqualTo, Value = "1" } }, Value = true });
      MMRPlug_User_Pres_ViewModel.grdParamArray_Real_Visible_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMRPlug_User_Pres_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty { Tests = { new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest { Parameter = "ParamArrayRealVisible", Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.EqualTo, Value = "1" } }, Value = true });
      // The integer grid's size follows the child count of VALUE_LISTP, while the real grid's size
      // follows RVALUE_LISTP.
      MMRPlug_User_Pres_ViewModel.grdParamArray_Int_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMRPlug_User_Pres_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty { IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis { DataPath = "@main.Input.VALUE_LISTP", Name = "Row", ProxyRow = false, UseChildId = true }, ItemType = typeof(MMRPlug_User_Pres_ViewModel.grdParamArray_GridData_ItemTemplate) });
      MMRPlug_User_Pres_ViewModel.grdParamArray_Real_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMRPlug_User_Pres_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty { IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis { DataPath = "@main.Input.RVALUE_LISTP", Name = "Row", ProxyRow = false, UseChildId = true }, ItemType = typeof(MMRPlug_User_Pres_ViewModel.grdParamArray_GridData_ItemTemplate) });
    }

  }
  }

#pragma warning restore CS1591
