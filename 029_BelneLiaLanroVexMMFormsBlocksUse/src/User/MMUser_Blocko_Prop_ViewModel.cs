/*
 * Defines the view model behind a user-block property tab: twelve read-only properties, each
 * backed by a static CxvPropertyDeclaration. The static constructor registers all of them with
 * data paths under @main.Input. Four are multi-map properties that turn a chosen option key into a
 * fixed value for one variable, covering the component-approach and water-solubility choices; the
 * other eight bind directly to one input path. Every binding comes in a pair: a "2" member on a
 * path with a leading C, and a "1" member on a similar path without it.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.User.User
{
  public class MMUser_Blocko_Prop_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Declaration handles read by the getters below. Because they are static readonly, they can be
    /// assigned only in the static constructor, and every instance of this view model shares them.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboSimAppr2_MultiMap_Property;
    public static readonly CxvPropertyDeclaration cboSimAppr1_MultiMap_Property;
    public static readonly CxvPropertyDeclaration cboWaterSol2_MultiMap_Property;
    public static readonly CxvPropertyDeclaration cboWaterSol1_MultiMap_Property;
    /// <summary>
    /// The declarations from here to the end of the list are plain variable bindings rather than
    /// multi-maps. Their getters still go through GetValue, the same way the multi-map getters do.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboFreeWat2_cfrewatop_Property;
    public static readonly CxvPropertyDeclaration cboFreeWat1_freewatop_Property;
    public static readonly CxvPropertyDeclaration cboChemis2_cchemistry_Property;
    public static readonly CxvPropertyDeclaration cboChemis1_chemistry_Property;
    public static readonly CxvPropertyDeclaration cboHenryComp2_chenrycomp_Property;
    public static readonly CxvPropertyDeclaration cboHenryComp1_henrycomp_Property;
    public static readonly CxvPropertyDeclaration cboPropMeth2_copset_Property;
    public static readonly CxvPropertyDeclaration cboPropMeth1_opset_Property;
    /// <summary>
    /// Read-only: there is no setter, so this class only reads the value through GetValue. The
    /// result is typed as object, so callers have to cast or compare it themselves.
    /// </summary>
    public object cboSimAppr2_MultiMap
    {
      get
      {
        return GetValue(cboSimAppr2_MultiMap_Property);
      }
    }
    /// <summary>
    /// Counterpart of cboSimAppr2_MultiMap, backed by the registration that targets the unprefixed
    /// TRUE_COMPS path.
    /// </summary>
    public object cboSimAppr1_MultiMap
    {
      get
      {
        return GetValue(cboSimAppr1_MultiMap_Property);
      }
    }
    /// <summary>
    /// Backed by a six-option multi-map whose stored values are the strings 0 to 5, not numbers.
    /// </summary>
    public object cboWaterSol2_MultiMap
    {
      get
      {
        return GetValue(cboWaterSol2_MultiMap_Property);
      }
    }
    public object cboWaterSol1_MultiMap
    {
      get
      {
        return GetValue(cboWaterSol1_MultiMap_Property);
      }
    }
    /// <summary>
    /// Backed by a plain variable binding, so no option key or value mapping sits between this
    /// property and its input path.
    /// </summary>
    public object cboFreeWat2_cfrewatop
    {
      get
      {
        return GetValue(cboFreeWat2_cfrewatop_Property);
      }
    }
    public object cboFreeWat1_freewatop
    {
      get
      {
        return GetValue(cboFreeWat1_freewatop_Property);
      }
    }
    public object cboChemis2_cchemistry
    {
      get
      {
        return GetValue(cboChemis2_cchemistry_Property);
      }
    }
    public object cboChemis1_chemistry
    {
      get
      {
        return GetValue(cboChemis1_chemistry_Property);
      }
    }
    public object cboHenryComp2_chenrycomp
    {
      get
      {
        return GetValue(cboHenryComp2_chenrycomp_Property);
      }
    }
    public object cboHenryComp1_henrycomp
    {
      get
      {
        return GetValue(cboHenryComp1_henrycomp_Property);
      }
    }
    public object cboPropMeth2_copset
    {
      get
      {
        return GetValue(cboPropMeth2_copset_Property);
      }
    }
    /// <summary>
    /// Last of the twelve getters; each one passes the declaration whose name matches its own plus
    /// the _Property suffix.
    /// </summary>
    public object cboPropMeth1_opset
    {
      get
      {
        return GetValue(cboPropMeth1_opset_Property);
      }
    }
    /// <summary>
    /// Empty on purpose: by the language's rules the static constructor has already run before any
    /// instance exists, so every declaration is registered by the time a getter can be called.
    /// </summary>
    public MMUser_Blocko_Prop_ViewModel()
    {
    }
    /// <summary>
    /// Registers each declaration once per type, under a name equal to its property name, with this
    /// class as owner. None of the registrations refers to another, so their order carries no
    /// dependency.
    /// </summary>
    static MMUser_Blocko_Prop_ViewModel()
    {
      // Two options map the single variable cboSimAppr2_ctruecomp, bound to
      // @main.Input.CTRUE_COMPS, to YES or NO. For example, option key
      // cboSimAppr2_MultiMapOption_2, shown as Apparent components, pairs that variable with NO.
      cboSimAppr2_MultiMap_Property = CxvPropertyDeclaration.Register("cboSimAppr2_MultiMap", typeof (MMUser_Blocko_Prop_ViewModel), new CxvMultiMapProperty()
      {
        Variables = {
          new CxvMultiMapVariable()
          {
            Name = "cboSimAppr2_ctruecomp",
            DataPath = "@main.Input.CTRUE_COMPS"
          }
        },
        Options = {
          new CxvMultiMapOption()
          {
            // Display holds the shown text and DisplayResourceKey names a resource entry for it.
            // These keys have no suffix while the cboSimAppr1 keys end in _1, so each key stays
            // distinct even though the texts are the same.
            Display = "True components",
            DisplayResourceKey = "MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_True_components",
            Value = "cboSimAppr2_MultiMapOption_1",
            Values = {
              new CxvMultiMapValue()
              {
                // The Variable string must equal the Name declared in Variables above; that match
                // is what ties this value to the CTRUE_COMPS path.
                Variable = "cboSimAppr2_ctruecomp",
                Value = "YES"
              }
            }
          },
          new CxvMultiMapOption()
          {
            Display = "Apparent components",
            DisplayResourceKey = "MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_Apparent_components",
            Value = "cboSimAppr2_MultiMapOption_2",
            Values = {
              new CxvMultiMapValue()
              {
                Variable = "cboSimAppr2_ctruecomp",
                Value = "NO"
              }
            }
          }
        }
      });
      // Same layout as the block above, but for the unprefixed TRUE_COMPS path through the
      // variable cboSimAppr1_truecomp. Its variable name, option keys and resource keys all differ
      // from the cboSimAppr2 set.
      cboSimAppr1_MultiMap_Property = CxvPropertyDeclaration.Register("cboSimAppr1_MultiMap", typeof (MMUser_Blocko_Prop_ViewModel), new CxvMultiMapProperty()
      {
        Variables = {
          new CxvMultiMapVariable()
          {
            Name = "cboSimAppr1_truecomp",
            DataPath = "@main.Input.TRUE_COMPS"
          }
        },
        Options = {
          new CxvMultiMapOption()
          {
            Display = "True components",
            DisplayResourceKey = "MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_True_components_1",
            Value = "cboSimAppr1_MultiMapOption_1",
            Values = {
              new CxvMultiMapValue()
              {
                Variable = "cboSimAppr1_truecomp",
                Value = "YES"
              }
            }
          },
          new CxvMultiMapOption()
          {
            Display = "Apparent components",
            DisplayResourceKey = "MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_Apparent_components_1",
            Value = "cboSimAppr1_MultiMapOption_2",
            Values = {
              new CxvMultiMapValue()
              {
                Variable = "cboSimAppr1_truecomp",
                Value = "NO"
              }
            }
          }
        }
      });
      // Six options for CSOLU_WATER. Each option key's trailing number is one more than the digit
      // it stores. For example, cboWaterSol2_MultiMapOption_4, shown as 3 - No correction, pairs
      // cboWaterSol2_csoluwat with 3.
      cboWaterSol2_MultiMap_Property = CxvPropertyDeclaration.Register("cboWaterSol2_MultiMap", typeof (MMUser_Blocko_Prop_ViewModel), new CxvMultiMapProperty()
      {
        Variables = {
          new CxvMultiMapVariable()
          {
            Name = "cboWaterSol2_csoluwat",
            DataPath = "@main.Input.CSOLU_WATER"
          }
        },
        Options = {
          new CxvMultiMapOption()
          {
            // Each Display text begins with the same digit that is stored, so the list order,
            // option key and stored value stay aligned. Keep all three in step when options are
            // added or reordered.
            Display = "0 - Saturated steam table",
            DisplayResourceKey = "MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table",
            Value = "cboWaterSol2_MultiMapOption_1",
            Values = {
              new CxvMultiMapValue()
              {
                Variable = "cboWaterSol2_csoluwat",
                Value = "0"
              }
            }
          },
          new CxvMultiMapOption()
          {
            Display = "1 - Saturated primary package",
            DisplayResourceKey = "MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package",
            Value = "cboWaterSol2_MultiMapOption_2",
            Values = {
              new CxvMultiMapValue()
              {
                Variable = "cboWaterSol2_csoluwat",
                Value = "1"
              }
            }
          },
          new CxvMultiMapOption()
          {
            Display = "2 - Unsaturated primary package",
            DisplayResourceKey = "MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package",
            Value = "cboWaterSol2_MultiMapOption_3",
            Values = {
              new CxvMultiMapValue()
              {
                Variable = "cboWaterSol2_csoluwat",
                Value = "2"
              }
            }
          },
          new CxvMultiMapOption()
          {
            Display = "3 - No correction",
            DisplayResourceKey = "MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_3___No_correction",
            Value = "cboWaterSol2_MultiMapOption_4",
            Values = {
              new CxvMultiMapValue()
              {
                Variable = "cboWaterSol2_csoluwat",
                Value = "3"
              }
            }
          },
          new CxvMultiMapOption()
          {
            Display = "4 - Water solubility is one",
            DisplayResourceKey = "MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one",
            Value = "cboWaterSol2_MultiMapOption_5",
            Values = {
              new CxvMultiMapValue()
              {
                Variable = "cboWaterSol2_csoluwat",
                Value = "4"
              }
            }
          },
          new CxvMultiMapOption()
          {
            Display = "5 - Unsaturated steam",
            DisplayResourceKey = "MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam",
            Value = "cboWaterSol2_MultiMapOption_6",
            Values = {
              new CxvMultiMapValue()
              {
                Variable = "cboWaterSol2_csoluwat",
                Value = "5"
              }
            }
          }
        }
      });
      // Mirror of the CSOLU_WATER block for SOLU_WATER, with its own variable
      // cboWaterSol1_soluwat, its own option keys and resource keys ending in _1. The stored
      // digits 0 to 5 are the same.
      cboWaterSol1_MultiMap_Property = CxvPropertyDeclaration.Register("cboWaterSol1_MultiMap", typeof (MMUser_Blocko_Prop_ViewModel), new CxvMultiMapProperty()
      {
        Variables = {
          new CxvMultiMapVariable()
          {
            Name = "cboWaterSol1_soluwat",
            DataPath = "@main.Input.SOLU_WATER"
          }
        },
        Options = {
          new CxvMultiMapOption()
          {
            Display = "0 - Saturated steam table",
            DisplayResourceKey = "MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table_1",
            Value = "cboWaterSol1_MultiMapOption_1",
            Values = {
              new CxvMultiMapValue()
              {
                // For example, option key cboWaterSol1_MultiMapOption_1, shown as 0 - Saturated
                // steam table, pairs cboWaterSol1_soluwat with the string 0.
                Variable = "cboWaterSol1_soluwat",
                Value = "0"
              }
            }
          },
          new CxvMultiMapOption()
          {
            Display = "1 - Saturated primary package",
            DisplayResourceKey = "MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package_1",
            Value = "cboWaterSol1_MultiMapOption_2",
            Values = {
              new CxvMultiMapValue()
              {
                Variable = "cboWaterSol1_soluwat",
                Value = "1"
              }
            }
          },
          new CxvMultiMapOption()
          {
            Display = "2 - Unsaturated primary package",
            DisplayResourceKey = "MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package_1",
            Value = "cboWaterSol1_MultiMapOption_3",
            Values = {
              new CxvMultiMapValue()
              {
                Variable = "cboWaterSol1_soluwat",
                Value = "2"
              }
            }
          },
          new CxvMultiMapOption()
          {
            Display = "3 - No correction",
            DisplayResourceKey = "MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_3___No_correction_1",
            Value = "cboWaterSol1_MultiMapOption_4",
            Values = {
              new CxvMultiMapValue()
              {
                Variable = "cboWaterSol1_soluwat",
                Value = "3"
              }
            }
          },
          new CxvMultiMapOption()
          {
            Display = "4 - Water solubility is one",
            DisplayResourceKey = "MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one_1",
            Value = "cboWaterSol1_MultiMapOption_5",
            Values = {
              new CxvMultiMapValue()
              {
                Variable = "cboWaterSol1_soluwat",
                Value = "4"
              }
            }
          },
          new CxvMultiMapOption()
          {
            Display = "5 - Unsaturated steam",
            DisplayResourceKey = "MMUser_Blocko_Prop_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam_1",
            Value = "cboWaterSol1_MultiMapOption_6",
            Values = {
              new CxvMultiMapValue()
              {
                Variable = "cboWaterSol1_soluwat",
                Value = "5"
              }
            }
          }
        }
      });
      // A CxvVariableProperty exposed as CxvVariableTypeCode.Value binds this property straight to
      // one input path. Unlike the multi-maps, it has no options or variables between the value
      // and the data.
      cboFreeWat2_cfrewatop_Property = CxvPropertyDeclaration.Register("cboFreeWat2_cfrewatop", typeof (MMUser_Blocko_Prop_ViewModel), new CxvVariableProperty()
      {
        ExposeAs = CxvVariableTypeCode.Value,
        DataPath = "@main.Input.CFRWATEROPSE"
      });
      // Unprefixed partner of the registration above, bound to FRWATEROPSET.
      cboFreeWat1_freewatop_Property = CxvPropertyDeclaration.Register("cboFreeWat1_freewatop", typeof (MMUser_Blocko_Prop_ViewModel), new CxvVariableProperty()
      {
        ExposeAs = CxvVariableTypeCode.Value,
        DataPath = "@main.Input.FRWATEROPSET"
      });
      // Chemistry pair: this one targets the C-prefixed CCHEMISTRY path, and the next targets
      // CHEMISTRY.
      cboChemis2_cchemistry_Property = CxvPropertyDeclaration.Register("cboChemis2_cchemistry", typeof (MMUser_Blocko_Prop_ViewModel), new CxvVariableProperty()
      {
        ExposeAs = CxvVariableTypeCode.Value,
        DataPath = "@main.Input.CCHEMISTRY"
      });
      cboChemis1_chemistry_Property = CxvPropertyDeclaration.Register("cboChemis1_chemistry", typeof (MMUser_Blocko_Prop_ViewModel), new CxvVariableProperty()
      {
        ExposeAs = CxvVariableTypeCode.Value,
        DataPath = "@main.Input.CHEMISTRY"
      });
      // Henry components pair: CHENRY_COMPS here, with the unprefixed HENRY_COMPS in the next
      // registration.
      cboHenryComp2_chenrycomp_Property = CxvPropertyDeclaration.Register("cboHenryComp2_chenrycomp", typeof (MMUser_Blocko_Prop_ViewModel), new CxvVariableProperty()
      {
        ExposeAs = CxvVariableTypeCode.Value,
        DataPath = "@main.Input.CHENRY_COMPS"
      });
      cboHenryComp1_henrycomp_Property = CxvPropertyDeclaration.Register("cboHenryComp1_henrycomp", typeof (MMUser_Blocko_Prop_ViewModel), new CxvVariableProperty()
      {
        ExposeAs = CxvVariableTypeCode.Value,
        DataPath = "@main.Input.HENRY_COMPS"
      });
      // Property method set pair. A new property on this view model needs a static field, a getter
      // and a registration here; there is no other place in this class where declarations are
      // created.
      cboPropMeth2_copset_Property = CxvPropertyDeclaration.Register("cboPropMeth2_copset", typeof (MMUser_Blocko_Prop_ViewModel), new CxvVariableProperty()
      {
        ExposeAs = CxvVariableTypeCode.Value,
        DataPath = "@main.Input.COPSETNAME"
      });
      // Last of the twelve registrations, binding cboPropMeth1_opset to the unprefixed OPSETNAME
      // path.
      cboPropMeth1_opset_Property = CxvPropertyDeclaration.Register("cboPropMeth1_opset", typeof (MMUser_Blocko_Prop_ViewModel), new CxvVariableProperty()
      {
        ExposeAs = CxvVariableTypeCode.Value,
        DataPath = "@main.Input.OPSETNAME"
      });
    }
  }
}
