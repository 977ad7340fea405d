namespace BelneLia.LanroVex.MMForms.Convergence.Tear
{
  using System.Windows;
  using System.Windows.Controls;
  using BelneLia.CydaRa.CxsViewModel;
  using BelneLia.LanroVex.MMControls;

  /// <description>
  /// View model for the MMTear_Input_Specif form.
  /// </description>
  /// <remarks>
  /// <para>
  /// Defines CxvPropertyDeclarations to global GUI state.
  /// </para>
  /// </remarks>
  public class MMTear_Input_Specif_ViewModel : MMTabPageViewModel
  {
    /// <description>
    /// The indexed repeating group definition for the MMScrollArea1 component.
    /// Reads/writes as many data positions as necessary.
    /// </description>
    /// <remarks>
    /// <para>
    /// The index basis y takes the child ids of the TOL data path.
    /// </para>
    /// </remarks>
    public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData",
      typeof(MMTear_Input_Specif_ViewModel),
      new CxvVectorProperty
      {
        ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
        IndexBasis = new CxvChildCountIndexBasis
        {
          DataPath = "@main.Input.TOL",
          UseChildId = true,
          Name = "y",
        }
      });

    /// <summary>
    /// The rows of the MMScrollArea1 grid.
    /// </summary>
    public object MMScrollArea1_GridData
    {
      // There is one row per child id under Input.TOL, and that id fills @y in every row path. If
      // TOL has no children, the grid has no rows.
      get
      {
        return this.GetValue(MMScrollArea1_GridData_Property);
      }
    }
    /// <description>
    /// ViewModel for the repeating grid component MMScrollArea1_GridData.
    /// </description>
    public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
    {
      /// <description>
      /// Reads/writes one data position per row.
      /// </description>
      public static readonly CxvPropertyDeclaration cboComps_var1_Property = CxvPropertyDeclaration.Register("cboComps_var1",
        typeof(MMScrollArea1_GridData_ItemTemplate),
        new CxvVariableProperty
        {
          ExposeAs = CxvVariableTypeCode.ListOfStrings,
          DataPath = "@main.Input.COMPS.@y"  // @y replaced with the row index at runtime
        });

      /// <description>
      /// Reads/writes one data position per row.
      /// Only exposed in templates.
      /// </description>
      public static readonly CxvPropertyDeclaration cboState_MultiMap_Property = CxvPropertyDeclaration.Register("cboState_MultiMap",
        typeof(MMScrollArea1_GridData_ItemTemplate),
        new CxvMultiMapProperty
        {
          Variables =
          {
            new CxvMultiMapVariable
            {
              // This name must match the Variable of every CxvMultiMapValue below. Renaming it in
              // one place only breaks the option-to-data mapping.
              Name = "cboState_var1",
              DataPath = "@main.Input.STATE.@y"
            },
          },
          Options =
          {
            new CxvMultiMapOption
            {
              // Each option writes one STATE code for the row: PH, P, H or NONE. The option Value
              // strings are only option ids, not the stored codes. The whole list is enabled only
              // when the row's TEAR flag under CC Nodes tests true.
              Display = "Pressure & enthalpy",
              DisplayResourceKey = "MMTear_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy",
              Value = "cboState_MultiMapOption_1",
              Values =
              {
                new CxvMultiMapValue { Variable = "cboState_var1", Value = "PH" },
              }
            },
            new CxvMultiMapOption
            {
              Display = "Pressure",
              DisplayResourceKey = "MMTear_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure",
              Value = "cboState_MultiMapOption_2",
              Values =
              {
                new CxvMultiMapValue { Variable = "cboState_var1", Value = "P" },
              }
            },
            new CxvMultiMapOption
            {
              Display = "Enthalpy",
              DisplayResourceKey = "MMTear_Input_Specif_ViewModel__CxvMultiMapOption_Display_Enthalpy",
              Value = "cboState_MultiMapOption_3",
              Values =
              {
                new CxvMultiMapValue { Variable = "cboState_var1", Value = "H" },
              }
            },
            new CxvMultiMapOption
            {
              Display = "None",
              DisplayResourceKey = "MMTear_Input_Specif_ViewModel__CxvMultiMapOption_Display_None",
              Value = "cboState_MultiMapOption_4",
              Values =
              {
                new CxvMultiMapValue { Variable = "cboState_var1", Value = "NONE" },
              }
            },
          },
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TEAR.@y" },
        });

      /// <description>
      /// Reads/writes one data position per row.
      /// </description>
      public static readonly CxvPropertyDeclaration txtTrace_var1_Property = CxvPropertyDeclaration.Register("txtTrace_var1",
        typeof(MMScrollArea1_GridData_ItemTemplate),
        new CxvVariableProperty
        {
          DataPath = "@main.Input.TRACE.@y"  // @y replaced with the row index at runtime
        });

      /// <description>
      /// Reads/writes one data position per row.
      /// </description>
      public static readonly CxvPropertyDeclaration txtSidTol_var1_Property = CxvPropertyDeclaration.Register("txtSidTol_var1",
        typeof(MMScrollArea1_GridData_ItemTemplate),
        new CxvVariableProperty
        {
          DataPath = "@main.Input.TOL.@y"  // @y replaced with the row index at runtime
        });

      /// <description>
      /// Reads/writes one data position per row.
      /// </description>
      public static readonly CxvPropertyDeclaration cboSid_var1_Property = CxvPropertyDeclaration.Register("cboSid_var1",
        typeof(MMScrollArea1_GridData_ItemTemplate),
        new CxvVariableProperty
        {
          ExposeAs = CxvVariableTypeCode.Int32T,
          DataPath = "@main.Input.TOL.@y"  // @y replaced with the row index at runtime
        });

      /// <summary>
      /// Bound to main.Input.COMPS.@y for the row.
      /// </summary>
      public object cboComps_var1
      {
        // Exposed as a list of strings, so one row can hold several components.
        get
        {
          return this.GetValue(cboComps_var1_Property);
        }
      }

      /// <summary>
      /// Bound to main.Input.STATE.@y for the row.
      /// Only exposed in templates.
      /// </summary>
      public object cboState_MultiMap
      {
        // The option picked here sets STATE.@y through the multimap, not through a direct binding.
        get
        {
          return this.GetValue(cboState_MultiMap_Property);
        }
      }

      /// <summary>
      /// Bound to main.Input.TRACE.@y for the row.
      /// </summary>
      public object txtTrace_var1
      {
        // Trace threshold for the row, read from TRACE.@y.
        get
        {
          return this.GetValue(txtTrace_var1_Property);
        }
      }

      /// <summary>
      /// Bound to main.Input.TOL.@y for the row.
      /// </summary>
      public object txtSidTol_var1
      {
        // Tolerance for the row, read from TOL.@y.
        get
        {
          return this.GetValue(txtSidTol_var1_Property);
        }
      }

      /// <summary>
      /// Bound to main.Input.TOL.@y for the row.
      /// </summary>
      public object cboSid_var1
      {
        // Shares the TOL.@y path with txtSidTol_var1 but exposes it as Int32, so both controls
        // edit the same entry.
        get
        {
          return this.GetValue(cboSid_var1_Property);
        }
      }
    }
  }
}
