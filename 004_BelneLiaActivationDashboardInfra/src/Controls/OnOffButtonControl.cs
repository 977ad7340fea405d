/*
 * A two-state switch control that turns mouse input into clicks on its base class. A click is made
 * either by a plain click anywhere on the control or by dragging its off or on ellipse across.
 * OnApplyTemplate looks up four ellipses in the template. A press on an ellipse starts a drag that
 * captures the mouse on that ellipse; moves slide a mask ellipse after the cursor, and the release
 * decides whether to raise a click. A press elsewhere captures the mouse on the control itself,
 * and the release raises the click. Clicks are queued through the dispatcher, so the state changes
 * after the current mouse event finishes.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Shapes;
using BelneLia.ActivationDashboard.Infrastructure.Properties;

namespace BelneLia.ActivationDashboard.Infrastructure.Controls
{
    public class OnOffButtonControl : OnOffControlBase
    {
        #region DependencyProperties
        /// <summary>
        /// The default label texts come from resource strings, so a control without explicit values
        /// still shows text.
        /// </summary>
        public static readonly DependencyProperty OnTextProperty =
            DependencyProperty.Register("OnText", typeof(string), typeof(OnOffButtonControl),
                    new FrameworkPropertyMetadata(Properties.Resources.OnOffButtonControl_OnText));

        public static readonly DependencyProperty OffTextProperty =
            DependencyProperty.Register("OffText", typeof(string), typeof(OnOffButtonControl),
                    new FrameworkPropertyMetadata(Properties.Resources.OnOffButtonControl_OffText));

        public static readonly DependencyProperty DisabledTextProperty =
            DependencyProperty.Register("DisabledText", typeof(string), typeof(OnOffButtonControl),
                    new FrameworkPropertyMetadata(Properties.Resources.OnOffButtonControl_DisabledText));

        /// <summary>
        /// The background brushes have no default and stay null unless they are set or styled.
        /// </summary>
        public static readonly DependencyProperty OnTextBackgroundProperty =
            DependencyProperty.Register("OnTextBackground", typeof(System.Windows.Media.Brush), typeof(OnOffButtonControl));

        public static readonly DependencyProperty OffTextBackgroundProperty =
            DependencyProperty.Register("OffTextBackground", typeof(System.Windows.Media.Brush), typeof(OnOffButtonControl));
        #endregion

        #region Public Properties
        public string OnText
        {
            get => (string)GetValue(OnTextProperty);
            set => SetValue(OnTextProperty, value);
        }

        public string OffText
        {
            get => (string)GetValue(OffTextProperty);
            set => SetValue(OffTextProperty, value);
        }

        public string DisabledText
        {
            get => (string)GetValue(DisabledTextProperty);
            set => SetValue(DisabledTextProperty, value);
        }

        public System.Windows.Media.Brush OnTextBackground
        {
            get => (System.Windows.Media.Brush)GetValue(OnTextBackgroundProperty);
            set => SetValue(OnTextBackgroundProperty, value);
        }

        public System.Windows.Media.Brush OffTextBackground
        {
            get => (System.Windows.Media.Brush)GetValue(OffTextBackgroundProperty);
            set => SetValue(OffTextBackgroundProperty, value);
        }
        #endregion

        static OnOffButtonControl()
        {
            // Makes the control look up its default style, and so its template, by its own type
            // rather than by the base type.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(OnOffButtonControl), new FrameworkPropertyMetadata(typeof(OnOffButtonControl)));
        }

        public override void OnApplyTemplate()
        {
            // Any part the template lacks is left null. ProcessDragging and EndDragging check the
            // mask for null before using it.
            _ellipseOff = GetTemplateChild("PART_OffEllipse") as Ellipse;
            _ellipseOffDrag = GetTemplateChild("PART_OffDragEllipse") as Ellipse;
            _ellipseOn = GetTemplateChild("PART_OnEllipse") as Ellipse;
            _ellipseOnDrag = GetTemplateChild("PART_OnDragEllipse") as Ellipse;
            base.OnApplyTemplate();
        }

        #region Dragging
        /// <summary>
        ///  When user first click the components of this control like following:
        ///     OffEllipse
        ///     OffText
        ///     OffTextBlock
        ///     OnEllipse
        ///     OnText
        ///     OnTextBlock,
        ///  this Button will Capture the mouse, and release the captured mouse in OnPreviewMouseUp.
        ///  Through this process user can click to change the status of this control.
        /// 
        /// However, this process has a problem that user might not release the mouse
        /// when the cursor is dragged out from this control.
        /// The following codes are the handling result of this issue.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // A press on any ellipse starts a drag. A press on any other part captures the mouse
            // on the whole control, so the release still arrives here even if it happens outside.
            if (e.OriginalSource is Ellipse)
            {
                InitializeDragging(e);
            }
            else
            {
                CaptureMouse();
            }
            // Marking the press handled stops later handlers that skip handled events from also
            // reacting to it.
            e.Handled = true;
            base.OnPreviewMouseLeftButtonDown(e);
        }

        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            // During a drag the pressed ellipse holds the capture, so move events arrive with that
            // ellipse as their source.
            if (e.OriginalSource is Ellipse)
            {
                ProcessDragging(e);
            }
            base.OnPreviewMouseMove(e);
        }

        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            if (e.OriginalSource is Ellipse)
            {
                EndDragging(e);
            }
            else if (Equals(Mouse.Captured, this))
            {
                // A release counts as a click only if the capture taken at the press is still on
                // this control. Releasing the capture first lets other elements receive the mouse
                // again.
                ReleaseMouseCapture();
                DispathcerInvokeClicked();
            }
            e.Handled = true;
            base.OnPreviewMouseLeftButtonUp(e);
        }

        /// <summary>
        /// Initialize the dragging status.
        /// </summary>
        /// <param name="e"></param>
        private void InitializeDragging(MouseButtonEventArgs e)
        {
            // Pressing the off ellipse means a drag to the right. Any other ellipse is treated as
            // the on side, dragged to the left. The matching drag ellipse becomes the mask.
            _draggingEllipse = e.OriginalSource as Ellipse;
            _offDragging = Equals(_draggingEllipse, _ellipseOff);
            _maskEllipse = _offDragging ? _ellipseOffDrag : _ellipseOnDrag;
            // Only the horizontal start position is kept. It is measured against the ellipse's
            // parent, so later moves are compared in the same coordinates.
            _mouseDownPosition = e.GetPosition(_draggingEllipse.Parent as FrameworkElement).X;
            // Reset on each press and set once the drag crosses the threshold. On release it tells
            // a plain click apart from a drag that was given up.
            _everDragged = false;
            _draggingEllipse.CaptureMouse();
        }

        /// <summary>
        /// Processing draggingCode...
        /// </summary>
        /// <param name="e"></param>
        private void ProcessDragging(MouseEventArgs e)
        {
            if (_draggingEllipse != null
                    && _maskEllipse != null
                    && Equals(Mouse.Captured, _draggingEllipse))
            {
                // A positive distance means the cursor is right of the press point; a negative one
                // means it is left of it.
                double draggedDistance = e.GetPosition(_draggingEllipse.Parent as FrameworkElement).X - _mouseDownPosition;
                // The drag only shows once it passes MinorDistance (3) in the allowed direction:
                // right for the off ellipse, left for the on ellipse. Smaller moves, or moves the
                // other way, count as no drag.
                if ((_offDragging && draggedDistance >= MinorDistance) || (!_offDragging && draggedDistance <= -MinorDistance))
                {
                    _draggingEllipse.Opacity = 0.5;
                    _maskEllipse.Visibility = Visibility.Visible;
                    _everDragged = true;
                    var parentWidth = (_draggingEllipse.Parent as FrameworkElement).ActualWidth;
                    if (_offDragging)
                    {
                        // The mask follows the cursor but stops 14 units short of the parent's
                        // right edge. With a parent 40 wide, a drag of 10 gives a left margin of
                        // 12; a drag of 30 gives min(32, 26) = 26.
                        _maskEllipse.Margin = new Thickness(Math.Min(draggedDistance + 2, parentWidth - 14), 2, 0, 2);
                    }
                    else
                    {
                        // Mirror of the off case, using the right margin. A drag of -10 in a
                        // parent 40 wide gives min(26, 12) = 12.
                        _maskEllipse.Margin = new Thickness(0, 2, Math.Min(parentWidth - 14, 2 - draggedDistance), 2);
                    }
                }
                else
                {
                    // Moving back inside the threshold restores the ellipse and hides the mask,
                    // but _everDragged stays set.
                    _draggingEllipse.Opacity = 1;
                    _maskEllipse.Visibility = Visibility.Hidden;
                    _maskEllipse.Margin = new Thickness(2);
                }
            }
        }

        /// <summary>
        /// if user has dragged the mask Ellipse, raise dragging request and fire DraggedEventArgs event.
        /// if user hasn't dragged the mask Ellipse, raise clicked event.
        /// </summary>
        /// <param name="e"></param>
        private void EndDragging(MouseButtonEventArgs e)
        {
            if (_draggingEllipse != null
                    && _maskEllipse != null
                    && Equals(Mouse.Captured, _draggingEllipse))
            {
                // The distance is taken from the release position, before the reset below.
                var draggedDistance = e.GetPosition(_draggingEllipse.Parent as FrameworkElement).X - _mouseDownPosition;
                _maskEllipse.Margin = new Thickness(2);
                _maskEllipse.Visibility = Visibility.Hidden;
                _draggingEllipse.ReleaseMouseCapture();
                _draggingEllipse.Opacity = 1;
                // Clearing the pressed ellipse ends the drag, so later moves and releases are
                // ignored until the next press.
                _draggingEllipse = null;

                // A release past the threshold in the allowed direction counts as a toggle.
                if ((_offDragging == true && draggedDistance >= MinorDistance) || (_offDragging == false && draggedDistance <= -MinorDistance))
                {
                    DispathcerInvokeClicked();
                }
                else if (!_everDragged)
                {
                    // A press and release that never crossed the threshold is a plain click. A
                    // drag that crossed it and then came back raises nothing.
                    DispathcerInvokeClicked();
                }
            }
        }

        /// <summary>
        /// Use dispatcher mode to add Clicked event may raise some unexpected behaviors.
        /// </summary>
        private void DispathcerInvokeClicked()
        {
            // OnClicked runs later, at Loaded priority, after the current mouse event and its base
            // handling have finished. State therefore changes outside the input handler.
            Dispatcher.BeginInvoke(new System.Action(OnClicked), System.Windows.Threading.DispatcherPriority.Loaded);
        }


        private Ellipse _ellipseOff;
        private Ellipse _ellipseOffDrag;
        private Ellipse _ellipseOn;
        private Ellipse _ellipseOnDrag;
        private double _mouseDownPosition;
        private Ellipse _draggingEllipse;
        private Ellipse _maskEllipse;
        private bool _offDragging;
        private bool _everDragged;
        /// <summary>
        /// The minimum horizontal travel, in WPF units, before a press on an ellipse counts as a
        /// drag.
        /// </summary>
        private const double MinorDistance = 3.0;
        #endregion
    }
}
