/*
 * Attached properties that make WPF controls act as drag sources or pass view-model data on a left
 * click. Setting CanDrag to true hooks PreviewMouseLeftButtonDown, which records the start point
 * and attaches a PreviewMouseMove handler. That move handler skips moves made while the user is
 * busy inside the control (open drop-downs, text with no selection, column resizing) and waits for
 * a movement threshold. It then asks the IEDRDraggable behind the control for a string and runs a
 * blocking copy drag. The start point and hit-test result are static and shared by all elements,
 * so one press is tracked at a time; the two other helpers use the same attach and detach pattern
 * on mouse down.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using Infragistics.Windows.Editors;

namespace BelneLia.EDR.Infrastructure.CommonTools
{
    /// <summary>
    /// Holds the CanDrag attached property; all of its handlers and state are static.
    /// </summary>
    public class EDRControlDragHelper : DependencyObject
    {
        /// <summary>
        /// Defaults to false, so the change callback subscribes only when true is first set on an
        /// element.
        /// </summary>
        public static readonly DependencyProperty CanDragProperty =
            DependencyProperty.RegisterAttached(
                "CanDrag", typeof(bool),
                typeof(EDRControlDragHelper),
                new PropertyMetadata(false, OnCanDragChanged));

        public static void SetCanDrag(DependencyObject element, bool value)
        {
            element.SetValue(CanDragProperty, value);
        }

        public static bool GetCanDrag(DependencyObject element)
        {
            return (bool)element.GetValue(CanDragProperty);
        }

        /// <summary>
        /// Subscribes on a false-to-true change and unsubscribes on true-to-false, so setting the
        /// same value twice never adds a second handler; a null old or new value counts as false.
        /// </summary>
        private static void OnCanDragChanged(DependencyObject obj,
            DependencyPropertyChangedEventArgs args)
        {
            FrameworkElement fe = obj as FrameworkElement;

            bool bOldValue = args.OldValue != null ? (bool)args.OldValue : false;
            bool bNewValue = args.NewValue != null ? (bool)args.NewValue : false;

            if (!bOldValue && bNewValue)
            {
                fe.PreviewMouseLeftButtonDown += DragSource_PreviewMouseLeftButtonDown;
            }
            if (bOldValue && !bNewValue)
            {
                fe.PreviewMouseLeftButtonDown -= DragSource_PreviewMouseLeftButtonDown;
            }
        }

        /// <summary>
        /// Runs on every left press: stores the press point relative to the window, then removes
        /// and re-adds the move handler so it stays attached exactly once even after repeated
        /// presses with no drag.
        /// </summary>
        private static void DragSource_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            _StartPoint = e.GetPosition(null);
            (sender as UIElement).PreviewMouseMove -= DragSource_PreviewMouseMove;
            (sender as UIElement).PreviewMouseMove += DragSource_PreviewMouseMove;
        }

        /// <summary>
        /// Press position shared by every element that uses CanDrag, compared against later mouse
        /// positions taken in the same window coordinates.
        /// </summary>
        private static Point _StartPoint;
        /// <summary>
        /// Written by MyHitTestResult during the data grid hit test and reset to null just before
        /// it, so a value left over from an earlier move is never read.
        /// </summary>
        private static UIElement hitTestResult;

        /// <summary>
        /// Hit-test callback: stops at the first visual that is a XamComboEditor or a ScrollViewer
        /// and keeps it in hitTestResult; any other visual lets the walk continue.
        /// </summary>
        public static HitTestResultBehavior MyHitTestResult(HitTestResult result)
        {
            if (result.VisualHit is XamComboEditor)
            {
                hitTestResult = result.VisualHit as XamComboEditor;        // in MyHitTestResult
                return HitTestResultBehavior.Stop;
            }
            if (result.VisualHit is ScrollViewer)
            {
                hitTestResult = result.VisualHit as ScrollViewer;
                return HitTestResultBehavior.Stop;        // in MyHitTestResult
            }
            return HitTestResultBehavior.Continue;  // in MyHitTestResult
        }

        /// <summary>
        /// Decides whether this move starts a drag. Each type gate below returns early while the
        /// user is working inside the control, leaving the move handler attached so a later move
        /// can try again. The gates compare exact types, so subclasses of these controls skip them.
        /// </summary>
        private static void DragSource_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            // Threshold multiplier: it stays 1 for grids, EDRBox and other senders and is raised
            // to 6 for the text and suggestion controls below, so a short move while selecting
            // text stays under the threshold.
            int iTrigFactor = 1;
            int iMaterialTrigFactor = 6;

            if (e.OriginalSource is Border)
                return;

            // Grid gate: no drag while a column is being resized or the pointer is over a scroll
            // viewer. The same holds while a combo editor under the pointer has its drop-down or
            // context menu open.
            if (sender.GetType() == typeof(EDRDataGrid))
            {
                EDRDataGridCtrl _dataGridCtrl = (sender as EDRDataGrid).gridCtrl;

                if ((e.OriginalSource is Thumb) && (e.OriginalSource as Thumb).IsDragging)
                    return;     // In middle of resizing column width.

                Point currentPosition = e.GetPosition(null);
                hitTestResult = null;
                VisualTreeHelper.HitTest(_dataGridCtrl, null, new HitTestResultCallback(MyHitTestResult),
                    new PointHitTestParameters(currentPosition));
                if (hitTestResult != null && hitTestResult is XamComboEditor)
                {
                    XamComboEditor dropDownControl = hitTestResult as XamComboEditor;
                    if (dropDownControl.IsDropDownOpen || (dropDownControl.ContextMenu != null && dropDownControl.ContextMenu.IsVisible))
                        return;
                }

                if (hitTestResult != null && hitTestResult is ScrollViewer)
                    return;

                // Also checks the editor in the active cell, whatever lies under the pointer.
                if (_dataGridCtrl.ActiveCell != null)
                {
                    Infragistics.Windows.DataPresenter.CellValuePresenter presenter =
                        Infragistics.Windows.DataPresenter.CellValuePresenter.FromCell(_dataGridCtrl.ActiveCell);
                    if (presenter != null && presenter.Editor.GetType() == typeof(XamComboEditor))
                    {
                        XamComboEditor activeCtrl = presenter.Editor as XamComboEditor;
                        if (activeCtrl.IsDropDownOpen || (activeCtrl.ContextMenu != null && activeCtrl.ContextMenu.IsVisible))
                            return;
                    }
                }
            }

            // Combo gate: no drag while the list is open or its context menu is shown.
            if (sender.GetType() == typeof(EDRComboBox))
            {
                ComboBox combo = (sender as EDRComboBox).cbList;
                if (combo.IsDropDownOpen || (combo.ContextMenu != null && combo.ContextMenu.IsVisible))
                    return;
            }

            // A suggestion list needs a highlighted selection box and non-empty text, with no open
            // drop-down or context menu.
            if (sender.GetType() == typeof(EDRPQEditList))
            {
                ComboBox combo = (sender as EDRPQEditList).suggestionList;
                if (combo.IsSelectionBoxHighlighted == false)
                    return;

                if (string.IsNullOrEmpty(combo.Text) ||
                    combo.IsDropDownOpen || (combo.ContextMenu != null && combo.ContextMenu.IsVisible))
                    return;

                iTrigFactor = iMaterialTrigFactor;
            }

            // This text gate and those for EDRMaterial and EDRPQEdit need selected text and no
            // visible context menu.
            if (sender.GetType() == typeof(EDREdit))
            {
                EDRCategoryTextBox textBox = (sender as EDREdit).tbEdit;
                if (string.IsNullOrEmpty(textBox.SelectedText) ||
                    ((textBox.ContextMenu != null) && textBox.ContextMenu.IsVisible))
                    return;

                iTrigFactor = iMaterialTrigFactor;
            }

            // The context menus of both the suggestion list and the edit box block the drag; the
            // drop-down state is not checked for this control.
            if (sender.GetType() == typeof(EDREditLst))
            {
                ComboBox combo = (sender as EDREditLst).cbSuggestionList;
                TextBox textBox = (sender as EDREditLst).tbEdit;
                if (combo.IsSelectionBoxHighlighted == false)
                    return;

                if (string.IsNullOrEmpty(combo.Text) ||
                    ((combo.ContextMenu != null && combo.ContextMenu.IsVisible) ||
                     ((textBox.ContextMenu != null) && textBox.ContextMenu.IsVisible)))
                    return;

                iTrigFactor = iMaterialTrigFactor;
            }


            if (sender.GetType() == typeof(EDRMaterial))
            {
                EDRCategoryTextBox textBox = (sender as EDRMaterial).textBox;
                if (string.IsNullOrEmpty(textBox.SelectedText) ||
                    (textBox.ContextMenu != null && textBox.ContextMenu.IsVisible))
                    return;

                iTrigFactor = iMaterialTrigFactor;
            }

            if (sender.GetType() == typeof(EDRPQEdit))
            {
                EDRCategoryTextBox textBox = (sender as EDRPQEdit).editBox;
                if (string.IsNullOrEmpty(textBox.SelectedText) ||
                    (textBox.ContextMenu != null && textBox.ContextMenu.IsVisible))
                    return;

                iTrigFactor = iMaterialTrigFactor;
            }

            // EDRBox needs selected text but keeps the factor of 1.
            if (sender.GetType() == typeof(EDRBox))
            {
                TextBox textBox = (sender as EDRBox).DisplayBox;
                if ((string.IsNullOrEmpty(textBox.SelectedText)) ||
                    (textBox.ContextMenu != null && textBox.ContextMenu.IsVisible))
                {
                    return;
                }
            }

            // Get the current mouse position.
            Point mousePos = e.GetPosition(null);
            Vector diff = _StartPoint - mousePos;

            // Once the button is up the press is over, so tracking stops until the next mouse
            // down.
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                (sender as UIElement).PreviewMouseMove -= DragSource_PreviewMouseMove;
                return;
            }

            // The move must pass the threshold on either axis; for example, with a 4-pixel system
            // minimum and a factor of 6, it needs more than 24 pixels in X or Y. Row headers
            // start a drag right away.
            if (Math.Abs(diff.X) > iTrigFactor * SystemParameters.MinimumHorizontalDragDistance ||
                Math.Abs(diff.Y) > iTrigFactor * SystemParameters.MinimumVerticalDragDistance ||
                (sender.GetType() == typeof(DataGridRowHeader)))
            {
                (sender as UIElement).PreviewMouseMove -= DragSource_PreviewMouseMove;
                // The move handler has just been detached, so moves during the blocking drag
                // cannot re-enter here. With a grid view model the drag waits until the pointer
                // leaves the control: for a 200 by 100 grid, a pointer at (50, 40) lies inside the
                // rectangle, so the handler is re-attached and nothing starts.
                if ((sender as FrameworkElement).DataContext is EDRGridViewModel)
                {
                    FrameworkElement senderFE = sender as FrameworkElement;
                    Point point = e.GetPosition(senderFE);
                    Point topLeftCorner = new Point(0, 0);

                    Size actualSize = new Size(senderFE.ActualWidth, senderFE.ActualHeight);
                    Rect controlRect = new Rect(topLeftCorner, actualSize);

                    if (controlRect.Contains(point))
                    {
                        (sender as UIElement).PreviewMouseMove += DragSource_PreviewMouseMove;
                        return;
                    }
                }
                // The draggable comes from the row header's content, from the column header
                // itself, or else from the data context; a sender with none of these gives null
                // and no drag.
                IEDRDraggable _draggable = null;
                try
                {
                    if (sender is DataGridRowHeader)
                    {
                        _draggable = (sender as DataGridRowHeader).Content as IEDRDraggable;
                    }
                    else if (sender is EDRDataGridColumnHeader)
                    {
                        _draggable = sender as IEDRDraggable;
                    }
                    else
                    {
                        _draggable = (sender as FrameworkElement).DataContext as IEDRDraggable;
                    }
                    if (_draggable != null)
                    {
                        // Turned off for the length of the drag and turned back on in the finally
                        // block, even when an exception is swallowed.
                        _draggable.SetEnableExcelChange(false);

                        // The drag runs only while CanDrag is still true on the sender.
                        if (GetCanDrag(sender as DependencyObject))
                        {
                            // A separate thread sleeps 10000 ms, then unloads the domain and sets
                            // hasTimedOut. It sleeps the full time even when the drop ends sooner,
                            // so the flag is read as true only when the drag lasts past 10
                            // seconds: a drag held 12 s is logged, one of 2 s is not.
                            var waitTime = 10000;
                            var hasTimedOut = false;

                            AppDomain dragDropDomain = AppDomain.CreateDomain("DragDropDomain");
                            var thread = new Thread(()=>
                                {
                                    System.Threading.Thread.Sleep(waitTime);
                                    AppDomain.Unload(dragDropDomain);
                                    hasTimedOut = true;
                                });
 
                            thread.Start();

                            // The helper is created through the new domain by assembly and type
                            // name, and its DoDragDrop blocks until the drop completes.
                            Type execType = typeof(DoDragDropHelper);

                            DoDragDropHelper doDragDrop = dragDropDomain.CreateInstanceAndUnwrap(execType.Assembly.FullName, execType.FullName) as DoDragDropHelper;
                            doDragDrop.DoDragDrop(sender, _draggable.GetDragDropString());

                            if (hasTimedOut)
                            {
                                ExceptionHelper.Log(new Exception("Drag Drop Thread has timed out!"), "Aspen EDR", "EDRControlDragHelper::DragSource_PreviewMouseMove", false);
                            }

                            // Called only when the drag returns without throwing. Any exception
                            // skips it and is swallowed, and the method returns after the finally
                            // block runs.
                            _draggable.DragComplete();
                        }
                    }
                }
                catch
                {
                    return;
                }
                finally
                {
                    if (_draggable != null)
                    {
                        _draggable.SetEnableExcelChange(true);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Serializable wrapper that starts a WPF copy drag carrying the string, so the call can be
    /// made through the drag-drop domain.
    /// </summary>
    [Serializable]
    public class DoDragDropHelper
    {
        public void DoDragDrop(object sender, string dragDropString)
        {
            DragDrop.DoDragDrop(sender as DependencyObject, dragDropString, DragDropEffects.Copy);          
        }
    }

    /// <summary>
    /// Attaches a left-press handler when SendDescription turns true and removes it when it turns
    /// false, the same pattern as CanDrag.
    /// </summary>
    public class EDRControlSendDescriptionHelper : DependencyObject
    {
        public static readonly DependencyProperty SendDescriptionProperty =
            DependencyProperty.RegisterAttached(
                "SendDescription", typeof(bool),
                typeof(EDRControlSendDescriptionHelper),
                new PropertyMetadata(false, OnSendDescriptionChanged));

        public static void SetSendDescription(DependencyObject element, bool value)
        {
            element.SetValue(SendDescriptionProperty, value);
        }

        public static bool GetSendDescription(DependencyObject element)
        {
            return (bool)element.GetValue(SendDescriptionProperty);
        }

        private static void OnSendDescriptionChanged(DependencyObject obj,
            DependencyPropertyChangedEventArgs args)
        {
            FrameworkElement fe = obj as FrameworkElement;

            bool bOldValue = args.OldValue != null ? (bool)args.OldValue : false;
            bool bNewValue = args.NewValue != null ? (bool)args.NewValue : false;

            if (!bOldValue && bNewValue)
            {
                fe.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(Control_PreviewMouseLeftButtonDown);
            }
            if (bOldValue && !bNewValue)
            {
                fe.PreviewMouseLeftButtonDown -= new MouseButtonEventHandler(Control_PreviewMouseLeftButtonDown);
            }
        }

        private static void Control_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if ((sender as FrameworkElement).DataContext == null)
                return;

            _ = (sender as FrameworkElement).DataContext as EDRControlViewModel;
        }
    }

    /// <summary>
    /// While SendProperty is true, a left press on an element whose data context is an
    /// EDRControlViewModel passes that view model to
    /// EDRVarPropertyHelper.GeneratePropertyItemForEDRControl.
    /// </summary>
    public class EDRControlSendPropertyHelper : DependencyObject
    {
        public static readonly DependencyProperty SendPropertyProperty =
            DependencyProperty.RegisterAttached(
                "SendProperty", typeof(bool),
                typeof(EDRControlSendPropertyHelper),
                new PropertyMetadata(false, OnSendPropertyChanged));

        public static void SetSendProperty(DependencyObject element, bool value)
        {
            element.SetValue(SendPropertyProperty, value);
        }

        public static bool GetSendProperty(DependencyObject element)
        {
            return (bool)element.GetValue(SendPropertyProperty);
        }

        private static void OnSendPropertyChanged(DependencyObject obj,
            DependencyPropertyChangedEventArgs args)
        {
            FrameworkElement fe = obj as FrameworkElement;

            bool bOldValue = args.OldValue != null ? (bool)args.OldValue : false;
            bool bNewValue = args.NewValue != null ? (bool)args.NewValue : false;

            if (!bOldValue && bNewValue)
            {
                fe.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(Control_PreviewMouseLeftButtonDown);
            }
            if (bOldValue && !bNewValue)
            {
                // Removing a newly built delegate works because delegates compare equal when their
                // target and method match.
                fe.PreviewMouseLeftButtonDown -= new MouseButtonEventHandler(Control_PreviewMouseLeftButtonDown);
            }
        }

        /// <summary>
        /// Returns quietly when the data context is missing or of another type; e.Handled is never
        /// set, so the press still reaches the control.
        /// </summary>
        private static void Control_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if ((sender as FrameworkElement).DataContext == null)
                return;

            EDRControlViewModel viewData = (sender as FrameworkElement).DataContext as EDRControlViewModel;
            if (viewData == null)
                return;

            EDRVarPropertyHelper.GeneratePropertyItemForEDRControl(viewData);
        }
    }
}
