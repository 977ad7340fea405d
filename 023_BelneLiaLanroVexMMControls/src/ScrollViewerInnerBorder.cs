/*
 * Sizes a Border placed directly inside a ScrollViewer so that the page content of the enclosing
 * MMTabPage either fills the visible area or keeps its full size behind scroll bars. On a child
 * size change (when ShouldRemeasureDescendants is true) or a call to UpdateScollBars, the viewport
 * is converted to unscaled units, the content is measured, and its furthest visible right and
 * bottom edges are found. That result sets the border's Width, Height and scroll bar visibility.
 * AvoidSpecialCalculation turns this off and restores Auto scrolling.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BelneLia.Engineering.GridControls.Internal;

namespace BelneLia.LanroVex.MMControls
{
    public class ScrollViewerInnerBorder : Border
    {
        /// <summary>
        /// Registered without metadata, so it defaults to false.
        /// </summary>
        public static readonly DependencyProperty AvoidSpecialCalculationProperty = DependencyProperty.Register("AvoidSpecialCalculation", typeof(bool), typeof(ScrollViewerInnerBorder));
        /// <summary>
        /// Slack in device-independent units that absorbs floating-point noise when layout sizes
        /// are compared.
        /// </summary>
        private const double Tolerance = 0.01;
        /// <summary>
        /// Null counts as false, so recalculation on child size changes stays off until this is
        /// true.
        /// </summary>
        public bool? ShouldRemeasureDescendants
        {
            get;
            set;
        }

        public bool AvoidSpecialCalculation
        {
            get { return (bool) GetValue(AvoidSpecialCalculationProperty); }
            set { SetValue(AvoidSpecialCalculationProperty, value); }
        }

        protected override void OnChildDesiredSizeChanged(UIElement child)
        {
            // Runs before the base call, which invalidates this border's measure.
            if (!AvoidSpecialCalculation && (ShouldRemeasureDescendants ?? false))
            {
                UpdateScollBars();
            }

            base.OnChildDesiredSizeChanged(child);
        }

        public void UpdateScollBars()
        {
            var scrollViewer = this.Parent as ScrollViewer;
            if (scrollViewer == null) return;

            if (AvoidSpecialCalculation)
            {
                // Clearing the explicit sizes set by UpdateScrollViewer lets the border size to
                // its content again.
                this.ClearValue(FrameworkElement.WidthProperty);
                this.ClearValue(FrameworkElement.HeightProperty);
                scrollViewer.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
                scrollViewer.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
                return;
            }
           

            // If any step of finding the tab page's presented content fails, sizes and scroll bars
            // are left unchanged.
            var page = GridControlHelper.GetAncestor<MMTabPage>(this, null);
            if (page != null)
            {
                var contentPresenter = page.Template.FindName("PART_ContentPresenter", page) as ContentPresenter;
                if (contentPresenter != null)
                {
                    var pageContent = contentPresenter.Content as FrameworkElement;
                    if (pageContent != null)
                        UpdateScrollViewer(scrollViewer, this, pageContent);
                }
            }
        }


        /// <summary>
        /// RoughlyLess and ClearlyGreater are exact complements, so exactly one of the four
        /// branches runs for any required size.
        /// </summary>
        private static void UpdateScrollViewer(ScrollViewer sv, ScrollViewerInnerBorder border, FrameworkElement pageContent)
        {
            var svElement = border;

            // We arrange the page content as big as possible without scale down it (principle: user readable)
            // Well, actually this fits the page to the dialog in many cases.


            // However, when clicking the ScrollBar, the ScrollInfo.ViewportWidth/Height will changed,
            // we actually only uses the RenderSize so as to keep the WinForm3PParameterEditorControl size unchanged.
            var zoom = GetZoomFactor(border);
            // With a zoom of 1.25 and a render size of 500 x 400, the viewport is 400 x 320 in the
            // content's unscaled units.
            var viewport = new Size(sv.RenderSize.Width / zoom, sv.RenderSize.Height / zoom);

            // Measure the content
            var required = TryGetRequiredSize(pageContent, viewport, svElement);

            // Both dimensions fit, so the border fills the viewport exactly and no scroll bar is
            // shown.
            if (RoughlyLess(required.Width, viewport.Width) && RoughlyLess(required.Height, viewport.Height))
            {
                // May be we can shrink the content !?
                border.Width = viewport.Width;
                border.Height = viewport.Height;
                sv.HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden;
                sv.VerticalScrollBarVisibility = ScrollBarVisibility.Hidden;
            }
            else if (ClearlyGreater(required.Width, viewport.Width) && ClearlyGreater(required.Height, viewport.Height))
            {
                border.Width = required.Width;
                border.Height = required.Height;
                sv.HorizontalScrollBarVisibility = ScrollBarVisibility.Visible;
                sv.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;
            }
            else if (ClearlyGreater(required.Width, viewport.Width) && RoughlyLess(required.Height, viewport.Height))
            {
                // The horizontal bar now takes height, so the content is measured again at a
                // height reduced by SystemParameters.HorizontalScrollBarHeight: with 320 and 17 it
                // is retried at 303, and the vertical bar appears only if it still overflows.
                border.Width = required.Width;
                sv.HorizontalScrollBarVisibility = ScrollBarVisibility.Visible;

                var viewportHeightWithScrollBar = Math.Max(0, viewport.Height - SystemParameters.HorizontalScrollBarHeight);
                var requiredWithScrollBar = TryGetRequiredSize(pageContent, new Size(required.Width, viewportHeightWithScrollBar), svElement);
                if (RoughlyLess(requiredWithScrollBar.Height, viewportHeightWithScrollBar))
                {
                    border.Height = viewportHeightWithScrollBar;
                    sv.VerticalScrollBarVisibility = ScrollBarVisibility.Hidden;
                }
                else
                {
                    border.Height = requiredWithScrollBar.Height;
                    sv.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;
                }
            }
            else if (RoughlyLess(required.Width, viewport.Width) && ClearlyGreater(required.Height, viewport.Height))
            {
                // Mirror of the previous case, with the width reduced by the same SystemParameters
                // value before measuring again.
                border.Height = required.Height;
                sv.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;

                var viewportWidthWithScrollBar = Math.Max(0, viewport.Width - SystemParameters.HorizontalScrollBarHeight);
                var requiredWithScrollBar = TryGetRequiredSize(pageContent, new Size(viewportWidthWithScrollBar, required.Height), svElement);
                if (RoughlyLess(requiredWithScrollBar.Width, viewportWidthWithScrollBar))
                {
                    border.Width = viewportWidthWithScrollBar;
                    sv.HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden;
                }
                else
                {
                    border.Width = requiredWithScrollBar.Width;
                    sv.HorizontalScrollBarVisibility = ScrollBarVisibility.Visible;
                }
            }
        }
       
        /// <summary>
        /// LayoutTransform wins over RenderTransform and only ScaleX is read; any other transform
        /// type, such as a TransformGroup, yields 1.
        /// </summary>
        private static double GetZoomFactor(FrameworkElement element)
        {
            var lt = element.LayoutTransform as ScaleTransform;
            if (lt != null)
                return lt.ScaleX;
            var rt = element.RenderTransform as ScaleTransform;
            if (rt != null)
                return rt.ScaleX;
            return 1;
        }

        // Measure the proper size. It actually assumes the element can size to any width/height unless exceeding 'availableSize'
        private static Size TryGetRequiredSize(FrameworkElement element, Size availableSize, FrameworkElement relativeTo)
        {
            // Arranging at no less than availableSize stretches fitting content to the viewport;
            // the tree walk then widens the result to the furthest visible edge, which can lie
            // beyond RenderSize.
            element.Measure(availableSize);
            var sizeToBeArrange = new Size(
                Math.Max(availableSize.Width, element.DesiredSize.Width),
                Math.Max(availableSize.Height, element.DesiredSize.Height));
            element.Arrange(new Rect(sizeToBeArrange));

            var requiredSize = element.RenderSize;
            GetActualRequiredSize(element, relativeTo, default(Thickness), ref requiredSize);
            return requiredSize;
        }

        /// <summary>
        /// Elements that are not Visible are skipped with their whole subtree, as is content that
        /// is not a FrameworkElement; margins and paddings of ancestors are carried down on the
        /// right and bottom only.
        /// </summary>
        private static void GetActualRequiredSize(FrameworkElement element, FrameworkElement relativeTo, Thickness accumulatedMargin, ref Size requiredSize)
        {
            if (element == null) return;
            if (element.Visibility != Visibility.Visible) return;
            var totalMargin = ExtendRightBottom(accumulatedMargin, element.Margin);
            // An element at (10, 20), 100 x 50 in size, whose combined right margin is 5 and
            // bottom margin is 8, widens requiredSize to at least 115 x 78.
            requiredSize = Union(requiredSize, Inflate(GetRightBottom(element, relativeTo), totalMargin));
            // GroupBox and Expander derive from ContentControl, so they must be tested before it
            // or the IsExpanded check would be bypassed.
            var gb = element as GroupBox;
            if (gb != null)
            {
                GetActualRequiredSize(gb.Content as FrameworkElement, relativeTo, ExtendRightBottom(totalMargin, gb.Padding), ref requiredSize);
                return;
            }
            var mgb = element as MMGroupBox;
            if (mgb != null)
            {
                GetActualRequiredSize(mgb.Content as FrameworkElement, relativeTo, ExtendRightBottom(totalMargin, mgb.Padding), ref requiredSize);
                return;
            }
            var ep = element as Expander;
            // A collapsed Expander's content is not searched, since it is hidden.
            if (ep != null)
            {
                if (ep.IsExpanded)
                    GetActualRequiredSize(ep.Content as FrameworkElement, relativeTo, ExtendRightBottom(totalMargin, ep.Padding), ref requiredSize);
                return;
            }
            var cc = element as ContentControl;
            if (cc != null)
            {
                GetActualRequiredSize(cc.Content as FrameworkElement, relativeTo, ExtendRightBottom(totalMargin, cc.Padding), ref requiredSize);
                return;
            }
            var panel = element as Panel;
            if (panel != null)
            {
                foreach (FrameworkElement child in panel.Children)
                    GetActualRequiredSize(child, relativeTo, totalMargin, ref requiredSize);
                return;
            }
        }

        private static Size Inflate(Size size, params Thickness[] thicknesses)
        {
            var width = size.Width;
            var height = size.Height;
            foreach (var thickness in thicknesses)
            {
                width += thickness.Left + thickness.Right;
                height += thickness.Top + thickness.Bottom;
            }
            return new Size(width, height);
        }

        /// <summary>
        /// Left and Top stay at the zero they start from; left and top offsets are already in the
        /// TranslatePoint position.
        /// </summary>
        private static Thickness ExtendRightBottom(Thickness input, Thickness addition)
        {
            return new Thickness(input.Left, input.Top, input.Right + addition.Right, input.Bottom + addition.Bottom);
        }

        // when calculating, needs get the ActualHeight and ActualWidth... (need layout the page already)
        private static Size GetRightBottom(FrameworkElement element, FrameworkElement relativeTo)
        {
            // The Max calls clamp an element lying above or left of relativeTo to 0.
            var p = element.TranslatePoint(new Point(0, 0), relativeTo);
            return new Size(Math.Max(0, p.X + element.ActualWidth), Math.Max(0, p.Y + element.ActualHeight));
        }

        private static Size Union(Size x, Size y)
        {
            return new Size(Math.Max(x.Width, y.Width), Math.Max(x.Height, y.Height));
        }


        // Comparation may have the precision problem. So there are two functions for rough comparison.
        private static bool RoughlyLess(double x, double y)
        {
            // 300.005 against 300 counts as fitting; ClearlyGreater is the exact negation of this
            // test.
            return x - y <= Tolerance;
        }

        private static bool ClearlyGreater(double x, double y)
        {
            return x - y > Tolerance;
        }

        private static bool RoughlyEqual(double x, double y)
        {
            return Math.Abs(x - y) <= Tolerance;
        }
    }
}
