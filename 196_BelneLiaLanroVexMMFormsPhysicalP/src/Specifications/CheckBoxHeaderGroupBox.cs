using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Specifications {
    // a group box that disables its header to act as a fake check box for enabling/disabling its content
    public class CheckBoxHeaderGroupBox : GroupBox {
        /// <summary>
        /// Clears hit testing on the header so clicks fall through to the content beneath it; each
        /// step below is guarded, so a template that differs leaves the header untouched.
        /// </summary>
        public override void OnApplyTemplate() {
            base.OnApplyTemplate();
            if (this.VisualChildrenCount > 0) {
                Grid controlGrid = this.GetVisualChild(0) as Grid;
                if (controlGrid != null) {
                    // The header border is expected as the fourth child of the template grid; with
                    // fewer children nothing changes.
                    if (controlGrid.Children.Count >= 4) {
                        Border headerContentPresenter = controlGrid.Children[3] as Border;
                        if (headerContentPresenter != null) {
                            headerContentPresenter.IsHitTestVisible = false;
                        }
                    }
                }
            }
        }
    }
}
