using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Ionic
{
  public class MMIonic_React_Species_ViewModel : MMTabPageViewModel
  {
    public static readonly CxvPropertyDeclaration lblArrow_RxArr_Property = CxvPropertyDeclaration.Register(nameof (lblArrow_RxArr), typeof (MMIonic_React_Species_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "RxArr"
    });
    public static readonly CxvPropertyDeclaration chkGenrxn_var1_Property = CxvPropertyDeclaration.Register(nameof (chkGenrxn_var1), typeof (MMIonic_React_Species_ViewModel), (CxvPropertyBase) new CxvBooleanProperty()
    {
      DataPath = "@main.Input.GENRXN",
      TrueValue = (object) "YES",
      FalseValue = (object) "NO"
    });
    public static readonly CxvPropertyDeclaration cboPolymer_var1_Property = CxvPropertyDeclaration.Register(nameof (cboPolymer_var1), typeof (MMIonic_React_Species_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      ExposeAs = CxvVariableTypeCode.String,
      DataPath = "@main.Input.POLYMER"
    });
    public static readonly CxvPropertyDeclaration grdTermag_GridData_Property = CxvPropertyDeclaration.Register("grdTermag_GridData", typeof (MMIonic_React_Species_ViewModel), (CxvPropertyBase) new CxvVectorProperty()
    {
      ItemType = typeof (MMIonic_React_Species_ViewModel.grdTermag_GridData_ItemTemplate),
      IndexBasis = (CxvIndexBasisBase) new CxvChildCountIndexBasis()
      {
        Name = "Termagent",
        DataPath = "@main.Input.TM_AGENT",
        UseChildId = true
      }
    });
    public static readonly CxvPropertyDeclaration grdExag_GridData_Property = CxvPropertyDeclaration.Register("grdExag_GridData", typeof (MMIonic_React_Species_ViewModel), (CxvPropertyBase) new CxvVectorProperty()
    {
      ItemType = typeof (MMIonic_React_Species_ViewModel.grdExag_GridData_ItemTemplate),
      IndexBasis = (CxvIndexBasisBase) new CxvChildCountIndexBasis()
      {
        Name = "Exagent",
        DataPath = "@main.Input.EX_AGENT",
        UseChildId = true
      }
    });
    public static readonly CxvPropertyDeclaration grdChaintag_GridData_Property = CxvPropertyDeclaration.Register("grdChaintag_GridData", typeof (MMIonic_React_Species_ViewModel), (CxvPropertyBase) new CxvVectorProperty()
    {
      ItemType = typeof (MMIonic_React_Species_ViewModel.grdChaintag_GridData_ItemTemplate),
      IndexBasis = (CxvIndexBasisBase) new CxvChildCountIndexBasis()
      {
        Name = "Chaintag",
        DataPath = "@main.Input.CT_AGENT",
        UseChildId = true
      }
    });
    public static readonly CxvPropertyDeclaration grdCatalyst_GridData_Property = CxvPropertyDeclaration.Register("grdCatalyst_GridData", typeof (MMIonic_React_Species_ViewModel), (CxvPropertyBase) new CxvVectorProperty()
    {
      ItemType = typeof (MMIonic_React_Species_ViewModel.grdCatalyst_GridData_ItemTemplate),
      IndexBasis = (CxvIndexBasisBase) new CxvChildCountIndexBasis()
      {
        Name = "Catalyst",
        DataPath = "@main.Input.CATALYST",
        UseChildId = true
      }
    });
    public static readonly CxvPropertyDeclaration grdInitiator_GridData_Property = CxvPropertyDeclaration.Register("grdInitiator_GridData", typeof (MMIonic_React_Species_ViewModel), (CxvPropertyBase) new CxvVectorProperty()
    {
      ItemType = typeof (MMIonic_React_Species_ViewModel.grdInitiator_GridData_ItemTemplate),
      IndexBasis = (CxvIndexBasisBase) new CxvChildCountIndexBasis()
      {
        Name = "Initiator",
        DataPath = "@main.Input.INIT",
        UseChildId = true
      }
    });
    public static readonly CxvPropertyDeclaration grdAssInit_GridData_Property = CxvPropertyDeclaration.Register("grdAssInit_GridData", typeof (MMIonic_React_Species_ViewModel), (CxvPropertyBase) new CxvVectorProperty()
    {
      ItemType = typeof (MMIonic_React_Species_ViewModel.grdAssInit_GridData_ItemTemplate),
      IndexBasis = (CxvIndexBasisBase) new CxvChildCountIndexBasis()
      {
        Name = "Assinit",
        DataPath = "@main.Input.ASSO_INI",
        UseChildId = true
      }
    });
    public static readonly CxvPropertyDeclaration grdMonomer_GridData_Property = CxvPropertyDeclaration.Register("grdMonomer_GridData", typeof (MMIonic_React_Species_ViewModel), (CxvPropertyBase) new CxvVectorProperty()
    {
      ItemType = typeof (MMIonic_React_Species_ViewModel.grdMonomer_GridData_ItemTemplate),
      IndexBasis = (CxvIndexBasisBase) new CxvChildCountIndexBasis()
      {
        Name = "Monomer",
        DataPath = "@main.Input.R_SEG",
        UseChildId = true
      }
    });

    public object lblArrow_RxArr
    {
      get
      {
        return this.GetValue(MMIonic_React_Species_ViewModel.lblArrow_RxArr_Property);
      }
    }

    public object chkGenrxn_var1
    {
      get
      {
        return this.GetValue(MMIonic_React_Species_ViewModel.chkGenrxn_var1_Property);
      }
    }

    public object cboPolymer_var1
    {
      get
      {
        return this.GetValue(MMIonic_React_Species_ViewModel.cboPolymer_var1_Property);
      }
    }

    public object grdTermag_GridData
    {
      get
      {
        return this.GetValue(MMIonic_React_Species_ViewModel.grdTermag_GridData_Property);
      }
    }

    public object grdExag_GridData
    {
      get
      {
        return this.GetValue(MMIonic_React_Species_ViewModel.grdExag_GridData_Property);
      }
    }

    public object grdChaintag_GridData
    {
      get
      {
        return this.GetValue(MMIonic_React_Species_ViewModel.grdChaintag_GridData_Property);
      }
    }

    public object grdCatalyst_GridData
    {
      get
      {
        return this.GetValue(MMIonic_React_Species_ViewModel.grdCatalyst_GridData_Property);
      }
    }

    public object grdInitiator_GridData
    {
      get
      {
        return this.GetValue(MMIonic_React_Species_ViewModel.grdInitiator_GridData_Property);
      }
    }

    public object grdAssInit_GridData
    {
      get
      {
        return this.GetValue(MMIonic_React_Species_ViewModel.grdAssInit_GridData_Property);
      }
    }

    public object grdMonomer_GridData
    {
      get
      {
        return this.GetValue(MMIonic_React_Species_ViewModel.grdMonomer_GridData_Property);
      }
    }

    public class grdTermag_GridData_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration cboHydrog_var1_Property = CxvPropertyDeclaration.Register("cboHydrog_var1", typeof (MMIonic_React_Species_ViewModel.grdTermag_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
      {
        ExposeAs = CxvVariableTypeCode.String,
        DataPath = "@main.Input.TM_AGENT.@Termagent"
      });

      public object cboHydrog_var1
      {
        get
        {
          return this.GetValue(MMIonic_React_Species_ViewModel.grdTermag_GridData_ItemTemplate.cboHydrog_var1_Property);
        }
      }
    }

    public class grdExag_GridData_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration cboByprod_var1_Property = CxvPropertyDeclaration.Register("cboByprod_var1", typeof (MMIonic_React_Species_ViewModel.grdExag_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
      {
        ExposeAs = CxvVariableTypeCode.String,
        DataPath = "@main.Input.EX_AGENT.@Exagent"
      });

      public object cboByprod_var1
      {
        get
        {
          return this.GetValue(MMIonic_React_Species_ViewModel.grdExag_GridData_ItemTemplate.cboByprod_var1_Property);
        }
      }
    }

    public class grdChaintag_GridData_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration cboChaintag_var1_Property = CxvPropertyDeclaration.Register("cboChaintag_var1", typeof (MMIonic_React_Species_ViewModel.grdChaintag_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
      {
        ExposeAs = CxvVariableTypeCode.String,
        DataPath = "@main.Input.CT_AGENT.@Chaintag"
      });

      public object cboChaintag_var1
      {
        get
        {
          return this.GetValue(MMIonic_React_Species_ViewModel.grdChaintag_GridData_ItemTemplate.cboChaintag_var1_Property);
        }
      }
    }

    public class grdCatalyst_GridData_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration cboCatalyst_var1_Property = CxvPropertyDeclaration.Register("cboCatalyst_var1", typeof (MMIonic_React_Species_ViewModel.grdCatalyst_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
      {
        ExposeAs = CxvVariableTypeCode.String,
        DataPath = "@main.Input.CATALYST.@Catalyst"
      });

      public object cboCatalyst_var1
      {
        get
        {
          return this.GetValue(MMIonic_React_Species_ViewModel.grdCatalyst_GridData_ItemTemplate.cboCatalyst_var1_Property);
        }
      }
    }

    public class grdInitiator_GridData_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration cboInitiator_var1_Property = CxvPropertyDeclaration.Register("cboInitiator_var1", typeof (MMIonic_React_Species_ViewModel.grdInitiator_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
      {
        ExposeAs = CxvVariableTypeCode.String,
        DataPath = "@main.Input.INIT.@Initiator"
      });

      public object cboInitiator_var1
      {
        get
        {
          return this.GetValue(MMIonic_React_Species_ViewModel.grdInitiator_GridData_ItemTemplate.cboInitiator_var1_Property);
        }
      }
    }

    public class grdAssInit_GridData_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration cboAssInit_var1_Property = CxvPropertyDeclaration.Register("cboAssInit_var1", typeof (MMIonic_React_Species_ViewModel.grdAssInit_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
      {
        ExposeAs = CxvVariableTypeCode.String,
        DataPath = "@main.Input.ASSO_INI.@Assinit"
      });

      public object cboAssInit_var1
      {
        get
        {
          return this.GetValue(MMIonic_React_Species_ViewModel.grdAssInit_GridData_ItemTemplate.cboAssInit_var1_Property);
        }
      }
    }

    public class grdMonomer_GridData_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration cboMonSeg_var1_Property = CxvPropertyDeclaration.Register("cboMonSeg_var1", typeof (MMIonic_React_Species_ViewModel.grdMonomer_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
      {
        ExposeAs = CxvVariableTypeCode.String,
        DataPath = "@main.Input.R_SEG.@Monomer"
      });
      public static readonly CxvPropertyDeclaration cboMonomer_var2_Property = CxvPropertyDeclaration.Register("cboMonomer_var2", typeof (MMIonic_React_Species_ViewModel.grdMonomer_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
      {
        ExposeAs = CxvVariableTypeCode.IntArray,
        DataPath = "@main.Input.R_SEG.@Monomer"
      });

      public object cboMonSeg_var1
      {
        get
        {
          return this.GetValue(MMIonic_React_Species_ViewModel.grdMonomer_GridData_ItemTemplate.cboMonSeg_var1_Property);
        }
      }

      public object cboMonomer_var2
      {
        get
        {
          return this.GetValue(MMIonic_React_Species_ViewModel.grdMonomer_GridData_ItemTemplate.cboMonomer_var2_Property);
        }
      }
    }
  }

  [ProgId("MMIonic.MMIonic_React_Species")]
  public class MMIonic_React_Species : MMTabPage, IComponentConnector
  {
    internal MMLabel lblPolymer;
    internal MMComboEdit cboPolymer;
    internal MMGroupBox frmSpecLine;
    internal MMLabel lblMon;
    internal MMLabel lblMap;
    internal MMScrollAreaHorizontal grdMonomer;
    internal MMLabel lblInitiat;
    internal MMHorizontalListEdit grdAssInit;
    internal MMLabel MMLabel1;
    internal MMHorizontalListEdit grdInitiator;
    internal MMLabel lblCoinitiat;
    internal MMHorizontalListEdit grdCatalyst;
    internal MMLabel lblCatalyst;
    internal MMHorizontalListEdit grdChaintag;
    internal MMLabel lblChaintag;
    internal MMHorizontalListEdit grdExag;
    internal MMLabel lblSolvent;
    internal MMHorizontalListEdit grdTermag;
    private bool _contentLoaded;

    public MMIonic_React_Species()
    {
      this.ViewModelType = typeof (MMIonic_React_Species_ViewModel);
      this.InitializeComponent();
    }

    [DebuggerNonUserCode]
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    public void InitializeComponent()
    {
      if (this._contentLoaded)
        return;
      this._contentLoaded = true;
      Application.LoadComponent((object) this, new Uri("/BelneLia.LanroVex.MMForms.Reactions;component/reactions/ionic/mmionic_react_species.xaml", UriKind.Relative));
    }

    [DebuggerNonUserCode]
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    void IComponentConnector.Connect(int connectionId, object target)
    {
      switch (connectionId)
      {
        case 1:
          this.lblPolymer = (MMLabel) target;
          break;
        case 2:
          this.cboPolymer = (MMComboEdit) target;
          break;
        case 3:
          this.frmSpecLine = (MMGroupBox) target;
          break;
        case 4:
          this.lblMon = (MMLabel) target;
          break;
        case 5:
          this.lblMap = (MMLabel) target;
          break;
        case 6:
          this.grdMonomer = (MMScrollAreaHorizontal) target;
          break;
        case 7:
          this.lblInitiat = (MMLabel) target;
          break;
        case 8:
          this.grdAssInit = (MMHorizontalListEdit) target;
          break;
        case 9:
          this.MMLabel1 = (MMLabel) target;
          break;
        case 10:
          this.grdInitiator = (MMHorizontalListEdit) target;
          break;
        case 11:
          this.lblCoinitiat = (MMLabel) target;
          break;
        case 12:
          this.grdCatalyst = (MMHorizontalListEdit) target;
          break;
        case 13:
          this.lblCatalyst = (MMLabel) target;
          break;
        case 14:
          this.grdChaintag = (MMHorizontalListEdit) target;
          break;
        case 15:
          this.lblChaintag = (MMLabel) target;
          break;
        case 16:
          this.grdExag = (MMHorizontalListEdit) target;
          break;
        case 17:
          this.lblSolvent = (MMLabel) target;
          break;
        case 18:
          this.grdTermag = (MMHorizontalListEdit) target;
          break;
        default:
          this._contentLoaded = true;
          break;
      }
    }
  }
}
