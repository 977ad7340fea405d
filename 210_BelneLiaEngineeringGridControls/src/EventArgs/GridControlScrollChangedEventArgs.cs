using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.Engineering.GridControls.EventArgs
{
    /// <summary>
    /// Provides data for <see cref="GridControlEvents.ScrollChanged"/> attached event.
    /// </summary>
    public class GridControlScrollChangedEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Gets the extent height.
        /// </summary>
        /// <value>
        /// The extent height.
        /// </value>
        public double ExtentHeight { get; private set; }
        /// <summary>
        /// Gets the extent height change.
        /// </summary>
        /// <value>
        /// The extent height change.
        /// </value>
        public double ExtentHeightChange { get; private set; }
        /// <summary>
        /// Gets the extent width.
        /// </summary>
        /// <value>
        /// The extent width.
        /// </value>
        public double ExtentWidth { get; private set; }
        /// <summary>
        /// Gets the extent width change.
        /// </summary>
        /// <value>
        /// The extent width change.
        /// </value>
        public double ExtentWidthChange { get; private set; }
        /// <summary>
        /// Gets the horizontal change.
        /// </summary>
        /// <value>
        /// The horizontal change.
        /// </value>
        public double HorizontalChange { get; private set; }
        /// <summary>
        /// Gets the horizontal offset.
        /// </summary>
        /// <value>
        /// The horizontal offset.
        /// </value>
        public double HorizontalOffset { get; private set; }
        /// <summary>
        /// Gets the vertical change.
        /// </summary>
        /// <value>
        /// The vertical change.
        /// </value>
        public double VerticalChange { get; private set; }
        /// <summary>
        /// Gets the vertical offset.
        /// </summary>
        /// <value>
        /// The vertical offset.
        /// </value>
        public double VerticalOffset { get; private set; }
        /// <summary>
        /// Gets the viewport height.
        /// </summary>
        /// <value>
        /// The viewport height.
        /// </value>
        public double ViewportHeight { get; private set; }
        /// <summary>
        /// Gets the viewport height change.
        /// </summary>
        /// <value>
        /// The viewport height change.
        /// </value>
        public double ViewportHeightChange { get; private set; }
        /// <summary>
        /// Gets the width of the viewport.
        /// </summary>
        /// <value>
        /// The width of the viewport.
        /// </value>
        public double ViewportWidth { get; private set; }
        /// <summary>
        /// Gets the viewport width change.
        /// </summary>
        /// <value>
        /// The viewport width change.
        /// </value>
        public double ViewportWidthChange { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="GridControlScrollChangedEventArgs" /> class.
        /// </summary>
        /// <param name="extentHeight">Height of the extent.</param>
        /// <param name="extentHeightChange">The extent height change.</param>
        /// <param name="extentWidth">Width of the extent.</param>
        /// <param name="extentWidthChange">The extent width change.</param>
        /// <param name="horizontalChange">The horizontal change.</param>
        /// <param name="horizontalOffset">The horizontal offset.</param>
        /// <param name="verticalChange">The vertical change.</param>
        /// <param name="verticalOffset">The vertical offset.</param>
        /// <param name="viewportHeight">Height of the viewport.</param>
        /// <param name="viewportHeightChange">The viewport height change.</param>
        /// <param name="viewportWidth">Width of the viewport.</param>
        /// <param name="viewportWidthChange">The viewport width change.</param>
        /// <param name="routedEvent">The routed event.</param>
        /// <param name="source">The source.</param>
        public GridControlScrollChangedEventArgs(double extentHeight, double extentHeightChange, double extentWidth, double extentWidthChange, double horizontalChange, double horizontalOffset, double verticalChange, double verticalOffset, double viewportHeight, double viewportHeightChange, double viewportWidth, double viewportWidthChange, RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
            // These are plain copies taken at construction, and later scrolling does not update
            // them. Each change is the difference from the previous value; for example, a vertical
            // offset moving from 100 to 120 gives a VerticalChange of 20.
            this.ExtentHeight = extentHeight;
            this.ExtentHeightChange = extentHeightChange;
            this.ExtentWidth = extentWidth;
            this.ExtentWidthChange = extentWidthChange;
            this.HorizontalChange = horizontalChange;
            this.HorizontalOffset = horizontalOffset;
            this.VerticalChange = verticalChange;
            this.VerticalOffset = verticalOffset;
            this.ViewportHeight = viewportHeight;
            this.ViewportHeightChange = viewportHeightChange;
            this.ViewportWidth = viewportWidth;
            this.ViewportWidthChange = viewportWidthChange;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GridControlScrollChangedEventArgs" /> class.
        /// </summary>
        /// <param name="originalEventArgs">The original event args.</param>
        /// <param name="routedEvent">The routed event.</param>
        /// <param name="source">The source.</param>
        public GridControlScrollChangedEventArgs(ScrollChangedEventArgs originalEventArgs, RoutedEvent routedEvent, object source)
            : this(originalEventArgs.ExtentHeight, originalEventArgs.ExtentHeightChange, originalEventArgs.ExtentWidth, originalEventArgs.ExtentWidthChange, originalEventArgs.HorizontalChange, originalEventArgs.HorizontalOffset, originalEventArgs.VerticalChange, originalEventArgs.VerticalOffset, originalEventArgs.ViewportHeight, originalEventArgs.ViewportHeightChange, originalEventArgs.ViewportWidth, originalEventArgs.ViewportWidthChange, routedEvent, source)
        {
        }
    }
}
