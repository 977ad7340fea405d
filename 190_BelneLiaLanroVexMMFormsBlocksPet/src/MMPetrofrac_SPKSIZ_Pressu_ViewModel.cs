/*
 * Serves a tab page that shows and edits input settings of a block, each read from a path in the
 * block's data tree. Each public static field registers one property declaration under a name and
 * this owner type. That declaration gives the data path and, where needed, a Boolean mapping, a
 * list of options or a condition that enables the field. The matching instance property passes
 * that declaration to GetValue and returns the result as object. The page's code-behind selects
 * this class by assigning it to ViewModelType before InitializeComponent runs.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
  using BelneLia.CydaRa.CxsViewModel;
  using BelneLia.LanroVex.Localization;
  using BelneLia.LanroVex.MMControls;

  /// <summary>
  /// The class keeps no instance state of its own; every value comes from GetValue with one of the
  /// static declarations. A new field therefore needs both a registered declaration and a getter
  /// that passes that declaration.
  /// </summary>
  public class MMPetrofrac_SPkSiz_Pressu_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// The constructor has no body, but declaring it makes the runtime run the static field
    /// initializers, in the order written, just before the type is first used.
    /// </summary>
    static MMPetrofrac_SPkSiz_Pressu_ViewModel()
    {
    }
    /// <summary>
    /// Specification: -cboPS_Dpmeth_display-
    /// </summary>
    public static readonly CxvPropertyDeclaration cboPS_Dpmeth_display_Property = CxvPropertyDeclaration.Register(
        "cboPS_Dpmeth_display", 
        typeof(MMPetrofrac_SPkSiz_Pressu_ViewModel), 
        new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.String, 
                DataPath = "@main.Input.SPSDPMETH.@id.@id2", 
                DisplayedCase = CxsDisplayedCase.Sentence
            }
        );

    public object cboPS_Dpmeth_display
    {
      get
      {
        return this.GetValue(cboPS_Dpmeth_display_Property);
      }
    }
    /// <summary>
    /// Specification: -chkPS_P_Update_var1-
    /// </summary>
    public static readonly CxvPropertyDeclaration chkPS_P_Update_var1_Property = CxvPropertyDeclaration.Register(
        "chkPS_P_Update_var1", 
        typeof(MMPetrofrac_SPkSiz_Pressu_ViewModel), 
        new CxvBooleanProperty()
            {
                DataPath = "@main.Input.SPSP_UPDATE.@id.@id2", 
                TrueValue = "YES", 
                FalseValue = "NO", 
                DefaultValue = System.Convert.ToBoolean("FALSE")
            }
        );

    /// <summary>
    /// The Boolean declaration pairs the stored text YES with true and NO with false. DefaultValue
    /// comes from Convert.ToBoolean("FALSE"), which parses case-insensitively to false, so the
    /// default state is unchecked.
    /// </summary>
    public object chkPS_P_Update_var1
    {
      get
      {
        return this.GetValue(chkPS_P_Update_var1_Property);
      }
    }
    /// <summary>
    /// Specification: -cboP_Fix_MultiMap-
    /// </summary>
    public static readonly CxvPropertyDeclaration cboP_Fix_MultiMap_Property = CxvPropertyDeclaration.Register(
        "cboP_Fix_MultiMap", 
        typeof(MMPetrofrac_SPkSiz_Pressu_ViewModel), 
        new CxvMultiMapProperty()
            {
                Variables = 
                    {
                        new CxvMultiMapVariable()
                            {
                                // This is the only variable behind the option list. The Variable
                                // named in every option's Values must match this Name exactly, or
                                // that option is not tied to P_FIX.
                                Name = "cboP_Fix_display", 
                                DataPath = "@main.Input.P_FIX"
                            }, 
                    }, 
                Options = 
                    {
                        new CxvMultiMapOption()
                            {
                                // Display holds the plain label and DisplayResourceKey the key for
                                // its localized form. TOP is the text kept in P_FIX, and
                                // cboP_Fix_MultiMapOption_1 is the option's own identifier, so the
                                // two are separate values.
                                Display = "Top", 
                                DisplayResourceKey = "MMPetrofrac_SPkSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Top", 
                                Values = 
                                    {
                                        new CxvMultiMapValue()
                                            {
                                                Variable = "cboP_Fix_display", 
                                                Value = "TOP"
                                            }
                                    }, 
                                Value = "cboP_Fix_MultiMapOption_1"
                            }, 
                        new CxvMultiMapOption()
                            {
                                Display = "Bottom", 
                                DisplayResourceKey = "MMPetrofrac_SPkSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Bottom", 
                                Values = 
                                    {
                                        new CxvMultiMapValue()
                                            {
                                                // For example, P_FIX holding BOTTOM matches the
                                                // second option, cboP_Fix_MultiMapOption_2. A value
                                                // that is neither TOP nor BOTTOM matches neither
                                                // option.
                                                Variable = "cboP_Fix_display", 
                                                Value = "BOTTOM"
                                            }
                                    }, 
                                Value = "cboP_Fix_MultiMapOption_2"
                            }, 
                    }
            }
        );

    /// <summary>
    /// Returns what GetValue yields for the whole option map. The raw P_FIX input is reached only
    /// through the variable named inside the map.
    /// </summary>
    public object cboP_Fix_MultiMap
    {
      get
      {
        return this.GetValue(cboP_Fix_MultiMap_Property);
      }
    }
    /// <summary>
    /// Specification: -ogrOPT_PS_PDROP_MultiMap-
    /// </summary>
    public static readonly CxvPropertyDeclaration ogrOPT_PS_PDROP_MultiMap_Property = CxvPropertyDeclaration.Register(
        "ogrOPT_PS_PDROP_MultiMap", 
        typeof(MMPetrofrac_SPkSiz_Pressu_ViewModel), 
        new CxvMultiMapProperty()
            {
                Variables = 
                    {
                        new CxvMultiMapVariable()
                            {
                                // This map follows the same pattern as the fix map, but its
                                // variable sits under OPT_SPS_DPMX, keyed by @id and @id2.
                                Name = "ogrOPT_PS_PDROP_var1", 
                                DataPath = "@main.Input.OPT_SPS_DPMX.@id.@id2"
                            }, 
                    }, 
                Options = 
                    {
                        new CxvMultiMapOption()
                            {
                                Display = "For section:", 
                                DisplayResourceKey = "MMPetrofrac_SPkSiz_Pressu_ViewModel__CxvMultiMapOption_Display_For_section_", 
                                Values = 
                                    {
                                        new CxvMultiMapValue()
                                            {
                                                // SECTION is the stored value for the first option
                                                // and HEIGHT for the second, and each option names
                                                // the same single variable.
                                                Variable = "ogrOPT_PS_PDROP_var1", 
                                                Value = "SECTION"
                                            }
                                    }, 
                                Value = "ogrOPT_PS_PDROP_MultiMapOption_1"
                            }, 
                        new CxvMultiMapOption()
                            {
                                Display = "Per unit height:", 
                                DisplayResourceKey = "MMPetrofrac_SPkSiz_Pressu_ViewModel__CxvMultiMapOption_Display_Per_unit_height_", 
                                Values = 
                                    {
                                        new CxvMultiMapValue()
                                            {
                                                Variable = "ogrOPT_PS_PDROP_var1", 
                                                Value = "HEIGHT"
                                            }
                                    }, 
                                Value = "ogrOPT_PS_PDROP_MultiMapOption_2"
                            }, 
                    }
            }
        );

    public object ogrOPT_PS_PDROP_MultiMap
    {
      get
      {
        return this.GetValue(ogrOPT_PS_PDROP_MultiMap_Property);
      }
    }
    /// <summary>
    /// Specification: -lbtuPS_DPMac_Sec_var1-
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuPS_DPMac_Sec_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuPS_DPMac_Sec_var1", 
        typeof(MMPetrofrac_SPkSiz_Pressu_ViewModel), 
        new CxvVariableProperty()
            {
                DataPath = "@main.Input.SPSDPMX_SEC.@id.@id2", 
                IsEnabledCondition = new CxvLogicalTest()
                                         {
                                             DataPath = "@main.CC Nodes.OPTSPSDPMSE.@id.@id2"
                                         }
            }
        );

    /// <summary>
    /// The value comes from SPSDPMX_SEC, while the logical test on OPTSPSDPMSE under CC Nodes
    /// decides whether the field is enabled. The data and its enabling flag live at different
    /// paths, so a change to one path does not move the other.
    /// </summary>
    public object lbtuPS_DPMac_Sec_var1
    {
      get
      {
        return this.GetValue(lbtuPS_DPMac_Sec_var1_Property);
      }
    }
    /// <summary>
    /// Specification: -lbtuPS_DPMax_Pac_var1-
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuPS_DPMax_Pac_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuPS_DPMax_Pac_var1", 
        typeof(MMPetrofrac_SPkSiz_Pressu_ViewModel), 
        new CxvVariableProperty()
            {
                DataPath = "@main.Input.SPSDPMX_PACK.@id.@id2", 
                IsEnabledCondition = new CxvLogicalTest()
                                         {
                                             DataPath = "@main.CC Nodes.OPTSPSDPMHT.@id.@id2"
                                         }
            }
        );

    /// <summary>
    /// Works the same way as the section limit, but reads SPSDPMX_PACK and takes its enabling test
    /// from OPTSPSDPMHT.
    /// </summary>
    public object lbtuPS_DPMax_Pac_var1
    {
      get
      {
        return this.GetValue(lbtuPS_DPMax_Pac_var1_Property);
      }
    }
  }
}
