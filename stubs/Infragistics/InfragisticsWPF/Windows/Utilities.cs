// Stand-in for Infragistics.Windows.Utilities: visual tree searches.
using System;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Windows
{
    public static partial class Utilities
    {
        /// <summary>Depth-first search below the element for a FrameworkElement with the name.</summary>
        public static FrameworkElement GetDescendantFromName(DependencyObject parent, string name)
        {
            return Find(parent, d => d is FrameworkElement fe && fe.Name == name) as FrameworkElement;
        }

        /// <summary>Depth-first search below the element for an element of the type (or a derived type unless exact).</summary>
        public static DependencyObject GetDescendantFromType(DependencyObject parent, Type type, bool exactTypeMatch)
        {
            return Find(parent, d => exactTypeMatch ? d.GetType() == type : type.IsInstanceOfType(d));
        }

        private static DependencyObject Find(DependencyObject parent, Func<DependencyObject, bool> match)
        {
            if (parent == null || !(parent is Visual))
                return null;
            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                if (match(child))
                    return child;
                DependencyObject found = Find(child, match);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
