/*
 * View model for the tab that hosts the component model input. It exposes the "choice" parameter,
 * binds prop and entmain to the MAIN and ENTMAIN nodes under CC Nodes, and passes them to the tab
 * item as its complete and entered data paths. On the first update, it sets two parameters to
 * "NotNull".
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.NC_Props
{
  public class MMNCProps_Input_ViewModel : MMTabPageViewModel
  {
    // Property Declarations
    public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register("choice", typeof(MMNCProps_Input_ViewModel), new CxvParameterProperty() { Parameter = "choice" });
    public static readonly CxvPropertyDeclaration prop_Property = CxvPropertyDeclaration.Register("prop", typeof(MMNCProps_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.MAIN" });
    public static readonly CxvPropertyDeclaration entmain_Property = CxvPropertyDeclaration.Register("entmain", typeof(MMNCProps_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTMAIN" });
    public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMNCProps_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@prop" }, EnteredDataPaths = { "@entmain" } });

    // Code Block Implementations ////////////////////////////////////////////////
    protected override void OnUpdateData()
    {
      // The base update runs before the parameter assignments below.
      base.OnUpdateData();

      // Because of IsInitialUpdate, NotNeedName and NotNeedType are set only on the first update,
      // not on later refreshes.
      if (IsInitialUpdate)
      {
        ResolveUpdateParameter("NotNeedName", "NotNull");
        ResolveUpdateParameter("NotNeedType", "NotNull");
      }
    }
    public object choice
    {
      get { return this.GetValue(choice_Property); }
    }

    public object prop
    {
      get { return this.GetValue(prop_Property); }
    }

    public object entmain
    {
      get { return this.GetValue(entmain_Property); }
    }

    public object tab0_var
    {
      get { return this.GetValue(tab0_var_Property); }
    }
  }
}
