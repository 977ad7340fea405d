/*
 * Hosts one swapped-in content element in a popup window, closes it on Escape, and lets the user
 * move the window by pressing on any enabled area that is not an interactive control. The public
 * preview handlers hit-test the mouse point, check that the element there is enabled, then run
 * ObjectIsDraggable against the NonDraggableItems list and a fixed set of control types. On a
 * draggable press, DragMoveEx hands the move to Win32 through SendMessage. On a mouse move,
 * SetCursor updates cursors and remembers the element it changed so that cursor can be reset on
 * the next call. SetContent and OnClosing share contentLoaded to know whether ContentPanel's last
 * child is hosted content.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using WinInterop = System.Windows.Interop;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    public partial class PopupDialog
    {
        #region members
        /// <summary>
        /// True only while ContentPanel's last child was added by SetContent, so SetContent and
        /// OnClosing remove that child and leave the panel's other children alone.
        /// </summary>
        private bool contentLoaded;

        /// <summary>
        /// Passed as the wParam of WM_SYSCOMMAND in DragMoveEx to start the system move loop.
        /// </summary>
        public const int SC_MOVE = 0xF012;
        public const int WM_SYSCOMMAND = 0x0112;
        /// <summary>
        /// Sent after the move loop returns.
        /// </summary>
        public const int WM_LBUTTONUP = 0x202;

        /// <summary>
        /// Shown while the left button is down over a draggable area. The hover cursor below is a
        /// plain Arrow, so draggable areas look like the default until pressed.
        /// </summary>
        private static readonly Cursor DRAG_MOUSE_DOWN_CURSOR = Cursors.SizeAll;
        private static readonly Cursor DRAG_MOUSE_MOVE_CURSOR = Cursors.Arrow;

        /// <summary>
        /// The element whose cursor SetCursor last changed. Its cursor is reset at the start of the
        /// next SetCursor call.
        /// </summary>
        private FrameworkElement _draggableElemenet;
        /// <summary>
        /// The cursor to restore on _draggableElemenet. It is always set to DRAG_MOUSE_MOVE_CURSOR,
        /// not the element's earlier cursor.
        /// </summary>
        private Cursor _draggableElemenetCursor;

        // a list of controls (usually children of the form) that are not draggable
        public List<FrameworkElement> NonDraggableItems { get; set; }
        #endregion members

        #region initialization
        /// <summary>
        /// Handlers attached here are detached again in PopupDialog_Closed.
        /// </summary>
        public PopupDialog()
        {
            InitializeComponent();
            KeyDown += PopupDialog_KeyDown;
            Loaded += PopupDialog_Loaded;
            Closed += PopupDialog_Closed;
        }

        private void PopupDialog_Closed(object sender, EventArgs e)
        {
            KeyDown -= PopupDialog_KeyDown;
            Loaded -= PopupDialog_Loaded;
            Closed -= PopupDialog_Closed;

            // Clears every binding set on the window itself once it has closed.
            BindingOperations.ClearAllBindings(this);
        }

        private void PopupDialog_Loaded(object sender, RoutedEventArgs e)
        {
            // need to focus first so keyboard events can be received
            textBoxFocus.Focus();
        }

        #endregion initialization

        /// <summary>
        /// Only Escape is handled. Marking it handled stops further routing, and all other keys
        /// pass through untouched.
        /// </summary>
        protected void PopupDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // The Escape key is a special case because it isn't
            // seen normally.
            if (e.Key == Key.Escape)
            {
                Close();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Replaces any earlier content rather than stacking it. content must be a non-null
        /// FrameworkElement, because the cast result is used without a check.
        /// </summary>
        public void SetContent(object content)
        {
            // remove existing content
            if (contentLoaded)
            {
                // Assumes the hosted content is still the panel's last child. Anything added after
                // it would be removed instead.
                ContentPanel.Children.RemoveAt(ContentPanel.Children.Count - 1);
            }

            FrameworkElement fe = content as FrameworkElement;
            // Zero margin plus stretch alignment makes the content fill ContentPanel.
            fe.Margin = new Thickness(0);
            fe.HorizontalAlignment = HorizontalAlignment.Stretch;
            fe.VerticalAlignment = VerticalAlignment.Stretch;

            ContentPanel.Children.Add(fe);
            contentLoaded = true;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // remove content so that subscriptions to event handlers 
            // can be removed and remove the possibility of a memory leak
            if (contentLoaded)
            {
                ContentPanel.Children.RemoveAt(ContentPanel.Children.Count - 1);
                // Resetting the flag keeps a later SetContent from removing a child that is not
                // hosted content.
                contentLoaded = false;
            }

            base.OnClosing(e);
        }

        #region dragging 

        /// <summary>
        /// Overridable hook. A sender that is not a FrameworkElement is ignored.
        /// </summary>
        protected virtual void OnDragMoveStart(object sender)
        {
            var fe = sender as FrameworkElement;

            if (fe != null)
            {
                fe.Cursor = DRAG_MOUSE_DOWN_CURSOR;
            }
        }

        protected virtual void OnDragMoveOver(object sender)
        {
            var fe = sender as FrameworkElement;

            if (fe != null)
            {
                fe.Cursor = DRAG_MOUSE_MOVE_CURSOR;
            }
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// The WM_SYSCOMMAND SendMessage is synchronous and returns only when the move ends. The
        /// WM_LBUTTONUP then reports the button release, and OnDragMoveOver restores the hover
        /// cursor.
        /// </summary>
        private void DragMoveEx(object sender)
        {
            OnDragMoveStart(sender);

            // Start the window moving loop.
            // Send a message to Win32
            var wih = new WinInterop.WindowInteropHelper(this);
            IntPtr hWnd = wih.Handle;
            SendMessage(hWnd, WM_SYSCOMMAND, (IntPtr)SC_MOVE, IntPtr.Zero);
            // Send a message to Win32 indicating that the cursor was released.
            SendMessage(hWnd, WM_LBUTTONUP, IntPtr.Zero, IntPtr.Zero);

            OnDragMoveOver(sender);
        }

        /// <summary>
        /// Walks up the logical tree from obj to the first FrameworkElement (obj itself if it is
        /// one), records it, and sets its cursor if it differs. For example, hovering with the
        /// button up gives Arrow, which equals the default, so nothing changes; with the button
        /// down it gives SizeAll. The non-draggable branch touches only obj and does not update
        /// _draggableElemenet.
        /// </summary>
        private void SetCursor(DependencyObject obj, bool draggable, bool mouseDown)
        {
            // restore default cursor on previous element
            if (_draggableElemenet != null)
            {
                _draggableElemenet.Cursor = _draggableElemenetCursor;
            }

            if (draggable)
            {
                // set cursor on draggable element
                Cursor c = mouseDown ? DRAG_MOUSE_DOWN_CURSOR : DRAG_MOUSE_MOVE_CURSOR;
                for (DependencyObject dop = obj; dop != null; dop = LogicalTreeHelper.GetParent(dop))
                {
                    FrameworkElement fe = dop as FrameworkElement;

                    if (fe != null)
                    {
                        _draggableElemenet = fe;
                        _draggableElemenetCursor = DRAG_MOUSE_MOVE_CURSOR;

                        if (fe.Cursor == c)
                        {
                            break;
                        }

                        fe.Cursor = c;

                        break;
                    }
                }

                // Focus is pulled back on every draggable hover so that key presses keep reaching
                // the window.
                textBoxFocus.Focus();
            }
            else
            {
                // set default cursor
                FrameworkElement fe = obj as FrameworkElement;

                if (fe != null && fe.Cursor != Cursors.Arrow)
                {
                    fe.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// p is in window coordinates. The result is false only when the visual hit is a disabled
        /// UIElement, and true when nothing is hit.
        /// </summary>
        private bool ObjectIsEnabled(Point p)
        {
            System.Windows.Media.HitTestResult hitTestResult = System.Windows.Media.VisualTreeHelper.HitTest(this, p);
            if (hitTestResult != null && hitTestResult.VisualHit is UIElement && !((UIElement)hitTestResult.VisualHit).IsEnabled)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Draggable unless either the routed Source or the OriginalSource is in NonDraggableItems,
        /// or the logical type is in the list below.
        /// </summary>
        private bool ObjectIsDraggable(object logicalObj, object visualObj)
        {
            // see if this control is on the list of items that are not draggable.
            if (NonDraggableItems != null)
            {
                foreach (FrameworkElement fe in NonDraggableItems)
                {
                    if (fe.Equals(logicalObj))
                    {
                        return false;
                    }

                    if (fe.Equals(visualObj))
                    {
                        return false;
                    }
                }
            }

            // Types are compared exactly, so subclasses of the listed controls remain draggable.
            Type logicalType = logicalObj.GetType();
            Type visualType = visualObj.GetType();

            // none of these items can be dragged
            if (logicalType == typeof(LoadAnimation)
                || logicalType == typeof(System.Windows.Controls.CheckBox)
                || logicalType == typeof(System.Windows.Controls.Button)
                || logicalType == typeof(System.Windows.Controls.FlowDocumentScrollViewer)
                || logicalType == typeof(System.Windows.Documents.FlowDocument)
                || logicalType == typeof(System.Windows.Documents.Run)
                || logicalType == typeof(System.Windows.Controls.Image) 

                // scrollbar requires checking logical and visual to differentiate dragging scrolllbar versus dragging the thumb
                || ((logicalType == typeof(System.Windows.Controls.ScrollViewer) || logicalType == typeof(ScrollViewerEx)) &&
                   (visualType == typeof(System.Windows.Controls.Primitives.Thumb) || visualType == typeof(System.Windows.Controls.Border)))

                || logicalType == typeof(System.Windows.Controls.RichTextBox) 
                || logicalType == typeof(System.Windows.Documents.Paragraph)
                || logicalType == typeof(System.Windows.Controls.MenuItem)
                )
            {
                return false;
            }

            return true;
        }

        // used when dialog is in background and this is the first mouse move over
        public void PreviewMouseMove2(object sender, MouseEventArgs e)
        {
            // don't update dialog when ther someone is making selection has focus
            if (!IsActive)
            {
                return;
            }

            // Measured relative to the window so it matches the HitTest against this in
            // ObjectIsEnabled.
            Point p = e.GetPosition(this);
            bool isEnabled = ObjectIsEnabled(p);

            // A disabled element short-circuits, so ObjectIsDraggable runs only for enabled
            // elements.
            bool draggable = isEnabled && ObjectIsDraggable(e.Source, e.OriginalSource);
            bool mouseDown = e.LeftButton == MouseButtonState.Pressed;

            // A Source that is not a DependencyObject becomes null, and then the tree walk in
            // SetCursor does nothing.
            SetCursor(e.Source as DependencyObject, draggable, mouseDown);
        }

        /// <summary>
        /// Unlike the mouse-move handler, this does not check IsActive, so a press on an inactive
        /// dialog can still start a move. The event is not marked handled.
        /// </summary>
        public void PreviewMouseLeftButtonDown2(object sender, MouseButtonEventArgs e)
        {
            Point p = e.GetPosition(this);
            bool isEnabled = ObjectIsEnabled(p);

            bool draggable = isEnabled && ObjectIsDraggable(e.Source, e.OriginalSource);

            if (draggable)
            {
                // Blocks until the user finishes moving the window.
                DragMoveEx(e.Source);
                // set focus to that client doesn't have to click first
                textBoxFocus.Focus();
            }
        }

        #endregion
    }
}
