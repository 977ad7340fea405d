using System.Windows;
using System.Windows.Media;

namespace BelneLia.EDR.Infrastructure
{
    /// <summary>
    /// Finds elements in the visual tree.
    /// </summary>
    public static class VisualChildrenHelper
    {
        /// <summary>
        /// The first descendant of the type, depth first; null when there is none.
        /// </summary>
        public static T FindVisualChild<T>(DependencyObject parent) where T : DependencyObject
        {
            if (parent == null)
            {
                return null;
            }

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                T found = child as T ?? FindVisualChild<T>(child);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }
    }
}
