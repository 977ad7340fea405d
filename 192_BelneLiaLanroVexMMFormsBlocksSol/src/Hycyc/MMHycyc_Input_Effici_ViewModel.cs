/*
 * Declares the bindings of the efficiency tab. These are a label bound to DIAM_PARTIC, a grid
 * whose row count follows the children of DIAM_PARTIC, and a four-way interpolation choice stored
 * in INTERPOLATE. Four YES/NO check boxes are shown only when the test on IFITTING holds. Each
 * grid row is a nested item view model that reads the particle diameter and the efficiency for its
 * own row index y. The getters only read values back through GetValue.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Hycyc
{
  using BelneLia.CydaRa.CxsViewModel;
  using BelneLia.LanroVex.MMControls;
  
  public class MMHycyc_Input_Effici_ViewModel: MMTabPageViewModel
  {
    public class MMScrollArea1_GridData_ItemTemplate: MMViewModel
    {
      /// <summary>
      /// Efficiency value of the current row; EFFIC is indexed by the same y as DIAM_PARTIC, so the
      /// two columns stay aligned row by row.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = 
        CxvPropertyDeclaration.Register(
          "MMTextBox2_var1",  typeof(MMHycyc_Input_Effici_ViewModel.MMScrollArea1_GridData_ItemTemplate), 
          new CxvVariableProperty() 
          {
            DataPath="@main.Input.EFFIC.@y",
          });
      public object MMTextBox2_var1
      {
        get
        {
          return GetValue(MMTextBox2_var1_Property);
        }
      }
      
      /// <summary>
      /// Particle diameter of the current row, taken from the same list whose child count sets how
      /// many rows the grid has.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = 
        CxvPropertyDeclaration.Register(
          "MMTextBox1_var1",  typeof(MMHycyc_Input_Effici_ViewModel.MMScrollArea1_GridData_ItemTemplate), 
          new CxvVariableProperty() 
          {
            DataPath="@main.Input.DIAM_PARTIC.@y",
          });
      public object MMTextBox1_var1
      {
        get
        {
          return GetValue(MMTextBox1_var1_Property);
        }
      }
    }
    
    /// <summary>
    /// Bound to the whole DIAM_PARTIC node rather than to one element, unlike the row-level
    /// bindings in the template above.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = 
      CxvPropertyDeclaration.Register(
        "MMLBUText1_var1",  typeof(MMHycyc_Input_Effici_ViewModel), 
        new CxvVariableProperty() 
        {
          DataPath="@main.Input.DIAM_PARTIC",
        });
    public object MMLBUText1_var1
    {
      get
      {
        return GetValue(MMLBUText1_var1_Property);
      }
    }
    
    /// <summary>
    /// Grid rows are counted from the children of DIAM_PARTIC and exposed as index y; EFFIC is not
    /// counted, so its length does not set the row count. Example: with five diameter children, the
    /// grid gets five item view models of type MMScrollArea1_GridData_ItemTemplate, each with its
    /// own y.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = 
      CxvPropertyDeclaration.Register(
        "MMScrollArea1_GridData",  typeof(MMHycyc_Input_Effici_ViewModel), 
        new CxvVectorProperty() 
        {
          IndexBasis = 
            new CxvChildCountIndexBasis() 
            {
              Name = "y",
              DataPath="@main.Input.DIAM_PARTIC",
              ProxyRow = true,
              UseChildId = true,
            },
          ItemType = typeof(MMHycyc_Input_Effici_ViewModel.MMScrollArea1_GridData_ItemTemplate),
        });
    public object MMScrollArea1_GridData
    {
      get
      {
        return GetValue(MMScrollArea1_GridData_Property);
      }
    }
    
    /// <summary>
    /// Four options map onto INTERPOLATE through the single variable MMComboBoxInterpolate_var1;
    /// the label resource keys carry the MMCryst_PSD_PSD prefix, so label lookups go to keys under
    /// that name.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMComboBoxInterpolate_MultiMap_Property = 
      CxvPropertyDeclaration.Register(
        "MMComboBoxInterpolate_MultiMap",  typeof(MMHycyc_Input_Effici_ViewModel), 
        new CxvMultiMapProperty() 
        {
          Variables = {
            new CxvMultiMapVariable() 
            {
              Name="MMComboBoxInterpolate_var1",
              DataPath="@main.Input.INTERPOLATE",
            },
          },
          Options = {
            new CxvMultiMapOption() 
            {
              Display = "Linear", 
              DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_LinearInterplate",   
              Value = "MMComboBoxInterpolate_MultiMap_1", 
              Values = {
                new CxvMultiMapValue() 
                { 
                  Variable = "MMComboBoxInterpolate_var1", 
                  Value = "LINEAR" 
                },
              },
            },
            new CxvMultiMapOption() 
            {
              Display = "Spline-linear", 
              DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SplineInterplate",   
              Value = "MMComboBoxInterpolate_MultiMap_2",
              Values = {
                new CxvMultiMapValue() 
                { 
                  Variable = "MMComboBoxInterpolate_var1", 
                  Value = "LIN-SPLINE" 
                },
              },
            },
            new CxvMultiMapOption() 
            {
              Display = "Spline-RRSB", 
              DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBInterplate",   
              Value = "MMComboBoxInterpolate_MultiMap_3",
              Values = {
                new CxvMultiMapValue() 
                { 
                  // Spline-RRSB stores LOG-SPLINE and Spline-linear above stores LIN-SPLINE, so
                  // the label and the stored value differ and cannot be used in place of each
                  // other.
                  Variable = "MMComboBoxInterpolate_var1", 
                  Value = "LOG-SPLINE" 
                },
              },
            },
            new CxvMultiMapOption() 
            {
              Display = "Fitting", 
              DisplayResourceKey = "MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Fitting",   
              Value = "MMComboBoxInterpolate_MultiMap_4",
              Values = {
                new CxvMultiMapValue() 
                { 
                  // Fitting stores FITTING; separately, the four check boxes below are shown only
                  // while the IFITTING test holds.
                  Variable = "MMComboBoxInterpolate_var1", 
                  Value = "FITTING" 
                },
              },
            },
          },
        });
    public object MMComboBoxInterpolate_MultiMap
    {
      get
      {
        return GetValue(MMComboBoxInterpolate_MultiMap_Property);
      }
    }
    
    /// <summary>
    /// Boolean bound to OPT_PLITT, with checked mapped to YES and unchecked to NO; it is hidden
    /// unless the logical test on IFITTING holds.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMCheckBox_Plitt_Property = 
      CxvPropertyDeclaration.Register(
        "MMCheckBox_Plitt",  typeof(MMHycyc_Input_Effici_ViewModel), 
        new CxvBooleanProperty() 
        {
          IsVisibleCondition = 
            new CxvLogicalTest() 
            {
              DataPath="@main.CC Nodes.IFITTING",
            },
          DataPath="@main.Input.OPT_PLITT",
          TrueValue = "YES",
          FalseValue = "NO",
        });
    public object MMCheckBox_Plitt
    {
      get
      {
        return GetValue(MMCheckBox_Plitt_Property);
      }
    }
    
    /// <summary>
    /// Same YES/NO mapping and IFITTING visibility as the Plitt box, stored in OPT_ROGERS.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMCheckBox_Rogers_Property = 
      CxvPropertyDeclaration.Register(
        "MMCheckBox_Rogers",  typeof(MMHycyc_Input_Effici_ViewModel), 
        new CxvBooleanProperty() 
        {
          IsVisibleCondition = 
            new CxvLogicalTest() 
            {
              DataPath="@main.CC Nodes.IFITTING",
            },
          DataPath="@main.Input.OPT_ROGERS",
          TrueValue = "YES",
          FalseValue = "NO",
        });
    public object MMCheckBox_Rogers
    {
      get
      {
        return GetValue(MMCheckBox_Rogers_Property);
      }
    }
    
    /// <summary>
    /// The Whiten option follows the same pattern and is stored in OPT_WHITEN.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMCheckBox_Whiten_Property = 
      CxvPropertyDeclaration.Register(
        "MMCheckBox_Whiten",  typeof(MMHycyc_Input_Effici_ViewModel), 
        new CxvBooleanProperty() 
        {
          IsVisibleCondition = 
            new CxvLogicalTest() 
            {
              DataPath="@main.CC Nodes.IFITTING",
            },
          DataPath="@main.Input.OPT_WHITEN",
          TrueValue = "YES",
          FalseValue = "NO",
        });
    public object MMCheckBox_Whiten
    {
      get
      {
        return GetValue(MMCheckBox_Whiten_Property);
      }
    }
    
    /// <summary>
    /// Last of the four IFITTING-gated boxes, mapping checked and unchecked to YES and NO in
    /// OPT_MOLERUS.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMCheckBox_Molerus_Property = 
      CxvPropertyDeclaration.Register(
        "MMCheckBox_Molerus",  typeof(MMHycyc_Input_Effici_ViewModel), 
        new CxvBooleanProperty() 
        {
          IsVisibleCondition = 
            new CxvLogicalTest() 
            {
              DataPath="@main.CC Nodes.IFITTING",
            },
          DataPath="@main.Input.OPT_MOLERUS",
          TrueValue = "YES",
          FalseValue = "NO",
        });
    /// <summary>
    /// Returns the registered value for OPT_MOLERUS through GetValue; the wrapper has no setter.
    /// </summary>
    public object MMCheckBox_Molerus
    {
      get
      {
        return GetValue(MMCheckBox_Molerus_Property);
      }
    }
  }
}
