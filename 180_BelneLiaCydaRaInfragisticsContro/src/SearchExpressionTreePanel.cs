/*
 * Exposes the designer-built tree and toolbar manager through read-only properties, which are set
 * only after InitializeComponent runs.
 */
using System.Windows.Forms;

namespace BelneLia.CydaRa.InfragisticsControls {
  public partial class SearchExpressionTreePanel: UserControl {
    public SearchExpressionTreePanel() {
      InitializeComponent();
    }

    public Infragistics.Win.UltraWinTree.UltraTree Tree {
      get { return _tree; }
    }

    public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolbarManager {
      get { return _toolbarManager; }
    }
  }
}
