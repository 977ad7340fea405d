namespace BelneLia.LanroVex.MMForms.Convergence.Sequence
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
  public class MMSequence_Input_ViewModel : MMTabPageViewModel
  {
    /// <description>
    /// Required. Do not modify.
    /// </description>
    public static readonly CxvPropertyDeclaration root_Property = CxvPropertyDeclaration.Register("root",
      typeof(MMSequence_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ROOT" });

    /// <description>
    /// The tab contents. Required. Do not modify.
    /// The CompleteDataPaths property defines the meaning of this tab's icon.
    /// </description>
    public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var",
      typeof(MMSequence_Input_ViewModel),
      new CxvTabItemProperty
      {
        CompleteDataPaths = { "@root" }
      });

    public object root
    {
      get
      {
        return this.GetValue(root_Property);
      }
    }

    /// <summary>
    /// The icon depends only on ROOT being complete. No entered path is declared, unlike the tear
    /// form, which uses TEARS.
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
      // The base update runs before the first-update-only parameter resolution.
      base.OnUpdateData();

      if (this.IsInitialUpdate)
      {
        // Runs on the first update only and resolves just NotNeedType, unlike the tear form, which
        // also resolves NotNeedName.
        this.ResolveUpdateParameter("NotNeedType", "NotNull");
      }
    }
  }

  /// <description>
  /// Required by the forms architecture.
  /// </description>
  [ProgId("MMSequence.MMSequence_Input")]
  public partial class MMSequence_Input : MMTabTemplate
  {
    /// <description>
    /// Required by the forms architecture.
    /// </description>
    public MMSequence_Input()
    {
      // Kept ahead of InitializeComponent, the same order as in the tear form.
      this.ViewModelType = typeof(MMSequence_Input_ViewModel);
      this.InitializeComponent();
    }
  }
}
