/*
 * Provides the stream tab page and its view model, which present two grids over @main.Input.
 * Product rows are counted from the children of PROD_STAGE, and feed rows from the children of
 * FEED_STAGE. Each vector property names its index basis y, and its nested item template reads
 * each row's entries through @y, taking matching entries from PROD_DIRCODE and FRAC or from
 * FEED_DIRCODE. Values are read through read-only getters over static CxvPropertyDeclaration
 * registrations, and the page only records the view model type before building its XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Ccd
{
  using System.Runtime.InteropServices;
  using System.Windows;
  using BelneLia.LanroVex.MMControls;
  using BelneLia.LanroVex.Localization;
  using BelneLia.CydaRa.CxsViewModel;
  using BelneLia.Engineering.GridControls;

  [ProgId("MMCcd.MMCcd_Input_Stream")]
  public partial class MMCcd_Input_Stream : MMTabPage
  {
    public MMCcd_Input_Stream()
    {
      // As on the specification tab, the view model type is set before InitializeComponent runs.
      this.ViewModelType = typeof(MMCcd_Input_Stream_ViewModel);
      this.InitializeComponent();
    }
  }

  public class MMCcd_Input_Stream_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Product grid: one row per PROD_STAGE child, identified by child id.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property =
      CxvPropertyDeclaration.Register(
        "MMScrollArea1_GridData",
        typeof(MMCcd_Input_Stream_ViewModel),
        new CxvVectorProperty
        {
          ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
          IndexBasis = new CxvChildCountIndexBasis
          {
            Name = "y",
            UseChildId = true,
            DataPath = @"@main.Input.PROD_STAGE",
          },
        });

    /// <summary>
    /// Feed grid, built the same way over FEED_STAGE. Its item template shares a name with the one
    /// in MMCcd_Input_Specif_ViewModel without a clash, because both are nested types.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdAll_GridData_Property =
      CxvPropertyDeclaration.Register(
        "grdAll_GridData",
        typeof(MMCcd_Input_Stream_ViewModel),
        new CxvVectorProperty
        {
          ItemType = typeof(grdAll_GridData_ItemTemplate),
          IndexBasis = new CxvChildCountIndexBasis
          {
            Name = "y",
            UseChildId = true,
            DataPath = @"@main.Input.FEED_STAGE",
          },
        });

    public object MMScrollArea1_GridData
    {
      get { return this.GetValue(MMScrollArea1_GridData_Property); }
    }

    public object grdAll_GridData
    {
      get { return this.GetValue(grdAll_GridData_Property); }
    }

    /// <summary>
    /// Row for the product grid: the direction code, the stage twice with different exposure, and
    /// the fraction, all read at index y.
    /// </summary>
    public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
    {
      /// <summary>
      /// Uses ExposeAs Multi with DisplayedCase Selected, the same pair that cboDir_var1 uses for
      /// FEED_DIRCODE.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property =
        CxvPropertyDeclaration.Register(
          "MMComboBox1_var1",
          typeof(MMScrollArea1_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = @"@main.Input.PROD_DIRCODE.@y",
            ExposeAs = CxvVariableTypeCode.Multi,
            DisplayedCase = CxsDisplayedCase.Selected,
          });

      /// <summary>
      /// MMTextBox2_var1 and spnProd_var1 bind the same PROD_STAGE entry; only this one sets
      /// ExposeAs Value and DisplayedCase Neutral.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
        CxvPropertyDeclaration.Register(
          "MMTextBox2_var1",
          typeof(MMScrollArea1_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = @"@main.Input.PROD_STAGE.@y",
            ExposeAs = CxvVariableTypeCode.Value,
            DisplayedCase = CxsDisplayedCase.Neutral,
          });

      /// <summary>
      /// FRAC is read at the row's y, so its entries line up with the PROD_STAGE children by index.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property =
        CxvPropertyDeclaration.Register(
          "MMTextBox3_var1",
          typeof(MMScrollArea1_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = @"@main.Input.FRAC.@y",
          });

      public static readonly CxvPropertyDeclaration spnProd_var1_Property =
        CxvPropertyDeclaration.Register(
          "spnProd_var1",
          typeof(MMScrollArea1_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = @"@main.Input.PROD_STAGE.@y",
          });

      public object MMComboBox1_var1
      {
        get { return this.GetValue(MMComboBox1_var1_Property); }
      }

      public object MMTextBox2_var1
      {
        get { return this.GetValue(MMTextBox2_var1_Property); }
      }

      public object MMTextBox3_var1
      {
        get { return this.GetValue(MMTextBox3_var1_Property); }
      }

      public object spnProd_var1
      {
        get { return this.GetValue(spnProd_var1_Property); }
      }
    }

    /// <summary>
    /// Row for the feed grid. spnStage_var1 and txtStream_var1 both read FEED_STAGE.@y, and only
    /// txtStream_var1 sets the Value and Neutral pair that MMTextBox2_var1 uses for the product
    /// stage.
    /// </summary>
    public class grdAll_GridData_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration spnStage_var1_Property =
        CxvPropertyDeclaration.Register(
          "spnStage_var1",
          typeof(grdAll_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = @"@main.Input.FEED_STAGE.@y",
          });

      public static readonly CxvPropertyDeclaration txtStream_var1_Property =
        CxvPropertyDeclaration.Register(
          "txtStream_var1",
          typeof(grdAll_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = @"@main.Input.FEED_STAGE.@y",
            ExposeAs = CxvVariableTypeCode.Value,
            DisplayedCase = CxsDisplayedCase.Neutral,
          });

      /// <summary>
      /// Direction code for the feed row, read at the same index as its FEED_STAGE child.
      /// </summary>
      public static readonly CxvPropertyDeclaration cboDir_var1_Property =
        CxvPropertyDeclaration.Register(
          "cboDir_var1",
          typeof(grdAll_GridData_ItemTemplate),
          new CxvVariableProperty
          {
            DataPath = @"@main.Input.FEED_DIRCODE.@y",
            ExposeAs = CxvVariableTypeCode.Multi,
            DisplayedCase = CxsDisplayedCase.Selected,
          });

      public object spnStage_var1
      {
        get { return this.GetValue(spnStage_var1_Property); }
      }

      public object txtStream_var1
      {
        get { return this.GetValue(txtStream_var1_Property); }
      }

      public object cboDir_var1
      {
        get { return this.GetValue(cboDir_var1_Property); }
      }
    }
  }
}
