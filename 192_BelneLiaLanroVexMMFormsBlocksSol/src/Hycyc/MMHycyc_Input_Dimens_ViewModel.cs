/*
 * Declares the bindable properties of the dimensions tab as static registrations, each tying a
 * name on this view model to a data path under @main.Input. One multi-map turns a two-entry choice
 * into a value for CONFIG_INLET. The rest are plain variables whose enabled state follows a
 * logical test on a path under @main.CC Nodes. The instance getters only read the registered
 * values back through GetValue.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Hycyc
{
  using BelneLia.CydaRa.CxsViewModel;
  using BelneLia.LanroVex.MMControls;
  
  /// <summary>
  /// Holds no instance state of its own; every value comes from the inherited GetValue, keyed by
  /// one of the static declarations below.
  /// </summary>
  public class MMHycyc_Input_Dimens_ViewModel: MMTabPageViewModel
  {
    /// <summary>
    /// Multi-map for the inlet configuration combo: one variable, cboConfiginlet_var1, is bound to
    /// CONFIG_INLET, and each option lists the value that variable takes for that option.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboConfiginlet_MultiMap_Property = 
      CxvPropertyDeclaration.Register(
        "cboConfiginlet_MultiMap",  typeof(MMHycyc_Input_Dimens_ViewModel), 
        new CxvMultiMapProperty() 
        {
          Variables = {
            new CxvMultiMapVariable() 
            {
              // The option values below refer to the variable by this name, so renaming it here
              // means renaming every matching Variable entry as well.
              Name="cboConfiginlet_var1",
              DataPath="@main.Input.CONFIG_INLET",
            },
          },
          Options = {
            new CxvMultiMapOption() 
            {
              // Display gives the label text alongside DisplayResourceKey; Value is the option's
              // own identifier, separate from the data value listed in Values.
              Display = "Rectangular", 
              DisplayResourceKey = "MMHycyc_Input_Dimens_ViewModel__MultiMapOption_1",   
              Value = "cboConfiginlet_MultiMapOption_1", 
              Values = {
                new CxvMultiMapValue() 
                { 
                  // Example: the Rectangular option pairs CONFIG_INLET with RECTANGULAR, while
                  // Round below pairs it with ROUND.
                  Variable = "cboConfiginlet_var1", 
                  Value = "RECTANGULAR" 
                },
              },
            },
            new CxvMultiMapOption() 
            {
              Display = "Round", 
              DisplayResourceKey = "MMHycyc_Input_Dimens_ViewModel__MultiMapOption_2",   
              Value = "cboConfiginlet_MultiMapOption_2",
              Values = {
                new CxvMultiMapValue() 
                { 
                  Variable = "cboConfiginlet_var1", 
                  Value = "ROUND" 
                },
              },
            },
          },
        });
    /// <summary>
    /// Read-only; the getter returns whatever the registration above yields for this instance, and
    /// the wrapper has no setter.
    /// </summary>
    public object cboConfiginlet_MultiMap
    {
      get
      {
        return GetValue(cboConfiginlet_MultiMap_Property);
      }
    }
    
    /// <summary>
    /// Cylinder length is enabled only while the logical test on DIMACTIVE holds; unlike the other
    /// dimensions, it is keyed under an MMLBUText name.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = 
      CxvPropertyDeclaration.Register(
        "MMLBUText1_var1",  typeof(MMHycyc_Input_Dimens_ViewModel), 
        new CxvVariableProperty() 
        {
          IsEnabledCondition = 
            new CxvLogicalTest() 
            {
              DataPath="@main.CC Nodes.DIMACTIVE",
            },
          DataPath="@main.Input.LEN_CYLINDER",
        });
    public object MMLBUText1_var1
    {
      get
      {
        return GetValue(MMLBUText1_var1_Property);
      }
    }
    
    /// <summary>
    /// Inlet diameter has its own test on DINEN, so it is enabled independently of the inlet height
    /// and width pair further down.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboDiaminlet_var1_Property = 
      CxvPropertyDeclaration.Register(
        "cboDiaminlet_var1",  typeof(MMHycyc_Input_Dimens_ViewModel), 
        new CxvVariableProperty() 
        {
          IsEnabledCondition = 
            new CxvLogicalTest() 
            {
              DataPath="@main.CC Nodes.DINEN",
            },
          DataPath="@main.Input.DIAM_INLET",
        });
    public object cboDiaminlet_var1
    {
      get
      {
        return GetValue(cboDiaminlet_var1_Property);
      }
    }
    
    public static readonly CxvPropertyDeclaration cboLenover_var1_Property = 
      CxvPropertyDeclaration.Register(
        "cboLenover_var1",  typeof(MMHycyc_Input_Dimens_ViewModel), 
        new CxvVariableProperty() 
        {
          IsEnabledCondition = 
            new CxvLogicalTest() 
            {
              DataPath="@main.CC Nodes.LVFEN",
            },
          DataPath="@main.Input.LEN_OVER",
        });
    public object cboLenover_var1
    {
      get
      {
        return GetValue(cboLenover_var1_Property);
      }
    }
    
    /// <summary>
    /// Overflow diameter shares the DIAEN test with the underflow diameter below, so both fields
    /// are enabled or disabled together.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboDiamover_var1_Property = 
      CxvPropertyDeclaration.Register(
        "cboDiamover_var1",  typeof(MMHycyc_Input_Dimens_ViewModel), 
        new CxvVariableProperty() 
        {
          IsEnabledCondition = 
            new CxvLogicalTest() 
            {
              DataPath="@main.CC Nodes.DIAEN",
            },
          DataPath="@main.Input.DIAM_OVER",
        });
    public object cboDiamover_var1
    {
      get
      {
        return GetValue(cboDiamover_var1_Property);
      }
    }
    
    public static readonly CxvPropertyDeclaration cboDiamunder_var1_Property = 
      CxvPropertyDeclaration.Register(
        "cboDiamunder_var1",  typeof(MMHycyc_Input_Dimens_ViewModel), 
        new CxvVariableProperty() 
        {
          IsEnabledCondition = 
            new CxvLogicalTest() 
            {
              DataPath="@main.CC Nodes.DIAEN",
            },
          DataPath="@main.Input.DIAM_UNDER",
        });
    public object cboDiamunder_var1
    {
      get
      {
        return GetValue(cboDiamunder_var1_Property);
      }
    }
    
    /// <summary>
    /// Cone angle has its own enabling test on ANGEN.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboConeangle_var1_Property = 
      CxvPropertyDeclaration.Register(
        "cboConeangle_var1",  typeof(MMHycyc_Input_Dimens_ViewModel), 
        new CxvVariableProperty() 
        {
          IsEnabledCondition = 
            new CxvLogicalTest() 
            {
              DataPath="@main.CC Nodes.ANGEN",
            },
          DataPath="@main.Input.CONE_ANGLE",
        });
    public object cboConeangle_var1
    {
      get
      {
        return GetValue(cboConeangle_var1_Property);
      }
    }
    
    /// <summary>
    /// Inlet height and the inlet width below share the HWINEN test, so they are enabled as a pair,
    /// while DINEN governs the diameter alone.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboHtinlet_var1_Property = 
      CxvPropertyDeclaration.Register(
        "cboHtinlet_var1",  typeof(MMHycyc_Input_Dimens_ViewModel), 
        new CxvVariableProperty() 
        {
          IsEnabledCondition = 
            new CxvLogicalTest() 
            {
              DataPath="@main.CC Nodes.HWINEN",
            },
          DataPath="@main.Input.HT_INLET",
        });
    public object cboHtinlet_var1
    {
      get
      {
        return GetValue(cboHtinlet_var1_Property);
      }
    }
    
    public static readonly CxvPropertyDeclaration cboWidthinlet_var1_Property = 
      CxvPropertyDeclaration.Register(
        "cboWidthinlet_var1",  typeof(MMHycyc_Input_Dimens_ViewModel), 
        new CxvVariableProperty() 
        {
          IsEnabledCondition = 
            new CxvLogicalTest() 
            {
              DataPath="@main.CC Nodes.HWINEN",
            },
          DataPath="@main.Input.WIDTH_INLET",
        });
    /// <summary>
    /// Same read-only pattern as the other getters, returning the value registered for WIDTH_INLET.
    /// </summary>
    public object cboWidthinlet_var1
    {
      get
      {
        return GetValue(cboWidthinlet_var1_Property);
      }
    }
  }
}
