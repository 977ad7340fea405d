/*
 * View model for the specification tab that binds each control to an input item under @main.Input.
 * Most fields map one property to one path. The STRDTHICK field is exposed as an enumeration, and
 * four fields carry an enable condition read from a G-prefixed node under @main.CC Nodes. The tray
 * type combo uses a multi-map property instead, pairing five display labels with code strings for
 * STRTRAYTYPE. All declarations are static and registered once per type, and each getter simply
 * hands its declaration to GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{

  public class MMPetrofrac_STrRat_Specif_ViewModel : MMTabPageViewModel
  {

    // "lbtuTA_Tray_Spac"
    public object lbtuTA_Tray_Spac_var1 => this.GetValue(lbtuTA_Tray_Spac_var1_Property);

    /// <summary>
    /// STRTSPACE here and STRDIAM below bind directly, with no enable condition and no ExposeAs.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuTA_Tray_Spac_var1_Property = CxvPropertyDeclaration.Register("lbtuTA_Tray_Spac_var1", typeof(MMPetrofrac_STrRat_Specif_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.Input.STRTSPACE.@id.@id2"
    }
    );

    // "lbtuTA_Diam"
    public object lbtuTA_Diam_var1 => this.GetValue(lbtuTA_Diam_var1_Property);

    public static readonly CxvPropertyDeclaration lbtuTA_Diam_var1_Property = CxvPropertyDeclaration.Register("lbtuTA_Diam_var1", typeof(MMPetrofrac_STrRat_Specif_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.Input.STRDIAM.@id.@id2"
    }
    );

    public object cboTA_Deck_Thic_display => this.GetValue(cboTA_Deck_Thic_display_Property);

    public static readonly CxvPropertyDeclaration cboTA_Deck_Thic_display_Property = CxvPropertyDeclaration.Register("cboTA_Deck_Thic_display", typeof(MMPetrofrac_STrRat_Specif_ViewModel), new CxvVariableProperty
      {
        ExposeAs = CxvVariableTypeCode.VarEnum,
        DataPath = "@main.Input.STRDTHICK.@id.@id2",
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.GSTRDTHICK.@id.@id2"
        },
      }
    );

    // "cboTA_Traytype_MultiMap"
    public object cboTA_Traytype_MultiMap => this.GetValue(cboTA_Traytype_MultiMap_Property);

    // "cboTA_Traytype_MultiMap"
    public static readonly CxvPropertyDeclaration cboTA_Traytype_MultiMap_Property = CxvPropertyDeclaration.Register("cboTA_Traytype_MultiMap", typeof(MMPetrofrac_STrRat_Specif_ViewModel), new CxvMultiMapProperty
    {
      Variables =
      {
										new CxvMultiMapVariable()
        {
          // This Name is the key that every option's Values entry repeats in its Variable field,
          // so renaming it means changing all five options as well.
          Name = "cboTA_Traytype_display",
          DataPath = "@main.Input.STRTRAYTYPE.@id.@id2"
        }
      },
      Options =
								  {
        new CxvMultiMapOption()
        {
          // Each option carries an English label, a resource key for a localized label, and in
          // Values the code for the single variable, here CAPS. Its own Value is an option
          // identifier string, numbered 1 to 5 in list order. Example: the Sieve option pairs the
          // label Sieve with SIEVE for STRTRAYTYPE.
          Display = "Bubble Cap", DisplayResourceKey = @"MMPetrofrac_STrRat_Specif_ViewModel__CxvMultiMapOption_Display_Bubble_Cap",
										Values =
										  {
            new CxvMultiMapValue { Variable = "cboTA_Traytype_display", Value = (object)@"CAPS" }
          }
          , Value = (object)@"cboTA_Traytype_MultiMapOption_1"
        }
        ,
        new CxvMultiMapOption()
        {
          Display = "Sieve", DisplayResourceKey = @"MMPetrofrac_STrRat_Specif_ViewModel__CxvMultiMapOption_Display_Sieve",
										Values =
										  {
            new CxvMultiMapValue { Variable = "cboTA_Traytype_display", Value = (object)@"SIEVE" }
          }
          , Value = (object)@"cboTA_Traytype_MultiMapOption_2"
        }
        ,
        new CxvMultiMapOption()
        {
          Display = "Glitsch Ballast", DisplayResourceKey = @"MMPetrofrac_STrRat_Specif_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast",
										Values =
										  {
            new CxvMultiMapValue { Variable = "cboTA_Traytype_display", Value = (object)@"BALLAST" }
          }
          , Value = (object)@"cboTA_Traytype_MultiMapOption_3"
        }
        ,
        new CxvMultiMapOption()
        {
          Display = "Koch Flexitray", DisplayResourceKey = @"MMPetrofrac_STrRat_Specif_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray",
										Values =
										  {
            new CxvMultiMapValue { Variable = "cboTA_Traytype_display", Value = (object)@"FLEXI" }
          }
          , Value = (object)@"cboTA_Traytype_MultiMapOption_4"
        }
        ,
        new CxvMultiMapOption()
        {
          Display = "Nutter Float Valve", DisplayResourceKey = @"MMPetrofrac_STrRat_Specif_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve",
										Values =
										  {
            new CxvMultiMapValue { Variable = "cboTA_Traytype_display", Value = (object)@"FLOAT" }
          }
          , Value = (object)@"cboTA_Traytype_MultiMapOption_5"
        }
        
      }
    }
    );

    // "spnTA_Npass"
    public object spnTA_Npass_var1 => this.GetValue(spnTA_Npass_var1_Property);

    public static readonly CxvPropertyDeclaration spnTA_Npass_var1_Property = CxvPropertyDeclaration.Register("spnTA_Npass_var1", typeof(MMPetrofrac_STrRat_Specif_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.Input.STRNPASS.@id.@id2"
    }
    );

    // "spnSTRSTAGE2"
    public object spnSTRSTAGE2_var1 => this.GetValue(spnSTRSTAGE2_var1_Property);

    /// <summary>
    /// STRSTAGE2 and STRSTAGE1 are separate inputs with their own spinners; this class enforces no
    /// relation between them.
    /// </summary>
    public static readonly CxvPropertyDeclaration spnSTRSTAGE2_var1_Property = CxvPropertyDeclaration.Register("spnSTRSTAGE2_var1", typeof(MMPetrofrac_STrRat_Specif_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.Input.STRSTAGE2.@id.@id2"
    }
    );

    // "spnSTRSTAGE1"
    public object spnSTRSTAGE1_var1 => this.GetValue(spnSTRSTAGE1_var1_Property);

    public static readonly CxvPropertyDeclaration spnSTRSTAGE1_var1_Property = CxvPropertyDeclaration.Register("spnSTRSTAGE1_var1", typeof(MMPetrofrac_STrRat_Specif_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.Input.STRSTAGE1.@id.@id2"
    }
    );

    // "lbtuD"
    public object lbtuD_var1 => this.GetValue(lbtuD_var1_Property);

    /// <summary>
    /// STRWEIRHT_D is enabled according to the test on GSTRWEIRHT4. C and B below follow the same
    /// pattern with GSTRWEIRHT3 and GSTRWEIRHT2.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuD_var1_Property = CxvPropertyDeclaration.Register("lbtuD_var1", typeof(MMPetrofrac_STrRat_Specif_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.Input.STRWEIRHT_D.@id.@id2",
      IsEnabledCondition = new CxvLogicalTest
      {
        DataPath = "@main.CC Nodes.GSTRWEIRHT4.@id.@id2"
      },
    }
    );

    // "lbtuC"
    public object lbtuC_var1 => this.GetValue(lbtuC_var1_Property);

    public static readonly CxvPropertyDeclaration lbtuC_var1_Property = CxvPropertyDeclaration.Register("lbtuC_var1", typeof(MMPetrofrac_STrRat_Specif_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.STRWEIRHT_C.@id.@id2",
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.GSTRWEIRHT3.@id.@id2"
        },
      }
    );

    // "lbtuB"
    public object lbtuB_var1 => this.GetValue(lbtuB_var1_Property);

    public static readonly CxvPropertyDeclaration lbtuB_var1_Property = CxvPropertyDeclaration.Register("lbtuB_var1", typeof(MMPetrofrac_STrRat_Specif_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Input.STRWEIRHT_B.@id.@id2",
        IsEnabledCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.GSTRWEIRHT2.@id.@id2"
        },
      }
    );

    public object lbtuA_var1 => this.GetValue(lbtuA_var1_Property);

    /// <summary>
    /// Unlike B, C and D, STRWEIRHT_A has no IsEnabledCondition, so nothing in this declaration
    /// disables it, and no GSTRWEIRHT1 test appears here.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuA_var1_Property = CxvPropertyDeclaration.Register("lbtuA_var1", typeof(MMPetrofrac_STrRat_Specif_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.Input.STRWEIRHT_A.@id.@id2"
    }
    );

  }
}
