using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Primitive
{
    public static class Extensions
    {
        /// <summary>
        /// Gets the axis which is a visual ancestor of the specified axis tier.
        /// </summary>
        /// <param name="tier">The tier whose parent axis is to be retrieved.</param>
        /// <returns>Returns the parent axis or null if no parent is found.</returns>
        public static Axis GetParentAxis(this AxisTier tier)
        {
            if (tier == null) { throw new ArgumentNullException("tier"); }
            return GetAncestor<Axis>(tier);
        }

        /// <summary>
        /// Gets the axis tier which is a visual ancestor of the specified axis tier segment.
        /// </summary>
        /// <param name="segment">The segment whose parent axis tier is to be retrieved.</param>
        /// <returns>Returns the parent axis tier or null if no parent is found.</returns>
        public static AxisTier GetParentAxisTier(this AxisTierSegment segment)
        {
            if (segment == null) { throw new ArgumentNullException("segment"); }
            return GetAncestor<AxisTier>(segment);
        }

        /// <summary>
        /// Gets the axis tier segment which is associated with the specified mouse event arguments.
        /// </summary>
        /// <param name="args">The mouse event arguments.</param>
        /// <returns>Returns the axis tier segment which is associated with the specified mouse event arguments, or null if no axis tier segment is associated.</returns>
        public static AxisTierSegment GetAxisTierSegment(this MouseEventArgs args)
        {
            if (args == null) { throw new ArgumentNullException("args"); }

            // OriginalSource is the innermost element hit. Anything that is not a UIElement yields
            // null, because VisualTreeHelper.GetParent accepts only visuals and throws on other
            // objects.
            var visual = args.OriginalSource as UIElement;

            if (visual != null)
            {
                return GetAncestor<AxisTierSegment>(visual);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Walks up the visual tree starting at d itself, so d is returned when it is already a T.
        /// The nearest match wins, subclasses of T count, and null is returned once the root is
        /// passed.
        /// </summary>
        private static T GetAncestor<T>(DependencyObject d) where T : class
        {
            DependencyObject parent = d;

            while (true)
            {
                if (parent == null) { return null; }
                if (typeof(T).IsInstanceOfType(parent)) { return parent as T; }

                parent = VisualTreeHelper.GetParent(parent);
            }
        }
    }
}
