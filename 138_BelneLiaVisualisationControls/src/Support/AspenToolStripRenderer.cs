/*
 * Paints the hover and pressed backgrounds of Windows Forms menu items and drop-down buttons with
 * a bitmap built by AspenAppearance, and passes every other state to the professional renderer.
 * Top-level items and items inside a drop-down get different brushes.
 */
namespace BelneLia.Visualisation.Controls.Support
{
using System.Windows.Forms;
using System.Drawing;

    public class AspenToolStripRenderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            if (e.Item.Selected || e.Item.Pressed)
            {
                Bitmap bmp;
                // A null OwnerItem means the item sits directly on the strip rather than in a
                // drop-down, so it gets the button-over brush.
                if (e.Item.OwnerItem == null)
                    bmp = AspenAppearance.GetBitmap(CommonResourceWrapper.AspenMenuButtonOverBrush, 2, e.Item.Height);
                else
                    bmp = AspenAppearance.GetBitmap(CommonResourceWrapper.AspenDropDownBackgroundBrush, 2, e.Item.Height);

                // Only the first one-pixel column of the bitmap is used, stretched across the
                // item's full width, so the brush varies from top to bottom only.
                e.Graphics.DrawImage(bmp, new Rectangle(0, 0, e.Item.Width, e.Item.Height), new Rectangle(0, 0, 1, e.Item.Height), GraphicsUnit.Pixel);
            }
            else
            {
                base.OnRenderMenuItemBackground(e);
            }
        }
        protected override void OnRenderDropDownButtonBackground(ToolStripItemRenderEventArgs e)
        {
            if (e.Item.Selected || e.Item.Pressed)
            {
                Bitmap bmp;
                if (e.Item.OwnerItem == null)
                    bmp = AspenAppearance.GetBitmap(CommonResourceWrapper.AspenMenuButtonOverBrush, 2, e.Item.Height);
                else
                    bmp = AspenAppearance.GetBitmap(CommonResourceWrapper.AspenDropDownBackgroundBrush, 2, e.Item.Height);

                e.Graphics.DrawImage(bmp, new Rectangle(0, 0, e.Item.Width, e.Item.Height), new Rectangle(0, 0, 1, e.Item.Height), GraphicsUnit.Pixel);
            }
            else
            {
                base.OnRenderMenuItemBackground(e);
            }
        }
    }
}
