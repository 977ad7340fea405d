/*
 * A tab page's view model that binds two grids to data under @main.Input. MMScrollArea2 gets one
 * row per child of @main.Input.VALUE, and each row shows that child in two text boxes. grdAct gets
 * one row per child of @main.Input.REACNAME, and each of those rows holds a nested vector of
 * combo-box rows drawn from @main.Input.ACTIVITY for that reaction. The index names each vector
 * registers (x, RxnNo, ActNo) reappear as @-segments in its item properties' data paths. The page
 * class sets ViewModelType and then loads its markup.
 */
using System.Windows;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.General
{
  public class MMGENERAL_Input_Activi_ViewModel : MMTabPageViewModel    
  {
    public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
    {
      public object MMTextBox3_var1
      {
        get { return this.GetValue(MMTextBox3_var1_Property); }
      }
      public object MMTextBox2_var1
      {
        get { return this.GetValue(MMTextBox2_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property =
          CxvPropertyDeclaration.Register(
              "MMTextBox3_var1", typeof(MMGENERAL_Input_Activi_ViewModel.MMScrollArea2_GridData_ItemTemplate),
              new CxvVariableProperty
                {
                  ExposeAs = CxvVariableTypeCode.VAR_C,
                  DataPath = "@main.Input.VALUE.@x",
                  DisplayedCase = CxsDisplayedCase.Lower,
                });
      public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
          CxvPropertyDeclaration.Register(
              "MMTextBox2_var1", typeof(MMGENERAL_Input_Activi_ViewModel.MMScrollArea2_GridData_ItemTemplate),
              new CxvVariableProperty
                {
                  DataPath = "@main.Input.VALUE.@x",
                });
    }
    public object MMScrollArea2_GridData
    {
      get { return this.GetValue(MMScrollArea2_GridData_Property); }
    }
    public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property =
        CxvPropertyDeclaration.Register(
            "MMScrollArea2_GridData",
            typeof(MMGENERAL_Input_Activi_ViewModel),
            new CxvVectorProperty
            {
              ItemType = typeof(MMScrollArea2_GridData_ItemTemplate),
              IndexBasis = new CxvChildCountIndexBasis
              {
                Name = "x",
                DataPath = "@main.Input.VALUE",
                UseChildId = true,
              }

            });
    public class grdAct_GridData_ItemTemplate : MMViewModel
    {
      public object MMTextBox4_var1
      {
        get { return this.GetValue(MMTextBox4_var1_Property); }
      }
      public object inner
      {
        get { return this.GetValue(inner_Property); }
      }

      /// <summary>
      /// Reads the REACNAME child picked by the current outer row's RxnNo and shows it in lower
      /// case.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property =
          CxvPropertyDeclaration.Register(
              "MMTextBox4_var1", typeof(MMGENERAL_Input_Activi_ViewModel.grdAct_GridData_ItemTemplate),
              new CxvVariableProperty
                {
                  DataPath = "@main.Input.REACNAME.@RxnNo",
                  DisplayedCase = CxsDisplayedCase.Lower,
                });
      /// <summary>
      /// A vector nested in each grdAct row. Its ActNo basis counts children under the ACTIVITY
      /// node for that row's RxnNo. It uses ActivityChildCountIndexBasis instead of the plain
      /// child-count basis, and AllowCollectionChange is set only here.
      /// </summary>
      public static readonly CxvPropertyDeclaration inner_Property =
          CxvPropertyDeclaration.Register(
              "inner",
              typeof(grdAct_GridData_ItemTemplate),
              new CxvVectorProperty
              {
                ItemType = typeof(grdAct_GridData_ItemTemplate_inner_ItemTemplate),
                AllowCollectionChange = true,
                IndexBasis = new ActivityChildCountIndexBasis
                {
                  Name = "ActNo",
                  DataPath = "@main.Input.ACTIVITY.@RxnNo",
                  UseChildId = true,
                }

              });
    }
    public object grdAct_GridData
    {
      get { return this.GetValue(grdAct_GridData_Property); }
    }
    public static readonly CxvPropertyDeclaration grdAct_GridData_Property =
        CxvPropertyDeclaration.Register(
            "grdAct_GridData",
            typeof(MMGENERAL_Input_Activi_ViewModel),
            new CxvVectorProperty
            {
              ItemType = typeof(grdAct_GridData_ItemTemplate),
              IndexBasis = new CxvChildCountIndexBasis
              {
                Name = "RxnNo",
                DataPath = "@main.Input.REACNAME",
                UseChildId = true,
                ProxyRow = false,
              }

            });

    public class grdAct_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
    {
      public object MMComboBox1_var1
      {
        get { return this.GetValue(MMComboBox1_var1_Property); }
      }
      /// <summary>
      /// The path carries both indexes, so row RxnNo 2 with ActNo 1 reads the ActNo 1 child under
      /// the RxnNo 2 child of ACTIVITY. The value is exposed as VAR_U.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property =
          CxvPropertyDeclaration.Register(
              "MMComboBox1_var1", typeof(MMGENERAL_Input_Activi_ViewModel.grdAct_GridData_ItemTemplate_inner_ItemTemplate),
              new CxvVariableProperty
                {
                  ExposeAs = CxvVariableTypeCode.VAR_U,
                  DataPath = "@main.Input.ACTIVITY.@RxnNo.@ActNo",
                });
    }
  } // end of class definition
  
  /// <summary>
  /// An index basis whose CreateData returns ActivityChildCountIndexBasisData built from this basis
  /// and the container. The dependencies argument is not passed on.
  /// </summary>
  class ActivityChildCountIndexBasis : CxvChildCountIndexBasis
  {
    public override BelneLia.CydaRa.CxsViewModel.ViewData.CxvIndexBasisBaseData CreateData(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
    {
      return new ActivityChildCountIndexBasisData(this, dataContainer);          
    }    
  }
  [
          ProgId ("MMGENERAL.MMGENERAL_Input_Activi")
  ]
  public partial class MMGENERAL_Input_Activi : MMTabPage
  {
    public MMGENERAL_Input_Activi ()
    {
      // Assigned before InitializeComponent, so the view model type is already set when the markup
      // loads.
      this.ViewModelType = typeof (MMGENERAL_Input_Activi_ViewModel);
      this.InitializeComponent ();
    }
  }
}
