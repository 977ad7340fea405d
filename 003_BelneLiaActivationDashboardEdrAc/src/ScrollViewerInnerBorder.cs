/*
 * Border meant to sit directly inside MyScrollViewer that sizes its child around the scroll bars.
 * Measuring starts from the viewer's recorded constraint; when the child overflows on one axis,
 * the other axis is measured again with room left for the scroll bar that will appear. After each
 * arrange it walks the visual tree breadth-first for descendants that extend past their parent. If
 * it finds one, it stores an enlarged size and invalidates measure so the next pass uses that
 * size. Resizing of the parent viewer, and any Expander inside expanding or collapsing, also force
 * a new measure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.ActivationDashboard.EdrActivation
{
    /// <summary>
    /// Responsible for marking valid size that will prevent ugly flickering of scroll bars/hiding contents while maintaining
    /// current size.
    /// Reference: http://www.codeproject.com/Articles/154900/WPF-ScrollViewer-s-ScrollBar-Visibility-Flickering
    /// </summary>
    public class ScrollViewerInnerBorder : Border
    {
        /// <summary>
        /// Set by an arrange that found overflow and used by the next measure in place of the
        /// viewer constraint; cleared once an arrange finds nothing to grow.
        /// </summary>
        Size? _requiredSizeAfterRender;
        /// <summary>
        /// Kept so the SizeChanged handler can be detached from the previous viewer when the border
        /// moves.
        /// </summary>
        ScrollViewer _oldScrollViewer;
        /// <summary>
        /// Sizes differing by less than 0.1 in both dimensions count as equal, so small rounding
        /// differences do not trigger another measure.
        /// </summary>
        const double AllowedSizeTollerance = 0.1;


        /// <summary>
        /// Detaches from the previous viewer before attaching to the new parent, so at most one
        /// viewer's SizeChanged drives remeasuring.
        /// </summary>
        protected override void OnVisualParentChanged(DependencyObject oldParent)
        {
            // Handle scrollbar visibility changes
            if (_oldScrollViewer != null)
                _oldScrollViewer.SizeChanged -= ScrollViewer_SizeChanged;

            ScrollViewer scrollViewer = this.Parent as ScrollViewer;

            if (scrollViewer != null)
            {
                scrollViewer.SizeChanged += ScrollViewer_SizeChanged;
                _oldScrollViewer = scrollViewer;
            }

            base.OnVisualParentChanged(oldParent);
        }

        private void ScrollViewer_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            InvalidateMeasure();
        }

        /// <summary>
        /// Class handlers catch Expander events bubbling up from any descendant of any instance.
        /// </summary>
        static ScrollViewerInnerBorder()
        {
            // Handle expander's measure/arrange processes
            EventManager.RegisterClassHandler(typeof(ScrollViewerInnerBorder), Expander.ExpandedEvent, new RoutedEventHandler(Expander_Expanded));
            EventManager.RegisterClassHandler(typeof(ScrollViewerInnerBorder), Expander.CollapsedEvent, new RoutedEventHandler(Expander_Collapsed));
        }

        protected override Size MeasureOverride(Size constraint)
        {
            // Outside MyScrollViewer the border measures like a plain Border.
            MyScrollViewer scrollViewer = this.Parent as MyScrollViewer;
            if (scrollViewer == null)
                return base.MeasureOverride(constraint);

            if (_requiredSizeAfterRender.HasValue)
                return MeasureWithScrollBar(_requiredSizeAfterRender.Value);

            return MeasureWithScrollBar(scrollViewer.AvailableMeasureSize);
        }

        Size MeasureWithScrollBar(Size availableSize)
        {
            MyScrollViewer scrollViewer = this.Parent as MyScrollViewer;

            // An empty or infinite size leaves no bounded space to fit scroll bars into, so it is
            // measured unchanged.
            if (availableSize.IsEmpty || double.IsInfinity(availableSize.Width) || double.IsInfinity(availableSize.Height))
                return base.MeasureOverride(availableSize);

            // The system scroll bar width and height are subtracted; a viewer smaller than a bar
            // skips the adjustment.
            double availableWidthWithScroll = scrollViewer.AvailableMeasureSize.Width - SystemParameters.VerticalScrollBarWidth;
            double availableHeightWithScroll = scrollViewer.AvailableMeasureSize.Height - SystemParameters.HorizontalScrollBarHeight;
            if (availableWidthWithScroll < 0 || availableHeightWithScroll < 0)
                return base.MeasureOverride(availableSize);

            Size availableSizeWithoutScroll = new Size(
                scrollViewer.AvailableMeasureSize.Width,
                scrollViewer.AvailableMeasureSize.Height);

            Size availableSizeWithScroll = new Size(availableWidthWithScroll, availableHeightWithScroll);
            Size measureResultNoInfiniteScroll = base.MeasureOverride(availableSize);

            // Example: viewer 400x300, child measures 600x300. Width overflows, so a horizontal
            // bar will take height; with a 17-unit bar the child is remeasured at 600x283.
            if (measureResultNoInfiniteScroll.Width > availableSizeWithoutScroll.Width &&
                measureResultNoInfiniteScroll.Height == availableSizeWithoutScroll.Height)
                return base.MeasureOverride(new Size(measureResultNoInfiniteScroll.Width, availableSizeWithScroll.Height));

            // Same case on the other axis: height overflows, so width is reduced by the vertical
            // bar width.
            if (measureResultNoInfiniteScroll.Height > availableSizeWithoutScroll.Height &&
                measureResultNoInfiniteScroll.Width == availableSizeWithoutScroll.Width)
                return base.MeasureOverride(new Size(availableSizeWithScroll.Width, measureResultNoInfiniteScroll.Height));

            return measureResultNoInfiniteScroll;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            Size arrangedSize = base.ArrangeOverride(finalSize);
            Size? remeasureSize;
            if (NeedsRemeasure(arrangedSize, out remeasureSize))
            {
                _requiredSizeAfterRender = remeasureSize;
                // Triggers another layout pass in which MeasureOverride uses the stored size.
                InvalidateMeasure();
            }
            else
            {
                _requiredSizeAfterRender = null;
            }

            return arrangedSize;
        }

        bool NeedsRemeasure(Size arrangedResult, out Size? remeasureSize)
        {
            remeasureSize = null;

            // The arranged size grown by the first overflow found in the child tree.
            Size requiredArrangeSize = GetRequiredArrangeSize(arrangedResult);

            if (RoughlyEqual(requiredArrangeSize, arrangedResult))
                return false;

            // Skips a size that was already requested, so a stored size that still shows overflow
            // does not cause endless remeasuring.
            if (_requiredSizeAfterRender.HasValue && RoughlyEqual(_requiredSizeAfterRender.Value, requiredArrangeSize))
                return false;

            remeasureSize = requiredArrangeSize;
            return true;
        }

        // Search for out of bounds elements.
        Size GetRequiredArrangeSize(Size arrangedResult)
        {
            Queue<Tuple<FrameworkElement, FrameworkElement>> queque = new Queue<Tuple<FrameworkElement, FrameworkElement>>();

            // The search starts at the border's child, measured against the border itself.
            queque.Enqueue(new Tuple<FrameworkElement, FrameworkElement>(this.Child as FrameworkElement, this));
            Size? sizeOverflow = GetSizeOverflow(queque);
            if (sizeOverflow.HasValue)
                return new Size(arrangedResult.Width + sizeOverflow.Value.Width, arrangedResult.Height + sizeOverflow.Value.Height);

            return arrangedResult;
        }

        /// <summary>
        /// Breadth-first and returns at the first overflow. A null or non-visible element, or one
        /// of the types listed in ImpossibleSizeOverflow, is skipped along with its whole subtree,
        /// since its children are never queued.
        /// </summary>
        static Size? GetSizeOverflow(Queue<Tuple<FrameworkElement, FrameworkElement>> queque)
        {
            while (queque.Count > 0)
            {
                var tuple = queque.Dequeue();

                FrameworkElement child = tuple.Item1;
                FrameworkElement relativeTo = tuple.Item2;

                if (child == null || child.Visibility != Visibility.Visible)
                    continue;

                if (ImpossibleSizeOverflow(child))
                    continue;

                Size rect = GetRightBottom(child, relativeTo, child.Margin);

                // Example: a child at x=350, width 100, right margin 10 reaches 460; inside a
                // parent 400 wide this returns an overflow of 60 in width.
                if (rect.Width > relativeTo.ActualWidth || rect.Height > relativeTo.ActualHeight)
                    return new Size(
                        Math.Max(0, rect.Width - relativeTo.ActualWidth),
                        Math.Max(0, rect.Height - relativeTo.ActualHeight));

                int childrenCount = VisualTreeHelper.GetChildrenCount(child);
                for (int count = 0; count < childrenCount; count++)
                {
                    var subChild = VisualTreeHelper.GetChild(child, count) as FrameworkElement;
                    queque.Enqueue(new Tuple<FrameworkElement, FrameworkElement>(subChild, child));
                }
            }
            return null;
        }

        /// <summary>
        /// Matches these types and their subclasses; the `is` checks accept derived classes.
        /// </summary>
        static bool ImpossibleSizeOverflow(FrameworkElement element)
        {
            // No other way. This dependency can't be escaped.
            if (element is System.Windows.Controls.Button)
                return true; // Button 
            if (element is System.Windows.Controls.TextBox)
                return true; // TextBox
            if (element is System.Windows.Controls.TextBlock)
                return true; // TextBlock
            if (element is System.Windows.Controls.ComboBox)
                return true; // ComboBox
            if (element is System.Windows.Controls.Canvas)
                return true; // Canvas
            if (element is System.Windows.Controls.StackPanel)
                return true; // StackPanel
            if (element is System.Windows.Controls.ScrollViewer)
                return true; // ScrollViewer

            return false;
        }

        static Size GetRightBottom(FrameworkElement element, FrameworkElement relativeTo, Thickness relativeMargin)
        {
            // Translating the origin gives the element's top-left corner in relativeTo's
            // coordinates.
            Point translatedPoint = element.TranslatePoint(new Point(), relativeTo);
            double right = translatedPoint.X + element.ActualWidth + relativeMargin.Right;
            double bottom = translatedPoint.Y + element.ActualHeight + relativeMargin.Bottom;
            return new Size(Math.Max(0, right), Math.Max(0, bottom));
        }

        static bool RoughlyEqual(Size x, Size y)
        {
            return Math.Abs(x.Width - y.Width) < AllowedSizeTollerance && Math.Abs(x.Height - y.Height) < AllowedSizeTollerance;
        }

        static Size Union(Size x, Size y)
        {
            return new Size(Math.Max(x.Width, y.Width), Math.Max(x.Height, y.Height));
        }

        /// <summary>
        /// The sender is the border instance whose class handler fired; invalidating makes its
        /// measure pick up the new content size.
        /// </summary>
        static void Expander_Expanded(object sender, RoutedEventArgs e)
        {
            // If the expander is expanded the remeasure and arrange pass are repeated, however the width determined for 
            // children is the size used to at the last measure, and the width is not grow to the needed size
            (sender as ScrollViewerInnerBorder).InvalidateMeasure();
        }

        /// <summary>
        /// Collapsing shrinks the content, and a new measure lets the border shrink too.
        /// </summary>
        static void Expander_Collapsed(object sender, RoutedEventArgs e)
        {
            // If the expander is expanded the remeasure and arrange pass are repeated, however the width determined for 
            // children is the size used to at the last measure, and the width is not grow to the needed size
            (sender as ScrollViewerInnerBorder).InvalidateMeasure();
        }
    }
}
