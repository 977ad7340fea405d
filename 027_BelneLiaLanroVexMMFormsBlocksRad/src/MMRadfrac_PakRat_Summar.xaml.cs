/*
 * Backs a tab page with a view model that ties each on-page value to a node path in the data tree.
 * Every static declaration registers a named property of MMRadfrac_PakRat_Summar_ViewModel with a
 * path, and a matching instance getter reads the current value by passing that declaration to
 * GetValue. Most entries are CxvVariableProperty instances under @main.Output, and seven of those
 * nodes are registered twice, so that an MMLBUText entry and an MMTextBox entry read the same
 * node. One CxvLogicalProperty reads a node under @main.CC Nodes instead. The page class only
 * names this view model type in ViewModelType and then builds its XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
  /// <summary>
  /// Every member is either a static declaration or a getter with no setter, so this class gives no
  /// way to write a value back through its own members. The string passed to Register is the name
  /// the declaration carries. The getter reaches the value through the static field, not through
  /// that string.
  /// </summary>
  public class MMRadfrac_PakRat_Summar_ViewModel : MMTabPageViewModel
  {

    // Identifies the MMLBUText7_var1 property
    public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        // MMLBUText7_var1 and MMTextBox14_var1 both point at the SPAREA node, so at any moment
        // GetValue gives both of them the value of that one node.
        DataPath = "@main.Output.SPAREA.@id",
      }
    );
    /// <summary>
    /// The return type is object, so callers receive whatever GetValue yields for this declaration;
    /// this class does no conversion or formatting of its own.
    /// </summary>
    public object MMLBUText7_var1 => GetValue(MMLBUText7_var1_Property);

    // Identifies the MMTextBox14_var1 property
    public static readonly CxvPropertyDeclaration MMTextBox14_var1_Property = CxvPropertyDeclaration.Register("MMTextBox14_var1", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        // This is the same SPAREA path as MMLBUText7_var1 above. Changing one path without the
        // other would make the two entries read different nodes.
        DataPath = "@main.Output.SPAREA.@id",
      }
    );
    public object MMTextBox14_var1 => GetValue(MMTextBox14_var1_Property);

    // Identifies the MMLBUText6_var1 property
    public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        // LUMAX_PR is also read by MMTextBox9_var1 further down. Each of MMLBUText1 through
        // MMLBUText7 has such a text box twin on the same Output node, for example MMLBUText1 with
        // MMTextBox3 on DIAM.
        DataPath = "@main.Output.LUMAX_PR.@id",
      }
    );
    public object MMLBUText6_var1 => GetValue(MMLBUText6_var1_Property);

    // Identifies the MMLBUText5_var1 property
    public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        // This HOLDUP2 path is shared with MMTextBox8_var1.
        DataPath = "@main.Output.HOLDUP2.@id",
      }
    );
    public object MMLBUText5_var1 => GetValue(MMLBUText5_var1_Property);

    // Identifies the MMLBUText4_var1 property
    public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        // This AVGDP_HT2 path is shared with MMTextBox7_var1.
        DataPath = "@main.Output.AVGDP_HT2.@id",
      }
    );
    public object MMLBUText4_var1 => GetValue(MMLBUText4_var1_Property);

    // Identifies the MMLBUText3_var1 property
    public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        // This DP_SECTION path is shared with MMTextBox6_var1.
        DataPath = "@main.Output.DP_SECTION.@id",
      }
    );
    public object MMLBUText3_var1 => GetValue(MMLBUText3_var1_Property);

    // Identifies the MMLBUText2_var1 property
    public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        // This CAPAC_FAC path is shared with MMTextBox5_var1.
        DataPath = "@main.Output.CAPAC_FAC.@id",
      }
    );
    public object MMLBUText2_var1 => GetValue(MMLBUText2_var1_Property);

    // Identifies the MMLBUText1_var1 property
    public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        // This DIAM path is shared with MMTextBox3_var1. It is the first pairing, and the pairings
        // run in reverse order down to MMLBUText7 with MMTextBox14.
        DataPath = "@main.Output.DIAM.@id",
      }
    );
    public object MMLBUText1_var1 => GetValue(MMLBUText1_var1_Property);

    // Identifies the MMTextBox13 property
    public static readonly CxvPropertyDeclaration MMTextBox13_var1_Property = CxvPropertyDeclaration.Register("MMTextBox13_var1", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        // STICH1 to STICH3 are read only by MMTextBox11_var1 to MMTextBox13_var1, and no MMLBUText
        // entry shares any of them.
        DataPath = "@main.Output.STICH3.@id",
      }
    );
    public object MMTextBox13_var1 => GetValue(MMTextBox13_var1_Property);

    // Identifies the MMTextBox12 property
    public static readonly CxvPropertyDeclaration MMTextBox12_var1_Property = CxvPropertyDeclaration.Register("MMTextBox12_var1", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        DataPath = "@main.Output.STICH2.@id",
      }
    );
    public object MMTextBox12_var1 => GetValue(MMTextBox12_var1_Property);

    // Identifies the MMTextBox11 property
    public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property = CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        DataPath = "@main.Output.STICH1.@id",
      }
    );
    public object MMTextBox11_var1 => GetValue(MMTextBox11_var1_Property);

    // Identifies the MMTextBox10 property
    public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        // VOIDFR has a single reader, MMTextBox10_var1.
        DataPath = "@main.Output.VOIDFR.@id",
      }
    );
    public object MMTextBox10_var1 => GetValue(MMTextBox10_var1_Property);

    // Identifies the MMTextBox9 property
    public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        DataPath = "@main.Output.LUMAX_PR.@id",
      }
    );
    public object MMTextBox9_var1 => GetValue(MMTextBox9_var1_Property);

    // Identifies the MMTextBox8 property
    public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        DataPath = "@main.Output.HOLDUP2.@id",
      }
    );
    public object MMTextBox8_var1 => GetValue(MMTextBox8_var1_Property);

    // Identifies the MMTextBox7 property
    public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        DataPath = "@main.Output.AVGDP_HT2.@id",
      }
    );
    public object MMTextBox7_var1 => GetValue(MMTextBox7_var1_Property);

    // Identifies the MMTextBox6 property
    public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        DataPath = "@main.Output.DP_SECTION.@id",
      }
    );
    public object MMTextBox6_var1 => GetValue(MMTextBox6_var1_Property);

    // Identifies the MMTextBox5 property
    public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        DataPath = "@main.Output.CAPAC_FAC.@id",
      }
    );
    public object MMTextBox5_var1 => GetValue(MMTextBox5_var1_Property);

    // Identifies the MMTextBox4 property
    public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        // FLOOD_FAC2 is read only by MMTextBox4_var1, with no MMLBUText twin.
        DataPath = "@main.Output.FLOOD_FAC2.@id",
      }
    );
    public object MMTextBox4_var1 => GetValue(MMTextBox4_var1_Property);

    // Identifies the MMTextBox3 property
    public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        DataPath = "@main.Output.DIAM.@id",
      }
    );
    public object MMTextBox3_var1 => GetValue(MMTextBox3_var1_Property);

    // Identifies the MMTextBox2 property
    public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        // START_STG and STOP_STG are each read by one text box only: STOP_STG here and START_STG
        // in MMTextBox1_var1 below.
        DataPath = "@main.Output.STOP_STG.@id",
      }
    );
    public object MMTextBox2_var1 => GetValue(MMTextBox2_var1_Property);

    // Identifies the MMTextBox1 property
    public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        DataPath = "@main.Output.START_STG.@id",
      }
    );
    public object MMTextBox1_var1 => GetValue(MMTextBox1_var1_Property);

    // Identifies the geprstichlm property
    public static readonly CxvPropertyDeclaration geprstichlm_Property = CxvPropertyDeclaration.Register("geprstichlm_Property", typeof(MMRadfrac_PakRat_Summar_ViewModel),
      (CxvPropertyBase)new CxvLogicalProperty
      {
        // Unlike every other declaration in this class, this one is a CxvLogicalProperty, and its
        // path lies under @main.CC Nodes rather than @main.Output.
        DataPath = "@main.CC Nodes.GEPRSTICHLM.@id",
      }
    );
    /// <summary>
    /// The getter is declared as object like the rest, so its type does not show that the
    /// declaration behind it is logical rather than variable.
    /// </summary>
    public object geprstichlm => GetValue(geprstichlm_Property);
  }

  /// <container>MMGroupBox</container>
  [ProgId("MMRadfrac.MMRadfrac_PakRat_Summar")]
  public partial class MMRadfrac_PakRat_Summar : MMTabPage
  {

    // Default constructor
    public MMRadfrac_PakRat_Summar()
    {
      // Specify how to create the view model
      ViewModelType = typeof(MMRadfrac_PakRat_Summar_ViewModel);
      // ViewModelType is assigned first, so it is already set when InitializeComponent builds the
      // content declared in the page's XAML file. Swapping the two lines would run that build
      // before this type is assigned.
      InitializeComponent();
    }
  }
}
