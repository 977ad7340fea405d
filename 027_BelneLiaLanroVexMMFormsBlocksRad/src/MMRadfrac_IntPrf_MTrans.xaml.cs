/*
 * Shows mass-transfer values for one phase chosen by the user, read from the
 * @main.Output.MASS_RATE data tree. The combo box writes the mphase parameter, and RATEoutp uses
 * that parameter to pick one phase branch. The grid walks that branch in two levels: first over
 * its children as y, then over each child's children as x. Nested item view models build their
 * paths from RATEoutp with the y and x names filled in. The page class only ties this view model
 * type to its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using System.Windows.Automation;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
  /// <summary>
  /// Declares each bound property once as a static registration; the instance getters below only
  /// read it back through GetValue.
  /// </summary>
  public class MMRadfrac_IntPrf_MTrans_ViewModel : MMTabPageViewModel {
    public static readonly CxvPropertyDeclaration fraMass_Tran_mphase_Property = CxvPropertyDeclaration.Register("fraMass_Tran_mphase", typeof(MMRadfrac_IntPrf_MTrans_ViewModel), new CxvParameterProperty { Parameter = "mphase" });
    /// <summary>
    /// Unlike RATEoutp, this points at the whole MASS_RATE node rather than at one phase branch.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText1_RATEoutp_Property = CxvPropertyDeclaration.Register("MMLBUText1_RATEoutp", typeof(MMRadfrac_IntPrf_MTrans_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.MASS_RATE" });
    public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMRadfrac_IntPrf_MTrans_ViewModel), new CxvVariableProperty { DataPath = "@RATEoutp" });
    public static readonly CxvPropertyDeclaration RATEoutp_Property = CxvPropertyDeclaration.Register("RATEoutp", typeof(MMRadfrac_IntPrf_MTrans_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.MASS_RATE.@mphase" });
    public static readonly CxvPropertyDeclaration grdMass_Tran_GridData_Property = CxvPropertyDeclaration.Register("grdMass_Tran_GridData", typeof(MMRadfrac_IntPrf_MTrans_ViewModel), new CxvVectorProperty { ItemType = typeof(grdMass_Tran_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@RATEoutp", UseChildId = true } });
    /// <summary>
    /// Offers the three phase choices, each with a resource key for its label; the chosen item is
    /// written through advcbo1_var1.Value, which is the mphase parameter declared next.
    /// </summary>
    public static readonly CxvPropertyDeclaration advcbo1_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo1_AdvCollection", typeof(MMRadfrac_IntPrf_MTrans_ViewModel), new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "Vapor", DisplayResourceKey = "MMRadfrac_IntPrf_MTrans_ViewModel__CxvAdvCollectionItem_Display_Vapor" }, new CxvAdvCollectionItem { Display = "Liquid", DisplayResourceKey = "MMRadfrac_IntPrf_MTrans_ViewModel__CxvAdvCollectionItem_Display_Liquid" }, new CxvAdvCollectionItem { Display = "Interface", DisplayResourceKey = "MMRadfrac_IntPrf_MTrans_ViewModel__CxvAdvCollectionItem_Display_Interface" } }, SelectedItemBinding = "advcbo1_var1.Value", CreateNewPrompt = "Phase:", CreateNewPromptResourceKey = "MMRadfrac_IntPrf_MTrans_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Phase_" });
    public static readonly CxvPropertyDeclaration advcbo1_var1_Property = CxvPropertyDeclaration.Register("advcbo1_var1", typeof(MMRadfrac_IntPrf_MTrans_ViewModel), new CxvParameterProperty { Parameter = "mphase" });

    public object fraMass_Tran_mphase {
      get {
        return GetValue(fraMass_Tran_mphase_Property);
      }
    }
    public object MMLBUText1_RATEoutp {
      get {
        return GetValue(MMLBUText1_RATEoutp_Property);
      }
    }
    public object MMLBUText1_var1 {
      get {
        return GetValue(MMLBUText1_var1_Property);
      }
    }
    public object RATEoutp {
      get {
        return GetValue(RATEoutp_Property);
      }
    }
    public object grdMass_Tran_GridData {
      get {
        return GetValue(grdMass_Tran_GridData_Property);
      }
    }
    public object advcbo1_AdvCollection {
      get {
        return GetValue(advcbo1_AdvCollection_Property);
      }
    }
    public object advcbo1_var1 {
      get {
        return GetValue(advcbo1_var1_Property);
      }
    }
    /// <summary>
    /// Row model: one instance per y child of the selected phase branch.
    /// </summary>
    public class grdMass_Tran_GridData_ItemTemplate : MMViewModel {
      /// <summary>
      /// Exposes the row's own node as a column-type variable for the segment cell.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtSegment_display_Property = CxvPropertyDeclaration.Register("txtSegment_display", typeof(grdMass_Tran_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@RATEoutp.@y", ExposeAs = CxvVariableTypeCode.Col });
      public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdMass_Tran_GridData_ItemTemplate), new CxvVectorProperty { ItemType = typeof(grdMass_Tran_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "x", DataPath = "@RATEoutp.@y", UseChildId = true } });

      public object txtSegment_display {
        get {
          return GetValue(txtSegment_display_Property);
        }
      }
      public object inner {
        get {
          return GetValue(inner_Property);
        }
      }
    }
    public class grdMass_Tran_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel {
      /// <summary>
      /// Shows the x id itself, so the component label comes from the child id rather than from a
      /// stored value.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtComponent_display_Property = CxvPropertyDeclaration.Register("txtComponent_display", typeof(grdMass_Tran_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty { Parameter = "x" });
      public static readonly CxvPropertyDeclaration txtMass_Tran_display_Property = CxvPropertyDeclaration.Register("txtMass_Tran_display", typeof(grdMass_Tran_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { DataPath = "@RATEoutp.@y.@x" });

      public object txtComponent_display {
        get {
          return GetValue(txtComponent_display_Property);
        }
      }
      public object txtMass_Tran_display {
        get {
          return GetValue(txtMass_Tran_display_Property);
        }
      }
    }

  }
  /// <summary>
  /// Interaction logic for MMRadfrac_IntPrf_MTrans.xaml
  /// </summary>
  [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_IntPrf_MTrans")]
  public partial class MMRadfrac_IntPrf_MTrans : MMTabPage {

    /// <summary>
    /// Sets ViewModelType before InitializeComponent runs, so the view model type is already
    /// assigned by the time the XAML content is created.
    /// </summary>
    public MMRadfrac_IntPrf_MTrans() : base() {
      ViewModelType = typeof(MMRadfrac_IntPrf_MTrans_ViewModel);
      InitializeComponent();
    }
  }
}
