/*
 * View model for a three-tab template. Each tab's state is declared by a CxvTabItemProperty that
 * refers by name to variable properties of the same class. Those variables read nodes reached by
 * climbing from @main with @parent, and subsmain is taken from a parameter of that name instead of
 * a data path.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Setup
{
  public class MMSetup_Stratt_ViewModel : MMTabPageViewModel
  {

    public object subsmain
    {
      get
      {
        return GetValue(subsmain_Property);
      }
    }

    public object tab0_var
    {
      get
      {
        return GetValue(tab0_var_Property);
      }
    }

    public object tab1_var
    {
      get
      {
        return GetValue(tab1_var_Property);
      }
    }

    public object tab2_var
    {
      get
      {
        return GetValue(tab2_var_Property);
      }
    }

    public object PSD
    {
      get
      {
        return GetValue(PSD_Property);
      }
    }

    public object attre
    {
      get
      {
        return GetValue(attre_Property);
      }
    }

    public object RUNFLOWSH
    {
      get
      {
        return GetValue(RUNFLOWSH_Property);
      }
    }
    public object DEFSUB
    {
      get
      {
        return GetValue(DEFSUB_Property);
      }
    }

    public object SUBSE
    {
      get
      {
        return GetValue(SUBSE_Property);
      }
    }

    public object entsele
    {
      get
      {
        return GetValue(entsele_Property);
      }
    }

    public MMSetup_Stratt_ViewModel()
    {
    }

    /// <summary>
    /// Static field initializers run in textual order, but these declarations refer to each other
    /// only through strings, so reordering them changes nothing that C# assigns.
    /// </summary>
    public static readonly CxvPropertyDeclaration subsmain_Property = CxvPropertyDeclaration.Register("subsmain", typeof(MMSetup_Stratt_ViewModel), new CxvParameterProperty
    {
      Parameter = "subsmain"
    });

    /// <summary>
    /// Each "@" entry names a property registered in this class, here PSD and RUNFLOWSH. Renaming
    /// one of those registrations without editing these strings breaks the link.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMSetup_Stratt_ViewModel), new CxvTabItemProperty
    {
      CompleteDataPaths =
      {
        "@PSD"
      },
      AccessibleDataPaths =
      {
        "@RUNFLOWSH"
      },
    });

    /// <summary>
    /// Adds an entered path to the complete and accessible lists used by tab0; SUBSE is shared with
    /// tab2.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMSetup_Stratt_ViewModel), new CxvTabItemProperty
    {
      CompleteDataPaths =
      {
        "@DEFSUB"
      },
      AccessibleDataPaths =
      {
        "@RUNFLOWSH"
      },
      EnteredDataPaths =
      {
        "@SUBSE"
      },
    });

    /// <summary>
    /// Declares only entered paths, with no complete or accessible ones, naming SUBSE and entsele.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMSetup_Stratt_ViewModel), new CxvTabItemProperty
    {
      EnteredDataPaths =
      {
        "@SUBSE", "@entsele"
      },
    });

    public static readonly CxvPropertyDeclaration PSD_Property = CxvPropertyDeclaration.Register("PSD", typeof(MMSetup_Stratt_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.@parent.@parent.Stream-Class.Subs-Attr.@id.CC Nodes.MN1"
    });

    public static readonly CxvPropertyDeclaration attre_Property = CxvPropertyDeclaration.Register("attre", typeof(MMSetup_Stratt_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.@parent.@parent.Stream-Class.Subs-Attr.@id.CC Nodes.ATTRE"
    });

    /// <summary>
    /// Listed as accessible for both tab0 and tab1, so both tabs refer to this one value.
    /// </summary>
    public static readonly CxvPropertyDeclaration RUNFLOWSH_Property = CxvPropertyDeclaration.Register("RUNFLOWSH", typeof(MMSetup_Stratt_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.@parent.@parent.Main.CC Nodes.RUNFLOWSH"
    });

    public static readonly CxvPropertyDeclaration DEFSUB_Property = CxvPropertyDeclaration.Register("DEFSUB", typeof(MMSetup_Stratt_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.@parent.@parent.Stream-Class.Substreams.CC Nodes.MN2"
    });

    public static readonly CxvPropertyDeclaration SUBSE_Property = CxvPropertyDeclaration.Register("SUBSE", typeof(MMSetup_Stratt_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.@parent.@parent.Stream-Class.Substreams.CC Nodes.SUBSE"
    });

    public static readonly CxvPropertyDeclaration entsele_Property = CxvPropertyDeclaration.Register("entsele", typeof(MMSetup_Stratt_ViewModel), new CxvVariableProperty
    {
      DataPath = "@main.@parent.@parent.@parent.Components.Moisture-Comps.CC Nodes.ENTSELE"
    });
  }
}
