#region Namespace 
using System.Runtime.InteropServices;
using System.Windows;
using Infragistics.Windows.Editors;
using Infragistics.Windows.OutlookBar;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
#endregion

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Solubility {
  /// Analysis_Solubility's input form
  [ProgId("MMAnalysis_Solubility.MMAnalysis_Solubility")]
  public partial class MMAnalysis_Solubility : MMTabTemplate {
    /// <summary>
    /// Initializes a new instance of <see cref="MMAnalysis_Solubility"/>.
    /// </summary>
    public MMAnalysis_Solubility() {
	  this.ViewModelType = typeof(MMAnalysis_Solubility_ViewModel);
        InitializeComponent();
    }
  }

  /// <summary>
  /// Analysis_Solubility input form handler
  /// </summary>
  public class MMAnalysis_Solubility_ViewModel : MMTabPageViewModel {
    #region Property Declarations
    #region SPEC
    /// <summary>
    /// Data-binding property declaration of variable SPEC
    /// </summary>
    public static readonly CxvPropertyDeclaration SPEC_Property = CxvPropertyDeclaration.
      Register("SPEC", typeof(MMAnalysis_Solubility_ViewModel), new CxvVariableProperty {
        DataPath = "@main.CC Nodes.SPEC",
      });
    /// <summary>
    /// Data-binding property declaration of variable SPEC
    /// </summary>
    public object SPEC {
      get {
        return GetValue(SPEC_Property);
      }
    }
    #endregion
    #region tabu
    /// <summary>
    /// Data-binding property declaration of variable tabu
    /// </summary>
    public static readonly CxvPropertyDeclaration tabu_Property = CxvPropertyDeclaration.
      Register("tabu", typeof(MMAnalysis_Solubility_ViewModel), new CxvVariableProperty {
        DataPath = "@main.CC Nodes.ENTTABU",
      });
    /// <summary>
    /// Data-binding property declaration of variable tabu
    /// </summary>
    public object tabu {
      get {
        return GetValue(tabu_Property);
      }
    }
    #endregion
    #region entcalc
    /// <summary>
    /// Data-binding property declaration of variable entcalc
    /// </summary>
    public static readonly CxvPropertyDeclaration entcalc_Property = CxvPropertyDeclaration.
      Register("entcalc", typeof(MMAnalysis_Solubility_ViewModel), new CxvVariableProperty {
        DataPath = "@main.CC Nodes.ENTCALC",
      });
    /// <summary>
    /// Data-binding property declaration of variable entcalc
    /// </summary>
    public object entcalc {
      get {
        return GetValue(entcalc_Property);
      }
    }
    #endregion
    #region bkop
    /// <summary>
    /// Data-binding property declaration of variable bkop
    /// </summary>
    public static readonly CxvPropertyDeclaration bkop_Property = CxvPropertyDeclaration.
      Register("bkop", typeof(MMAnalysis_Solubility_ViewModel), new CxvVariableProperty {
        DataPath = "@main.CC Nodes.BKOP",
      });
    /// <summary>
    /// Data-binding property declaration of variable bkop
    /// </summary>
    public object bkop {
      get {
        return GetValue(bkop_Property);
      }
    }
    #endregion
    #region accres
    /// <summary>
    /// Data-binding property declaration of variable accres
    /// </summary>
    public static readonly CxvPropertyDeclaration accres_Property = CxvPropertyDeclaration.
      Register("accres", typeof(MMAnalysis_Solubility_ViewModel), new CxvVariableProperty {
        DataPath = "@main.Output.Prop Data.PROPTAB",
      });
    /// <summary>
    /// Data-binding property declaration of variable accres
    /// </summary>
    public object accres {
      get {
        return GetValue(accres_Property);
      }
    }
    #endregion
    #region entdig
    /// <summary>
    /// Data-binding property declaration of variable entdig
    /// </summary>
    public static readonly CxvPropertyDeclaration entdig_Property = CxvPropertyDeclaration.
      Register("entdig", typeof(MMAnalysis_Solubility_ViewModel), new CxvVariableProperty {
        DataPath = "@main.CC Nodes.ENTDIAG",
      });
    /// <summary>
    /// Data-binding property declaration of variable entdig
    /// </summary>
    public object entdig {
      get {
        return GetValue(entdig_Property);
      }
    }
    #endregion
    #region tab0_var
    /// <summary>
    /// Data-binding property declaration of variable tab0_var
    /// </summary>
    public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.
      Register("tab0_var", typeof(MMAnalysis_Solubility_ViewModel), new CxvTabItemProperty {
        AccessibleDataPaths = {
        },
        CompleteDataPaths = {
          "@SPEC",
        },
        EnteredDataPaths = {
        },
      });
    /// <summary>
    /// Data-binding property declaration of variable tab0_var
    /// </summary>
    public object tab0_var {
      get {
        return GetValue(tab0_var_Property);
      }
    }
    #endregion
    #region tab1_var
    /// <summary>
    /// Data-binding property declaration of variable tab1_var
    /// </summary>
    public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.
      Register("tab1_var", typeof(MMAnalysis_Solubility_ViewModel), new CxvTabItemProperty {
        AccessibleDataPaths = {
        },
        CompleteDataPaths = {
        },
        EnteredDataPaths = {
          "@tabu",
        },
      });
    /// <summary>
    /// Data-binding property declaration of variable tab1_var
    /// </summary>
    public object tab1_var {
      get {
        return GetValue(tab1_var_Property);
      }
    }
    #endregion
    #region tab2_var
    /// <summary>
    /// Data-binding property declaration of variable tab2_var
    /// </summary>
    public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.
      Register("tab2_var", typeof(MMAnalysis_Solubility_ViewModel), new CxvTabItemProperty {
        AccessibleDataPaths = {
        },
        CompleteDataPaths = {
          "@bkop",
        },
        EnteredDataPaths = {
          "@entcalc",
        },
      });
    /// <summary>
    /// Data-binding property declaration of variable tab2_var
    /// </summary>
    public object tab2_var {
      get {
        return GetValue(tab2_var_Property);
      }
    }
    #endregion
    #region tab3_var
    /// <summary>
    /// Data-binding property declaration of variable tab3_var
    /// </summary>
    public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.
      Register("tab3_var", typeof(MMAnalysis_Solubility_ViewModel), new CxvTabItemProperty {
        AccessibleDataPaths = {
        },
        CompleteDataPaths = {
        },
        EnteredDataPaths = {
          "@entdig",
        },
      });
    /// <summary>
    /// Data-binding property declaration of variable tab3_var
    /// </summary>
    public object tab3_var {
      get {
        return GetValue(tab3_var_Property);
      }
    }
    #endregion
    #region tab4_var
    /// <summary>
    /// Data-binding property declaration of variable tab4_var
    /// </summary>
    public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.
      Register("tab4_var", typeof(MMAnalysis_Solubility_ViewModel), new CxvTabItemProperty {
        AccessibleDataPaths = {
          "@accres",
        },
        CompleteDataPaths = {
        },
        EnteredDataPaths = {
        },
      });
    /// <summary>
    /// Data-binding property declaration of variable tab4_var
    /// </summary>
    public object tab4_var {
      get {
        return GetValue(tab4_var_Property);
      }
    }
    #endregion
    #region status_var
    /// <summary>
    /// Data-binding property declaration of variable status_var
    /// </summary>
    public static readonly CxvPropertyDeclaration status_var_Property = CxvPropertyDeclaration.
      Register("status_var", typeof(MMAnalysis_Solubility_ViewModel), new CxvTabItemProperty {
        AccessibleDataPaths = {
          "@accres",
        },
        CompleteDataPaths = {
        },
        EnteredDataPaths = {
        },
      });
    /// <summary>
    /// Data-binding property declaration of variable status_var
    /// </summary>
    public object status_var {
      get {
        return GetValue(status_var_Property);
      }
    }
    #endregion
    #endregion
  }
}
