// Stand-in for Infragistics.Windows.Utilities: the ancestor search that stops at a given element.
using System;
using System.Windows;

namespace Infragistics.Windows
{
    public static partial class Utilities
    {
        /// <summary>Walks up from the element (itself excluded) for an element of the type, giving up at stopAtElement.</summary>
        public static DependencyObject GetAncestorFromType(DependencyObject descendant, Type type, bool exactTypeMatch, DependencyObject stopAtElement)
        {
            DependencyObject parent = descendant == null ? null : Parent(descendant);
            while (parent != null && parent != stopAtElement)
            {
                if (exactTypeMatch ? parent.GetType() == type : type.IsInstanceOfType(parent))
                    return parent;
                parent = Parent(parent);
            }
            return null;
        }
    }
}
