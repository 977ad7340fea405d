using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;


namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// This control has the ability to raise a routed event when dragged.
    /// </summary>
    public class DataDraggingAnchor : Control, INotifyDraggingStarted
    {
        /// <summary>
        /// Identifies the <see cref="DataDraggingStarted"/> routed event.
        /// </summary>
        public static readonly RoutedEvent DataDraggingStartedEvent;


        /// <summary>
        /// Created lazily on first use, through Helper.
        /// </summary>
        private CommonDraggingHelper _helper;

        /// <summary>
        /// Raised when data dragging is started from the anchor.
        /// </summary>
        public event EventHandler<DataDraggingAnchorEventArgs> DataDraggingStarted
        {
            add { AddHandler(DataDraggingStartedEvent, value); }
            remove { RemoveHandler(DataDraggingStartedEvent, value); }
        }


        /// <summary>
        /// Gets the helper instance, initializes it if it's not availble.
        /// </summary>
        private CommonDraggingHelper Helper
        {
            get
            {
                if (_helper == null)
                {
                    // Capturing the mouse on button down keeps move and button-up events coming to
                    // the anchor after the pointer leaves it.
                    _helper = new CommonDraggingHelper(this) { CaptureMouseWhenMouseDown = true };
                }
                return _helper;
            }
        }
        /// <summary>
        /// Initializes the static members of <see cref="DataDraggingAnchor"/>.
        /// </summary>
        static DataDraggingAnchor()
        {
            // The event bubbles, so ancestors of the anchor can start the transfer.
            DataDraggingStartedEvent = EventManager.RegisterRoutedEvent("DataDraggingStarted", RoutingStrategy.Bubble, typeof(EventHandler<DataDraggingAnchorEventArgs>), typeof(DataDraggingAnchor));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DataDraggingAnchor), new FrameworkPropertyMetadata(typeof(DataDraggingAnchor)));
        }

        /// <summary>
        /// Passes the mouse left button down to the dragging helper.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // The helper sees each mouse event before the base Control handling.
            Helper.DoMouseLeftButtonDown(e);
            base.OnMouseLeftButtonDown(e);
        }

        /// <summary>
        /// Passes the mouse move to the dragging helper.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            Helper.DoMouseMove(e);
            base.OnMouseMove(e);
        }

        /// <summary>
        /// Passes the mouse left button up to the dragging helper.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            Helper.DoMouseLeftButtonUp(e);
            base.OnMouseLeftButtonUp(e);
        }

        /// <summary>
        /// Raises the <see cref="DataDraggingStarted"/> event.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected virtual void OnDataDraggingStarted(DataDraggingAnchorEventArgs e)
        {
            RaiseEvent(e);
        }

        /// <summary>
        /// Gets the starting visual target to collect data to be transfered.
        /// If return null, this mean the target itself will be used to collect the data.
        /// </summary>
        /// <returns>The starting visual target to collect data.</returns>
        protected virtual DependencyObject GetStartingTargetToCollectDraggingData()
        {
            // This is null when the anchor has no visual parent. Per the summary, the target
            // itself is then used.
            return VisualTreeHelper.GetParent(this);
        }
        void INotifyDraggingStarted.OnDataDraggingStarted(DataDraggingAnchorEventArgs e)
        {
            // RaiseEvent throws when RoutedEvent is unset, so the routed event and the source are
            // stamped here before the event is raised.
            e.RoutedEvent = DataDraggingStartedEvent;
            e.Source = this;
            OnDataDraggingStarted(e);
        }
    }
}
