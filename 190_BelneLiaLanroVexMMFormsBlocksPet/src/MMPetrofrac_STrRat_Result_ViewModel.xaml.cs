/*
 * Read-only view model for the results tab that pulls every value from paths under @main.Output.
 * Each public property is a getter that hands its static CxvPropertyDeclaration to GetValue. Each
 * declaration is registered once, during static initialization, with the property's own name, this
 * owner type and a CxvVariableProperty that carries the data path. No setters exist here, so the
 * tab can display these values but this class offers no way to write them. Several properties
 * share one path, so two controls can show the same output item.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
  public class MMPetrofrac_STrRat_Result_ViewModel : MMTabPageViewModel
  {

    /// <summary>
    /// Bound to DP_SECTION6, the same path TXTRR_5_var1 uses, so two controls on the tab read one
    /// output item.
    /// </summary>
    public object lbtuSCDUTYu_0_var1 => this.GetValue(lbtuSCDUTYu_0_var1_Property);

    public static readonly CxvPropertyDeclaration lbtuSCDUTYu_0_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_0_var1", typeof(MMPetrofrac_STrRat_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.DP_SECTION6.@id.@id2"
      }
    );

    public object TXTRR_5_var1 => this.GetValue(TXTRR_5_var1_Property);

    public static readonly CxvPropertyDeclaration TXTRR_5_var1_Property = CxvPropertyDeclaration.Register("TXTRR_5_var1", typeof(MMPetrofrac_STrRat_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.DP_SECTION6.@id.@id2"
      }
    );

    /// <summary>
    /// Getters such as this one read a static readonly field, which C# assigns during type
    /// initialization before any instance exists, so the field is set before any getter can run.
    /// </summary>
    public object TXTRR_4_var1 => this.GetValue(TXTRR_4_var1_Property);

    public static readonly CxvPropertyDeclaration TXTRR_4_var1_Property = CxvPropertyDeclaration.Register("TXTRR_4_var1", typeof(MMPetrofrac_STrRat_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.MAXFLOOD2.@id.@id2"
      }
    );

    public object TXTRR_3_var1 => this.GetValue(TXTRR_3_var1_Property);

    public static readonly CxvPropertyDeclaration TXTRR_3_var1_Property = CxvPropertyDeclaration.Register("TXTRR_3_var1", typeof(MMPetrofrac_STrRat_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.FLOOD_PANEL2.@id.@id2"
      }
    );

    /// <summary>
    /// Suffix numbers do not follow declaration order: TXTRR_1 comes before TXTRR_0 and TXTRR_2,
    /// and TXTRR_5 sits near the top, so find properties by name rather than by position.
    /// </summary>
    public object TXTRR_1_var1 => this.GetValue(TXTRR_1_var1_Property);

    public static readonly CxvPropertyDeclaration TXTRR_1_var1_Property = CxvPropertyDeclaration.Register("TXTRR_1_var1", typeof(MMPetrofrac_STrRat_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.START_STG8.@id.@id2"
      }
    );

    public object TXTRR_0_var1 => this.GetValue(TXTRR_0_var1_Property);

    public static readonly CxvPropertyDeclaration TXTRR_0_var1_Property = CxvPropertyDeclaration.Register("TXTRR_0_var1", typeof(MMPetrofrac_STrRat_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.STOP_STG9.@id.@id2"
      }
    );

    public object TXTRR_2_var1 => this.GetValue(TXTRR_2_var1_Property);

    public static readonly CxvPropertyDeclaration TXTRR_2_var1_Property = CxvPropertyDeclaration.Register("TXTRR_2_var1", typeof(MMPetrofrac_STrRat_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.FLOOD_FAC12.@id.@id2"
      }
    );

    /// <summary>
    /// Shares DCBACKUP4 with TXTRR_9_var1 below; changing one path leaves the other as it was.
    /// </summary>
    public object lbtuSCDUTYu_1_var1 => this.GetValue(lbtuSCDUTYu_1_var1_Property);

    public static readonly CxvPropertyDeclaration lbtuSCDUTYu_1_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_1_var1", typeof(MMPetrofrac_STrRat_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.DCBACKUP4.@id.@id2"
      }
    );

    public object TXTRR_7_var1 => this.GetValue(TXTRR_7_var1_Property);

    public static readonly CxvPropertyDeclaration TXTRR_7_var1_Property = CxvPropertyDeclaration.Register("TXTRR_7_var1", typeof(MMPetrofrac_STrRat_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.DCVELOC5.@id.@id2"
      }
    );

    public object TXTRR_6_var1 => this.GetValue(TXTRR_6_var1_Property);

    public static readonly CxvPropertyDeclaration TXTRR_6_var1_Property = CxvPropertyDeclaration.Register("TXTRR_6_var1", typeof(MMPetrofrac_STrRat_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.VELOC_LOC2.@id.@id2"
      }
    );

    /// <summary>
    /// Shares DCVELOC5 with TXTRR_7_var1 above, making this the third pair of lbtuSCDUTYu and TXTRR
    /// properties bound to one path.
    /// </summary>
    public object lbtuSCDUTYu_2_var1 => this.GetValue(lbtuSCDUTYu_2_var1_Property);

    public static readonly CxvPropertyDeclaration lbtuSCDUTYu_2_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_2_var1", typeof(MMPetrofrac_STrRat_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.DCVELOC5.@id.@id2"
      }
    );

    public object TXTRR_8_var1 => this.GetValue(TXTRR_8_var1_Property);

    public static readonly CxvPropertyDeclaration TXTRR_8_var1_Property = CxvPropertyDeclaration.Register("TXTRR_8_var1", typeof(MMPetrofrac_STrRat_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.MAXVELOC2.@id.@id2"
      }
    );

    public object TXTRR_9_var1 => this.GetValue(TXTRR_9_var1_Property);

    public static readonly CxvPropertyDeclaration TXTRR_9_var1_Property = CxvPropertyDeclaration.Register("TXTRR_9_var1", typeof(MMPetrofrac_STrRat_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.DCBACKUP4.@id.@id2"
      }
    );

    public object TXTRR_10_var1 => this.GetValue(TXTRR_10_var1_Property);

    /// <summary>
    /// Like every declaration in this class, this one sets only DataPath, with no enable condition
    /// or ExposeAs, unlike several inputs on the specification tab.
    /// </summary>
    public static readonly CxvPropertyDeclaration TXTRR_10_var1_Property = CxvPropertyDeclaration.Register("TXTRR_10_var1", typeof(MMPetrofrac_STrRat_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.DCRATIO4.@id.@id2"
      }
    );

    public object TXTRR_11_var1 => this.GetValue(TXTRR_11_var1_Property);

    public static readonly CxvPropertyDeclaration TXTRR_11_var1_Property = CxvPropertyDeclaration.Register("TXTRR_11_var1", typeof(MMPetrofrac_STrRat_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.DCBSPACE4.@id.@id2"
      }
    );

    public object TXTRR_12_var1 => this.GetValue(TXTRR_12_var1_Property);

    public static readonly CxvPropertyDeclaration TXTRR_12_var1_Property = CxvPropertyDeclaration.Register("TXTRR_12_var1", typeof(MMPetrofrac_STrRat_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.MAXBACKUP2.@id.@id2"
      }
    );

    public object TXTRR_13_var1 => this.GetValue(TXTRR_13_var1_Property);

    /// <summary>
    /// Last of seventeen read-only outputs; adding another follows the same pattern of a getter
    /// plus a Register call naming this class.
    /// </summary>
    public static readonly CxvPropertyDeclaration TXTRR_13_var1_Property = CxvPropertyDeclaration.Register("TXTRR_13_var1", typeof(MMPetrofrac_STrRat_Result_ViewModel), new CxvVariableProperty
      {
        DataPath = "@main.Output.BACKUP_LOC2.@id.@id2"
      }
    );
  }
}
