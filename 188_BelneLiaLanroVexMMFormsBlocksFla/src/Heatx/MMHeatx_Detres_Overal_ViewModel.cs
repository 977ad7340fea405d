/*
 * Exposes seventeen read-only output values to a tab page, registering each CxvPropertyDeclaration
 * inside a static constructor instead of in field initializers. Each registration pairs a name
 * equal to the property's own name with a CxvVariableProperty whose DataPath lies under
 * "@main.Output". Four of them, MMLBUText13, 12, 11 and 1_10, also attach an IsVisibleCondition, a
 * CxvLogicalTest bound to a path under "@main.CC Nodes", so a visibility test is declared
 * alongside the data. Every getter simply hands its declaration to the inherited GetValue. C# runs
 * the static constructor before the first instance is created or any static member is touched, so
 * all seventeen fields are assigned before any getter can run.
 */
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx {
public class MMHeatx_Detres_Overal_ViewModel : MMTabPageViewModel {
/// <summary>
/// The fields are static readonly with no initializers, so this body is the only place they can be
/// assigned. Its statement order fixes the order of the Register calls: MMLBUText13 is registered
/// first and MMLBUText1_4 last.
/// </summary>
static MMHeatx_Detres_Overal_ViewModel() {
    // The visibility test is bound to "@main.CC Nodes.COLPRS", the same path the next registration
    // uses.
    MMLBUText13_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText13_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Overal_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.THERMOPOUT",
      IsVisibleCondition =new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {
         DataPath="@main.CC Nodes.COLPRS"
      }
   });
    // Shares the COLPRS test path with MMLBUText13 above; changing one without the other lets the
    // two conditions drift apart.
    MMLBUText12_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Overal_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.THERMOPIN",
      IsVisibleCondition =new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {
         DataPath="@main.CC Nodes.COLPRS"
      }
   });
    // Tested against COLDFLW, a different path from the pair above, so this value's visibility
    // condition is set independently of theirs.
    MMLBUText11_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Overal_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.THERMOFLOW",
      IsVisibleCondition =new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {
         DataPath="@main.CC Nodes.COLDFLW"
      }
   });
    // Last of the four conditioned registrations; it uses TASCMET, and the thirteen registrations
    // that follow carry no IsVisibleCondition at all.
    MMLBUText1_10_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_10_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Overal_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.TASC-METH",
      IsVisibleCondition =new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {
         DataPath="@main.CC Nodes.TASCMET"
      }
   });
    // No visibility test is given here. The same holds for every remaining registration down to
    // MMLBUText1_4.
    MMLBUText1_9_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_9_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Overal_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.HX_UA2"
   });
    MMLBUText1_8_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_8_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Overal_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.U-AREA-DIRTY"
   });
    MMLBUText1_3_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_3_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Overal_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.U-AREA-CLEAN"
   });
    MMLBUText1_2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_2_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Overal_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.U-RHOV2-IND"
   });
    MMLBUText1_1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_1_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Overal_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.U-VIB-IND"
   });
    MMLBUText1_0_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_0_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Overal_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.U-HOT-SIDE"
   });
    MMLBUText5_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Overal_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.U-EFF-AREA"
   });
    MMLBUText6_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Overal_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.U-TOTAL-AREA"
   });
    MMLBUText7_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Overal_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.U-HEAT-DUTY"
   });
    MMLBUText1_7_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_7_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Overal_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.U-LMTD-CORR"
   });
    MMLBUText1_6_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_6_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Overal_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.U-EFF-DT"
   });
    MMLBUText1_5_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_5_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Overal_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.U-AVG-U-C"
   });
    MMLBUText1_4_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_4_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx.MMHeatx_Detres_Overal_ViewModel),new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {
      DataPath="@main.Output.U-AVG-U-D"
   });
}
/// <summary>
/// Declared without an initializer because the static constructor assigns it. Since it is readonly,
/// only that constructor may write it, and an assignment anywhere else would not compile.
/// </summary>
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText13_var1_Property;
/// <summary>
/// Read-only: the getter passes the declaration to the inherited GetValue and returns the result as
/// object, with no setter for writing back.
/// </summary>
public object MMLBUText13_var1 {
   get { return GetValue(MMLBUText13_var1_Property); }
}
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText12_var1_Property;
public object MMLBUText12_var1 {
   get { return GetValue(MMLBUText12_var1_Property); }
}
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText11_var1_Property;
public object MMLBUText11_var1 {
   get { return GetValue(MMLBUText11_var1_Property); }
}
/// <summary>
/// The 1_N suffixes do not follow registration order by digit. 1_10 through 1_8 come first, then
/// 1_3 down to 1_0, then the unnumbered 5, 6 and 7, and last 1_7 down to 1_4.
/// </summary>
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_10_var1_Property;
public object MMLBUText1_10_var1 {
   get { return GetValue(MMLBUText1_10_var1_Property); }
}
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_9_var1_Property;
public object MMLBUText1_9_var1 {
   get { return GetValue(MMLBUText1_9_var1_Property); }
}
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_8_var1_Property;
public object MMLBUText1_8_var1 {
   get { return GetValue(MMLBUText1_8_var1_Property); }
}
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_3_var1_Property;
public object MMLBUText1_3_var1 {
   get { return GetValue(MMLBUText1_3_var1_Property); }
}
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_2_var1_Property;
public object MMLBUText1_2_var1 {
   get { return GetValue(MMLBUText1_2_var1_Property); }
}
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_1_var1_Property;
public object MMLBUText1_1_var1 {
   get { return GetValue(MMLBUText1_1_var1_Property); }
}
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_0_var1_Property;
public object MMLBUText1_0_var1 {
   get { return GetValue(MMLBUText1_0_var1_Property); }
}
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText5_var1_Property;
public object MMLBUText5_var1 {
   get { return GetValue(MMLBUText5_var1_Property); }
}
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText6_var1_Property;
public object MMLBUText6_var1 {
   get { return GetValue(MMLBUText6_var1_Property); }
}
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText7_var1_Property;
public object MMLBUText7_var1 {
   get { return GetValue(MMLBUText7_var1_Property); }
}
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_7_var1_Property;
public object MMLBUText1_7_var1 {
   get { return GetValue(MMLBUText1_7_var1_Property); }
}
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_6_var1_Property;
public object MMLBUText1_6_var1 {
   get { return GetValue(MMLBUText1_6_var1_Property); }
}
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_5_var1_Property;
public object MMLBUText1_5_var1 {
   get { return GetValue(MMLBUText1_5_var1_Property); }
}
/// <summary>
/// Last declaration. A new value needs a field here, a Register call in the static constructor and
/// a getter; a field left without a Register call stays null.
/// </summary>
public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_4_var1_Property;
public object MMLBUText1_4_var1 {
   get { return GetValue(MMLBUText1_4_var1_Property); }
}
}
}
