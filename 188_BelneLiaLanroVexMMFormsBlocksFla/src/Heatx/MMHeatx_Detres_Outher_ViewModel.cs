/*
 * Exposes eight read-only values to a tab page, each backed by one static CxvPropertyDeclaration.
 * Each declaration is registered with a CxvVariableProperty whose DataPath lies under
 * "@main.Output". Every getter hands its own declaration to the inherited GetValue, so the class
 * keeps no instance fields and the values come from wherever GetValue looks them up. The static
 * fields are set by their initializers in declaration order, before any instance exists.
 */
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx {
/// <summary>
/// Adding a value means pairing a new registered declaration with a getter that passes that
/// declaration to GetValue; a field with no Register call would stay null.
/// </summary>
public class MMHeatx_Detres_Outher_ViewModel : MMTabPageViewModel {
/// <summary>
/// The registration name repeats the property name "MMLBUText10_var1" and the owner type is this
/// class, so each declaration matches exactly one property here; renaming the property without the
/// string leaves them out of step.
/// </summary>
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText10_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Outher_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.O-FOUL-PERC"
   });
/// <summary>
/// There is no setter, so nothing can write this value back through the property, and the result is
/// returned as plain object.
/// </summary>
public object MMLBUText10_var1 {
   get { return GetValue(MMLBUText10_var1_Property); }
}
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText9_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Outher_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.O-FILM-PERC"
   });
public object MMLBUText9_var1 {
   get { return GetValue(MMLBUText9_var1_Property); }
}
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText8_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Outher_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.O-AIR-FLOW"
   });
public object MMLBUText8_var1 {
   get { return GetValue(MMLBUText8_var1_Property); }
}
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText4_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Outher_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.O-FIN-EFF"
   });
public object MMLBUText4_var1 {
   get { return GetValue(MMLBUText4_var1_Property); }
}
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Outher_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.O-BULK-COEF"
   });
public object MMLBUText1_var1 {
   get { return GetValue(MMLBUText1_var1_Property); }
}
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText5_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Outher_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.O-THERM-RES"
   });
public object MMLBUText5_var1 {
   get { return GetValue(MMLBUText5_var1_Property); }
}
/// <summary>
/// O-FOUL-RES here and O-MAX-FOUL-RES below are different paths, so they need two separate
/// registrations rather than one shared declaration.
/// </summary>
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText6_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Outher_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.O-FOUL-RES"
   });
public object MMLBUText6_var1 {
   get { return GetValue(MMLBUText6_var1_Property); }
}
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText7_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Outher_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.O-MAX-FOUL-RES"
   });
public object MMLBUText7_var1 {
   get { return GetValue(MMLBUText7_var1_Property); }
}
}
}
