/*
 * Shows the binary analysis property table as a grid. The view model binds PROPTABoutp to the same
 * PROPTAB output table and builds two nested vectors over it: each outer item, indexed by y, holds
 * an inner vector indexed by z. Each inner item reads one cell at @PROPTABoutp.@z.@y, plus units
 * and a header taken from @PROPTABoutp.@z. The index names set in the two index bases are the
 * names the cell paths use, so the names and paths must be changed together.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary
{
  public class MMAnalysis_Bi_Out_Results_ViewModel : MMTabPageViewModel
  {
    public static readonly CxvPropertyDeclaration PROPTABoutp_Property = CxvPropertyDeclaration.Register("PROPTABoutp", typeof (MMAnalysis_Bi_Out_Results_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
    {
      DataPath = "@main.Output.Prop Data.PROPTAB"
    });
    public static readonly CxvPropertyDeclaration grdResults_GridData_Property = CxvPropertyDeclaration.Register("grdResults_GridData", typeof (MMAnalysis_Bi_Out_Results_ViewModel), (CxvPropertyBase) new CxvVectorProperty()
    {
      ItemType = typeof (MMAnalysis_Bi_Out_Results_ViewModel.grdResults_GridData_ItemTemplate),
      IndexBasis = ((CxvIndexBasisBase) new CxvChildCountIndexBasis()
      {
        DataPath = "@PROPTABoutp.#0",
        UseChildId = true,
        Name = "y"
      })
    });

    public object PROPTABoutp
    {
      get
      {
        return this.GetValue(MMAnalysis_Bi_Out_Results_ViewModel.PROPTABoutp_Property);
      }
    }

    public object grdResults_GridData
    {
      get
      {
        return this.GetValue(MMAnalysis_Bi_Out_Results_ViewModel.grdResults_GridData_Property);
      }
    }

    public MMAnalysis_Bi_Out_Results_ViewModel()
    {
    }

    public class grdResults_GridData_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof (MMAnalysis_Bi_Out_Results_ViewModel.grdResults_GridData_ItemTemplate), (CxvPropertyBase) new CxvVectorProperty()
      {
        ItemType = typeof (MMAnalysis_Bi_Out_Results_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate),
        IndexBasis = ((CxvIndexBasisBase) new CxvChildCountIndexBasis()
        {
          DataPath = "@PROPTABoutp",
          UseChildId = true,
          Name = "z"
        })
      });

      public object inner
      {
        get
        {
          return this.GetValue(MMAnalysis_Bi_Out_Results_ViewModel.grdResults_GridData_ItemTemplate.inner_Property);
        }
      }
    }

    public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof (MMAnalysis_Bi_Out_Results_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
      {
        // Combines both indexes: inner item z of outer item y reads @PROPTABoutp, then the child
        // selected by z, then the child selected by y under it.
        DataPath = "@PROPTABoutp.@z.@y"
      });

      public object MMTextBox4_var1
      {
        get
        {
          return this.GetValue(MMAnalysis_Bi_Out_Results_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate.MMTextBox4_var1_Property);
        }
      }

      public object MMLBUText_units
      {
        get
        {
          // Built anew on each get instead of being registered as a declaration; it reads the #0
          // entry under the child selected by z.
          return (object) new CxvVariableData((ICxvViewDataContainer) this, new CxvVariableProperty()
          {
            DataPath = "@PROPTABoutp.@z.#0"
          });
        }
      }

      public object MMLBUText_unitsHeader
      {
        get
        {
          // ExposeAs String presents the z child itself as text for the column header; like the
          // units, a new data object is created on every get.
          return (object) new CxvVariableData((ICxvViewDataContainer) this, new CxvVariableProperty()
          {
            DataPath = "@PROPTABoutp.@z",
            ExposeAs = CxvVariableTypeCode.String
          });
        }
      }
    }
  }

  [ProgId("MMAnalysis_Bi.MMAnalysis_Bi_Out_Results")]
  public partial class MMAnalysis_Bi_Out_Results : MMTabPage, IComponentConnector
  {
    public MMAnalysis_Bi_Out_Results()
    {
      this.ViewModelType = typeof (MMAnalysis_Bi_Out_Results_ViewModel);
      this.InitializeComponent();
    }
  }
}
