using System.ComponentModel;
using System.Windows;

namespace BelneLia.ABE.SimulationHost
{
  /// <summary>
  /// Asks for the name of a new workspace; Apply hands the dialog to the view model, which creates
  /// the workspace or selects it when it already exists.
  /// </summary>
  public partial class CreateWorkspace : Window
  {
    /// <summary>Set by the view model once the workspace is selected, so the dialog may close.</summary>
    public bool allowClose = false;

    public CreateWorkspace()
    {
      this.InitializeComponent();
    }

    private void formClosing(object sender, CancelEventArgs e)
    {
      // While a workspace is being created (Apply disabled by the view model) the dialog stays
      // open until the view model allows it to close.
      if (!this.allowClose && !this.BtnApply.IsEnabled)
        e.Cancel = true;
    }
  }
}
