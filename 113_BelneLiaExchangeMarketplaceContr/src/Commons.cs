using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.HtmlHelp.HelpInfrastructure;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    /// <summary>
    /// Shared helpers of the marketplace screens: visual tree searches and scrolling.
    /// </summary>
    public static partial class Commons
    {
        /// <summary>First descendant of type T (with the name, when given), depth first; null if none.</summary>
        public static T FindChild<T>(DependencyObject parent, string childName = null) where T : DependencyObject
        {
            if (parent == null) return null;
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                T found = child as T;
                if (found != null && (string.IsNullOrEmpty(childName) || (child is FrameworkElement && ((FrameworkElement)child).Name == childName)))
                    return found;
                found = FindChild<T>(child, childName);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Nearest ancestor of type T with the name (any name when empty); null if none.</summary>
        public static T GetParent<T>(DependencyObject child, string parentName) where T : DependencyObject
        {
            DependencyObject parent = child == null ? null : VisualTreeHelper.GetParent(child);
            while (parent != null)
            {
                if (parent is T && (string.IsNullOrEmpty(parentName) || (parent is FrameworkElement && ((FrameworkElement)parent).Name == parentName)))
                    return (T)parent;
                parent = VisualTreeHelper.GetParent(parent);
            }
            return null;
        }

        /// <summary>The scroll viewer inside the list; the wheel handler, when given, is hooked to it (once).</summary>
        public static ScrollViewer GetScrollViewer(DependencyObject list, MouseWheelEventHandler wheelHandler = null)
        {
            ScrollViewer viewer = FindChild<ScrollViewer>(list);
            if (viewer != null && wheelHandler != null)
            {
                viewer.PreviewMouseWheel -= wheelHandler;
                viewer.PreviewMouseWheel += wheelHandler;
            }
            return viewer;
        }

        /// <summary>Opens the help viewer at the topic (relative URL) through the shell's help events.</summary>
        public static void ShowCHMHelpById(IEventAggregator eventaggregator, string topicUrl)
        {
            if (eventaggregator == null) return;
            eventaggregator.GetEvent<HtmlHelpShowHelpViewerEvent>().Publish(new HtmlHelpShowHelpViewerEventArgs(topicUrl));
        }
    }
}
