namespace BelneLia.LanroVex.MMForms.Convergence.Tear
{
  using System.Runtime.InteropServices;
  using System.Windows;
  using System.Windows.Controls;
  using BelneLia.CydaRa.CxsViewModel;
  using BelneLia.LanroVex.MMControls;

  /// <summary>
  /// View model for the first tab.
  /// </summary>
  /// <remarks>
  /// <para>
  /// Defines CxvPropertyDeclarations to GUI state.
  /// </para>
  /// </remarks>
  public class MMTear_Input_ViewModel : MMTabPageViewModel
  {
    /// <description>
    /// Required. Do not modify.
    /// </description>
    public static readonly CxvPropertyDeclaration root_Property = CxvPropertyDeclaration.Register("root",
      typeof(MMTear_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ROOT" });

    /// <description>
    /// Required. Do not modify.
    /// </description>
    public static readonly CxvPropertyDeclaration tears_Property = CxvPropertyDeclaration.Register("tears",
      typeof(MMTear_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TEARS" });

    /// <description>
    /// The tab contents. Required. Do not modify.
    /// The CompleteDataPaths and EnteredDataPaths properties define the meaning of this tab's icon.
    /// </description>
    public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var",
      typeof(MMTear_Input_ViewModel),
      new CxvTabItemProperty
      {
        CompleteDataPaths = { "@root" },
        EnteredDataPaths = { "@tears" }
      });

    public object root
    {
      get
      {
        return this.GetValue(root_Property);
      }
    }

    /// <summary>
    /// Raw value of the CC Nodes TEARS path, used as the tab's entered path.
    /// </summary>
    public object tears
    {
      get
      {
        return this.GetValue(tears_Property);
      }
    }

    /// <summary>
    /// The tab icon reads as complete from the ROOT node and as entered from the TEARS node.
    /// </summary>
    public object tab0_var
    {
      get
      {
        return this.GetValue(tab0_var_Property);
      }
    }

    protected override void OnUpdateData()
    {
      // The base update runs before the first-update-only parameter resolution below.
      base.OnUpdateData();

      if (this.IsInitialUpdate)
      {
        // Runs on the first update only. This form resolves both NotNeedName and NotNeedType to
        // "NotNull". The sequence form resolves only NotNeedType, so the two forms are not
        // interchangeable here.
        this.ResolveUpdateParameter("NotNeedName", "NotNull");
        this.ResolveUpdateParameter("NotNeedType", "NotNull");
      }
    }
  }

  /// <description>
  /// Required by the forms architecture.
  /// </description>
  [ProgId("MMTear.MMTear_Input")]
  public partial class MMTear_Input : MMTabTemplate
  {
    /// <description>
    /// Required by the forms architecture.
    /// </description>
    public MMTear_Input()
    {
      // Keep this assignment ahead of InitializeComponent so the view model type is already set
      // when the XAML content is built.
      this.ViewModelType = typeof(MMTear_Input_ViewModel);
      this.InitializeComponent();
    }
  }
}
