using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Collections.Generic;

namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// Utility extension methods for Wpf/Silverlight portable applications.
    /// </summary>
    public static class WpfSilverlightSupport
    {
        /// <summary>
        /// Null until a caller sets it. While it is null, the modal grid helpers add and remove
        /// nothing.
        /// </summary>
        static private Panel _rootVisualPanel;

        /// <summary>
        /// Gets or sets the root visual panel.
        /// </summary>
        /// <value>The root visual panel.</value>
        /// <remarks>
        /// <para>
        /// For users of this class, this property must be set to the containing panel (commonly,
        /// this will be the Window or Form object) before any window is displayed.</para>
        /// <para>
        /// For internal use by this class, this property should never be null.</para>
        /// </remarks>
        public static Panel RootVisualPanel
        {
            get { return _rootVisualPanel; }
            set { _rootVisualPanel = value; }
        }

        /// <summary>
        /// Add a large transparent grid to the root visual to block input from elements that use
        /// Wpf-Silverlight shared code.  Presenting STAThreaded modal dialogs causes the
        /// messageloop to return to the parent window.  This prevents things like toolbar buttons
        /// from popping up context menus when clicked, while a modal dialog is being shown.
        /// </summary>
        /// <returns></returns>
        public static Grid AddModalBlockingGrid()
        {
			// A Transparent background, unlike a null one, makes the grid hit-testable, so it
			// swallows clicks over the whole panel. Brushes here is the nested class, which
			// returns a new frozen brush.
			var grid = new Grid
			{
				HorizontalAlignment = HorizontalAlignment.Stretch,
				VerticalAlignment = VerticalAlignment.Stretch,
				Background = Brushes.Transparent
			};

            // Add the modal grid:
            WpfSilverlightSupport.AddChildAtFront(RootVisualPanel, grid);
			// The grid is returned even when nothing was added because RootVisualPanel was null.
			// Removing it later then returns false.
			return grid;
        }

        /// <summary>
        /// Remove modal grid added by 'AddModalBlockingGrid'.
        /// </summary>
        /// <param name="grid"></param>
        /// <returns></returns>
        public static bool RemoveModalBlockingGrid(Grid grid)
        {
            // Returns false without changes if the grid is not a child, for example on a second
            // call.
            return WpfSilverlightSupport.RemoveChild(RootVisualPanel, grid);
        }

        /// <summary>
        /// Add a child element at the front of a parent panel, or as best as can be achieved:
        /// if the panel is a grid, then the child is added to the grid and then that element's 
        /// row/column span are increased to cover the grid.
        /// </summary>
        /// <param name="parent">The parent panel; if null, method does nothing.</param>
        /// <param name="child">The child element to insert; if null, method does nothing.</param>
        /// <returns>If the child is successfully added to the parent's collection, true is
        /// returned, otherwise, false.</returns>
        public static bool AddChildAtFront(Panel parent, FrameworkElement child)
        {
            if (parent != null && child != null)
            {
                Grid grid = parent as Grid;
                if (grid != null)
                {
                    // A grid with no row or column definitions still has one implicit row and
                    // column, hence the minimum of 1. Spanning every row and column makes the
                    // child cover the whole grid.
                    Grid.SetColumnSpan(child, Math.Max(1, grid.ColumnDefinitions.Count));
                    Grid.SetRowSpan(child, Math.Max(1, grid.RowDefinitions.Count));
                }
                // Added last, so it renders above earlier children that have the same ZIndex. In
                // other panel types its position follows that panel's layout.
                parent.Children.Add(child);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Remove a specific child from a specified parent panel.
        /// </summary>
        /// <param name="parent">The panel object to remove child from.</param>
        /// <param name="child">The child object to remove.</param>
        /// <returns>The return value is true if the item was removed, and false otherwise.</returns>
        public static bool RemoveChild(Panel parent, FrameworkElement child)
        {
            // The Contains check lets the method report false for a child that is not present.
            if (parent != null && child != null && parent.Children.Contains(child))
            {
                parent.Children.Remove(child);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The Make3DBrush method generates a 3-D looking brush from a color.
        /// It generates a variance across the abscissa that looks similar to
        /// an arc. The formula is based upon the cosine function because of
        /// the cyclical symetry about the vertical axis. It is assumed the
        /// colors are NOT pre-multiplied. Specify the orientation of the 
        /// shape (horizontal = vertical axis curvature; vertical = horizontal
        /// axis curvature) and the min/max of an arc to dictate the curvature.
        /// </summary>
        public static Brush Make3DBrush(Color color)
        {
            return Make3DBrush(color, Orientation.Vertical);
        }

        /// <summary>
        /// Create a 3D brush with an orientation.
        /// </summary>
        /// <param name="color">The color of the brush.</param>
        /// <param name="orientation">The orientation of the brush's paint.</param>
        /// <returns>The 3D brush.</returns>
        public static Brush Make3DBrush(Color color, Orientation orientation)
        {
            return Make3DBrush(color, orientation, false);
        }

        /// <summary>
        /// Make3DBrush creates a 3D look SolidColorBrush, which is of this general color.
        /// </summary>
        /// <param name="color">The desired 3D brush color.</param>
        /// <param name="orientation">The orientation of the brush paint.</param>
        /// <param name="graduatedTransparency">Whether the transparency should be graduated start-to-end.</param>
        /// <returns></returns>
        public static Brush Make3DBrush(Color color, Orientation orientation, bool graduatedTransparency)
        {
            LinearGradientBrush retval = new LinearGradientBrush();
            // Offset 0 moves each channel halfway toward white. For example, R=100 gives
            // 0.5*100+127.5=177.5, truncated to 177; 0 gives 127 and 255 stays 255.
            retval.GradientStops.Add(new GradientStop
            {
                Color = Color.FromArgb(graduatedTransparency ? (byte)75 : color.A,
                    (byte)(0.5 * (color.R) + 127.5),
                    (byte)(0.5 * (color.G) + 127.5),
                    (byte)(0.5 * (color.B) + 127.5)),
                Offset = 0.0
            });
            // 0.95*c+12.75 stays within 12..255, so the byte cast never wraps. For example, 0
            // becomes 12 and 255 stays 255.
            retval.GradientStops.Add(new GradientStop
            {
                Color = Color.FromArgb(graduatedTransparency ? (byte)200 : color.A,
                    (byte)(0.95 * (color.R) + 12.75),
                    (byte)(0.95 * (color.G) + 12.75),
                    (byte)(0.95 * (color.B) + 12.75)),
                Offset = 0.49
            });
            // The stops at 0.49 and 0.51 produce a sharp step in the middle, from the near-light
            // band to the exact color.
            retval.GradientStops.Add(new GradientStop
            {
                Color = Color.FromArgb(graduatedTransparency ? (byte)225 : color.A, color.R, color.G, color.B),
                Offset = 0.51
            });
            // 0.9*c+1.6 darkens within 1..231; for example, 255 gives 231.1, truncated to 231.
            // With graduatedTransparency the alphas are 75, 200, 225 and 255 whatever color.A is.
            retval.GradientStops.Add(new GradientStop
            {
                Color = Color.FromArgb(graduatedTransparency ? (byte)255 : color.A,
                    (byte)(0.9 * (color.R) + 1.6),
                    (byte)(0.9 * (color.G) + 1.6),
                    (byte)(0.9 * (color.B) + 1.6)),
                Offset = 1.0
            });

            // Horizontal varies the colour left to right; any other value varies it top to bottom.
            if (orientation == Orientation.Horizontal)
            {
                retval.StartPoint = new Point(0, 0.5);
                retval.EndPoint = new Point(1, 0.5);
            }
            else
            {
                retval.StartPoint = new Point(0.5, 0);
                retval.EndPoint = new Point(0.5, 1);
            }
            return retval;
        }

        /// <summary>
        /// The CollectionRemoveRange is an imposter for the change targeted for .NET 4.0, where
        /// the IList&lt;&gt; will have an actual RemoveRange</summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="collection">The collection to start removing items from.</param>
        /// <param name="index">The zero-based index to start deletion at.</param>
        /// <param name="count">The number of items to delete from the collection</param>
        public static void CollectionRemoveRange<T>(IList<T> collection, int index, int count)
        {
            if (collection == null) throw new ArgumentNullException("collection");
            // This stops early at the end of the list. For example, with 5 items, index 3 and
            // count 10, only 2 are removed. A count of 0 or less, or an index at or past the end,
            // removes nothing; index must not be negative.
            while (count > 0 && collection.Count > index)
            {
                collection.RemoveAt(index);
                count--;
            }
        }

        /// <summary>
        /// Retrieve the rendered size of the text.  When no text is rendered, this call will return 0.
        /// </summary>
        /// <param name="textBlock">The WPF/Silverlight TextBlock object to measure.</param>
        /// <returns>The size of the TextBlock when rendered.</returns>
        public static Size GetTextSize(TextBlock textBlock)
        {
            // DesiredSize is set only by a layout pass, so pending layout is run first. The size
            // includes the TextBlock's Margin.
            textBlock.UpdateLayout();
            return textBlock.DesiredSize;
        }

        /// <summary>
        /// Translate a point between two elements.
        /// </summary>
        /// <param name="fromElement">The element providing a point.</param>
        /// <param name="toElement">The element needing a point.</param>
        /// <param name="fromPoint">The starting point definition.</param>
        /// <returns>The ending point definition.</returns>
        public static Point TranslatePoint(UIElement fromElement, UIElement toElement, Point fromPoint)
        {
            if (fromElement != null && toElement != null)
            {
                // TransformToVisual throws if the two elements do not share a visual tree.
                GeneralTransform transform = fromElement.TransformToVisual(toElement);
                return transform.Transform(fromPoint);
            }
            // If either element is null, the point is returned untranslated.
            return fromPoint;
        }

        /// <summary>
        /// Determine whether the control key is currently pressed.
        /// </summary>
        public static bool IsControlKeyDown
        {
            // Masking ignores any other modifiers held at the same time. For example, Ctrl+Shift
            // still counts as Control down.
            get { return (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control; }
        }

        /// <summary>
        /// Determine whether the shift key is currently pressed.
        /// </summary>
        public static bool IsShiftKeyDown
        {
            get { return (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift; }
        }

        /// <summary>
        /// Find the zero-based ordinal number of the specified item in the ItemCollection by its
        /// reference in the collection using Equals to compare.
        /// </summary>
        /// <param name="items">The collection to search.</param>
        /// <param name="item">The item to search for.</param>
        /// <returns>If the items exists in the collection, the zero-based ordinal number of the
        /// item is returned, otherwise -1.</returns>
        public static int IndexOfItem(ItemCollection items, object item)
        {
            for (int index = 0; index < items.Count; ++index)
            {
                // The stored item's Equals decides the match, so type overrides apply, and the
                // first match wins.
                if (items[index].Equals(item))
                {
                    return index;
                }
            }
            return -1;
        }

        /// <summary>
        /// Animation utility method for producing very simple storyboard animations for a target 
        /// DependencyObject and DependencyProperty.
        /// </summary>
        /// <param name="from">The from value for the animation (at time zero).</param>
        /// <param name="to">The to value for the animation (at the end of the duration).</param>
        /// <param name="duration">The duration of the animation.</param>
        /// <param name="target">The target dependency object.</param>
        /// <param name="property">The target dependency property.</param>
        public static void AnimateProperty(
            double from, 
            double to, 
            TimeSpan duration, 
            DependencyObject target, 
            DependencyProperty property)
        {
            // The storyboard is not kept, so the caller cannot stop it. With the default
            // FillBehavior of HoldEnd, the property stays at 'to' afterwards and hides later local
            // values.
            Storyboard sb = new Storyboard();
            DoubleAnimation animation = new DoubleAnimation
            {
                Duration = duration,
                From = from,
                To = to
            };
            sb.Children.Add(animation);
            // The target is set by object reference, so no name scope is needed.
            Storyboard.SetTarget(animation, target);
            Storyboard.SetTargetProperty(animation, new PropertyPath(property));
            sb.Begin();
        }

        /// <summary>
        /// Solid named color brush methods.
        /// </summary>
        public static class Brushes
        {
            /// <summary>
            /// Each property read creates a new brush, so two reads are never the same instance.
            /// </summary>
            private static SolidColorBrush MakeBrush(Color color)
            {
                var brush = new SolidColorBrush(color);
                // Frozen brushes are immutable and can be shared across threads.
                brush.Freeze();
                return brush;
            }

            /// <summary>
            /// A SolidColorBrush with color name Black
            /// </summary>
            public static SolidColorBrush Black { get { return MakeBrush(Colors.Black); } }
            /// <summary>
            /// A SolidColorBrush with color name Blue
            /// </summary>
            public static SolidColorBrush Blue { get { return MakeBrush(Colors.Blue); } }
            /// <summary>
            /// A SolidColorBrush with color name Brown
            /// </summary>
            public static SolidColorBrush Brown { get { return MakeBrush(Colors.Brown); } }
            /// <summary>
            /// A SolidColorBrush with color name Cyan
            /// </summary>
            public static SolidColorBrush Cyan { get { return MakeBrush(Colors.Cyan); } }
            /// <summary>
            /// A SolidColorBrush with color name DarkGray
            /// </summary>
            public static SolidColorBrush DarkGray { get { return MakeBrush(Colors.DarkGray); } }
            /// <summary>
            /// A SolidColorBrush with color name Gray
            /// </summary>
            public static SolidColorBrush Gray { get { return MakeBrush(Colors.Gray); } }
            /// <summary>
            /// A SolidColorBrush with color name Green
            /// </summary>
            public static SolidColorBrush Green { get { return MakeBrush(Colors.Green); } }
            /// <summary>
            /// A SolidColorBrush with color name LightGray
            /// </summary>
            public static SolidColorBrush LightGray { get { return MakeBrush(Colors.LightGray); } }
            /// <summary>
            /// A SolidColorBrush with color name Magenta
            /// </summary>
            public static SolidColorBrush Magenta { get { return MakeBrush(Colors.Magenta); } }
            /// <summary>
            /// A SolidColorBrush with color name Orange
            /// </summary>
            public static SolidColorBrush Orange { get { return MakeBrush(Colors.Orange); } }
            /// <summary>
            /// A SolidColorBrush with color name Purple
            /// </summary>
            public static SolidColorBrush Purple { get { return MakeBrush(Colors.Purple); } }
            /// <summary>
            /// A SolidColorBrush with color name Red
            /// </summary>
            public static SolidColorBrush Red { get { return MakeBrush(Colors.Red); } }
            /// <summary>
            /// A SolidColorBrush with color name Transparent
            /// </summary>
            public static SolidColorBrush Transparent { get { return MakeBrush(Colors.Transparent); } }
            /// <summary>
            /// A SolidColorBrush with color name White
            /// </summary>
            public static SolidColorBrush White { get { return MakeBrush(Colors.White); } }
            /// <summary>
            /// A SolidColorBrush with color name Yellow
            /// </summary>
            public static SolidColorBrush Yellow { get { return MakeBrush(Colors.Yellow); } }
        }
    }
}
