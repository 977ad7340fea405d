/*
 * Declares the bound properties for the tearing options page; each is registered once as a static
 * CxvPropertyDeclaration and read through a getter that calls GetValue with it. The four
 * declarations each tie a property name to a data path under @main.Input: a tearing mode picked
 * from four options, a relative tolerance, an absolute tolerance and an iteration limit. All four
 * carry the same IsEnabledCondition, a logical test on @main.CC Nodes.EOUSEDECOMP, so their
 * enabled state follows that one value.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Convergence.Batch_Options
{
  public class MMBatchOptions_EOBased_Tear_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// One variable, TearingOption, stands for TEAR_TYP; each option pairs a label and localization
    /// key with the string that variable takes, so the Start option, for example, carries START.
    /// The Value strings such as TearingOption_MutiMapOption_3 identify the options and are
    /// distinct from the strings held for TEAR_TYP.
    /// </summary>
    public static readonly CxvPropertyDeclaration TearingOption_MultiMap_Property =
      CxvPropertyDeclaration.Register("TearingOption_MultiMap", typeof(MMBatchOptions_EOBased_Tear_ViewModel), 
        new CxvMultiMapProperty()
        {
          Variables = { 
            new CxvMultiMapVariable(){ Name = "TearingOption", DataPath = "@main.Input.TEAR_TYP"}
          },
          Options =
          { 
            new CxvMultiMapOption()
            { 
              Display="None", 
              DisplayResourceKey="MMBatchOptions_EO_Tearing_TearingOption_None", 
              Value = "TearingOption_MutiMapOption_1", 
              Values = 
              { 
                new CxvMultiMapValue(){ Variable = "TearingOption", Value = "NONE"} 
              } 
            },
            new CxvMultiMapOption()
            { 
              Display="Update", 
              DisplayResourceKey="MMBatchOptions_EO_Tearing_TearingOption_Update", 
              Value = "TearingOption_MutiMapOption_2", 
              Values = 
              { 
                new CxvMultiMapValue(){ Variable = "TearingOption", Value = "UPDATE"} 
              } 
            },
            new CxvMultiMapOption()
            { 
              Display="Start", 
              DisplayResourceKey="MMBatchOptions_EO_Tearing_TearingOption_Start", 
              Value = "TearingOption_MutiMapOption_3", 
              Values = 
              { 
                new CxvMultiMapValue(){ Variable = "TearingOption", Value = "START"} 
              } 
            },
            new CxvMultiMapOption()
            { 
              Display="Complete", 
              DisplayResourceKey="MMBatchOptions_EO_Tearing_TearingOption_Complete", 
              Value = "TearingOption_MutiMapOption_4", 
              Values = 
              { 
                new CxvMultiMapValue(){ Variable = "TearingOption", Value = "COMPLETE"} 
              } 
            }
          }, 
          IsEnabledCondition = new CxvLogicalTest() 
          { 
            DataPath="@main.CC Nodes.EOUSEDECOMP"
          }
        });

    /// <summary>
    /// Has no setter; the value comes only from GetValue on the registered declaration.
    /// </summary>
    public object TearingOption_MultiMap
    {
      get { return GetValue(TearingOption_MultiMap_Property); }
    }

    /// <summary>
    /// Unlike the tearing option, this is a plain variable property with no option mapping between
    /// the shown value and TEAR_RELTOL; it uses the same EOUSEDECOMP enabling test.
    /// </summary>
    public static readonly CxvPropertyDeclaration RelativeTearTolerance_var_Property =
      CxvPropertyDeclaration.Register("RelativeTearTolerance_var", typeof(MMBatchOptions_EOBased_Tear_ViewModel), 
        new CxvVariableProperty(){ DataPath = "@main.Input.TEAR_RELTOL", IsEnabledCondition = new CxvLogicalTest() { DataPath="@main.CC Nodes.EOUSEDECOMP" }});

    public object RelativeTearTolerance_var
    {
      get { return GetValue(RelativeTearTolerance_var_Property); }
    }
    public static readonly CxvPropertyDeclaration AbsoluteTearTol_var_Property =
      CxvPropertyDeclaration.Register("AbsoluteTearTol_var", typeof(MMBatchOptions_EOBased_Tear_ViewModel), 
        new CxvVariableProperty(){ DataPath = "@main.Input.TEAR_ABSTOL", IsEnabledCondition = new CxvLogicalTest() { DataPath="@main.CC Nodes.EOUSEDECOMP" }});

    public object AbsoluteTearTol_var
    {
      get { return GetValue(AbsoluteTearTol_var_Property); }
    }

    /// <summary>
    /// Iteration limit held at TER_MAXIT, under the same EOUSEDECOMP enabling test as the two
    /// tolerances.
    /// </summary>
    public static readonly CxvPropertyDeclaration MaxTearIt_var_Property =
      CxvPropertyDeclaration.Register("MaxTearIt_var", typeof(MMBatchOptions_EOBased_Tear_ViewModel), 
        new CxvVariableProperty(){ DataPath = "@main.Input.TER_MAXIT", IsEnabledCondition = new CxvLogicalTest() { DataPath="@main.CC Nodes.EOUSEDECOMP" }});

    public object MaxTearIt_var
    {
       get { return GetValue(MaxTearIt_var_Property); }
    }
  }
}
