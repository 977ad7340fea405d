/*
 * A window whose measure pass ignores the space it is offered and always asks for int.MaxValue
 * width and height.
 */
using System.Windows;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    internal class CustomizeSizeWindow : Window
    {
        protected override Size MeasureOverride(Size availableSize)
        {
            availableSize.Width = int.MaxValue;
            availableSize.Height = int.MaxValue;
            return availableSize;
        }
    }
}
