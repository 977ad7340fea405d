using System.Windows.Controls;

namespace BelneLia.LanroVex.WpfFindComponent
{
    /// <summary>
    /// Radio Button that are within a Groupbox header.
    ///
    /// When a mouse is over the radio button within the group box header the mouse is not getting focus.
    /// The group box does get the click.
    ///
    /// When the tooltip is attache to group box it still does not show when the cursor is over the radio button in the
    /// header.
    ///
    /// To resolve these 2 issues, set the IsHitTestVisible = False for the Highlight border which is above the radio
    /// button.
    /// </summary>
    public class RadioButtonHeaderGroupBox : GroupBox
    {
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Reaches into the default template's visual tree: the highlight border is assumed to
            // be the fourth child of the root Grid. A custom template with another layout is left
            // untouched by the size and type checks.
            if (this.VisualChildrenCount > 0)
            {
                Grid grid = GetVisualChild(0) as Grid;
                if (grid != null && grid.Children.Count >= 4)
                {
                    Border hiborder = grid.Children[3] as Border;
                    if (hiborder != null)
                    {
                        // Lets clicks and tooltips reach the header radio button beneath the
                        // border.
                        hiborder.IsHitTestVisible = false;
                    }
                }
            }
        }
    }
}
