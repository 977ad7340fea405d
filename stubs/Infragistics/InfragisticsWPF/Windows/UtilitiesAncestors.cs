// Stand-in for Infragistics.Windows.Utilities: ancestor search and the typed descendant search with a filter.
using System;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Windows
{
    public static partial class Utilities
    {
        /// <summary>Walks up the visual (else logical) parents for an element of the type (or a derived type unless exact).</summary>
        public static DependencyObject GetAncestorFromType(DependencyObject descendant, Type type, bool exactTypeMatch)
        {
            DependencyObject parent = descendant == null ? null : Parent(descendant);
            while (parent != null)
            {
                if (exactTypeMatch ? parent.GetType() == type : type.IsInstanceOfType(parent))
                    return parent;
                parent = Parent(parent);
            }
            return null;
        }

        /// <summary>The first descendant of type T that the filter accepts; only direct children unless recursive.</summary>
        public static T GetDescendantFromType<T>(DependencyObject parent, bool recursive, Func<T, bool> filter) where T : DependencyObject
        {
            if (parent == null || !(parent is Visual))
                return null;
            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                if (child is T match && (filter == null || filter(match)))
                    return match;
            }
            if (recursive)
            {
                for (int i = 0; i < count; i++)
                {
                    T found = GetDescendantFromType(VisualTreeHelper.GetChild(parent, i), true, filter);
                    if (found != null)
                        return found;
                }
            }
            return null;
        }

        private static DependencyObject Parent(DependencyObject element)
        {
            DependencyObject parent = element is Visual ? VisualTreeHelper.GetParent(element) : null;
            return parent ?? LogicalTreeHelper.GetParent(element);
        }
    }
}
