using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace BelneLia.LanroVex.ModelLibrary.Controls
{
    /// <summary>
    /// Finds the palette's element under the mouse or above a given element, searching no higher than a root.
    /// </summary>
    public static class VisualTreeExtensions
    {
        public static T GetAncestor<T>(this DependencyObject element, DependencyObject root) where T : DependencyObject
        {
            while (element != null && element != root)
            {
                T match = element as T;
                if (match != null)
                {
                    return match;
                }
                element = element is Visual ? VisualTreeHelper.GetParent(element) : LogicalTreeHelper.GetParent(element);
            }
            return null;
        }

        public static DropdownButton GetMouseDropdownButton(this MouseEventArgs e, UIElement root)
        {
            IInputElement hit = root.InputHitTest(e.GetPosition(root));
            return (hit as DependencyObject).GetAncestor<DropdownButton>(root);
        }
    }
}
