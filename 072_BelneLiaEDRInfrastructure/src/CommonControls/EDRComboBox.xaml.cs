/*
 * A WPF combo box control that drives an inner ComboBox, cbList, from an EDRComboBoxViewModel
 * taken from its DataContext. The constructor wires drop-down, selection, mouse and key handlers.
 * Opening the drop-down shows item images when ImageHeight is positive, and any selection change
 * hides them again. A selection change also runs a one-time data check through the container app
 * and then re-selects the item whose KeyInServer matches the scalar value. F1, or a left click
 * while the application is in help mode, shows context help for the DataContext.
 */
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using System.Windows.Input;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Interaction logic for EDRComboBox.xaml
    /// </summary>
    public partial class EDRComboBox : EDRControlBase
    {
        /// <summary>
        /// Control if the change of the combobox is trigged by getting data. Used for dynamic fixed composition table. 
        /// </summary>
        private static bool _lockData = false;
        public EDRComboBox()
        {
            InitializeComponent();
            cbList.DropDownOpened += new EventHandler(cbList_DropDownOpened);
            cbList.DropDownClosed += new EventHandler(cbList_DropDownClosed);
            cbList.SelectionChanged += new SelectionChangedEventHandler(cbList_SelectionChanged);
            PreviewMouseLeftButtonDown += new MouseButtonEventHandler(EDRComboBox_PreviewMouseLeftButtonDown);
            PreviewKeyDown += new KeyEventHandler(EDRComboBox_PreviewKeyDown);
            PreviewKeyUp += new KeyEventHandler(EDRComboBox_PreviewKeyUp);
        }
        /// <summary>
        /// True between a key down and the next key up, so OnComboBoxItemIntoView can tell keyboard
        /// navigation from mouse movement.
        /// </summary>
        private bool isKeyDown = false;
        private void EDRComboBox_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            isKeyDown = false;
        }
        private void OnComboBoxItemIntoView(object sender, RequestBringIntoViewEventArgs e)
        {
            if (!isKeyDown)
            {
                // Cancels the bring-into-view request, so only keyboard navigation scrolls items
                // into view and mouse hovering does not.
                e.Handled = true;
            }
        }
        private void EDRComboBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            isKeyDown = true;
            if (e.Key == Key.F1)
            {
                e.Handled = true;
                ShowWhatsThis(DataContext);
            }
            else if (e.Key == Key.Return && cbList.IsDropDownOpen == false)
            {
                // With the drop-down closed, Return moves focus to the next control. The event is
                // not marked handled, so it still reaches the inner ComboBox.
                cbList.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
        }

        private void EDRComboBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (ApplicationData.IsInHelp)
            {
                // The click is not marked handled, so the combo box still reacts to it normally
                // after help is shown.
                ShowWhatsThis(DataContext);
            }
        }

        void cbList_DropDownOpened(object sender, EventArgs e)
        {
            EDRComboBoxViewModel viewModel = this.DataContext as EDRComboBoxViewModel;
            bool isShowImage = false;
            // With ImageHeight 0 or no view model, isShowImage stays false, so every item's image
            // is hidden.
            if (viewModel != null && viewModel.ImageHeight > 0)
            {
                isShowImage = true;
            }
            if (viewModel != null)
            {
                foreach (ImageComboBoxItem item in viewModel.SourceCollection)
                {
                    item.IsShowImage = isShowImage;
                }
            }
        }
        void cbList_DropDownClosed(object sender, EventArgs e)
        {
            EDRComboBoxViewModel viewModel = this.DataContext as EDRComboBoxViewModel;
            if (viewModel != null)
            {
                // With no selection, the highlight image name is cleared and the compare below is
                // skipped.
                if (viewModel.Selection == null)
                {
                    viewModel.HighlightItemImageName = "";
                    return;
                }
                if (viewModel.Selection.ImageName != viewModel.HighlightItemImageName)
                {
                    viewModel.HighlightItemImageName = viewModel.Selection.ImageName;
                }
            }
        }

        void cbList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            EDRComboBoxViewModel viewModel = this.DataContext as EDRComboBoxViewModel;
            if (viewModel != null)
            {
                foreach (ImageComboBoxItem item in viewModel.SourceCollection)
                {
                    // Undoes the image display turned on when the drop-down opened.
                    item.IsShowImage = false;
                }
                // This reduces to: at least one item was removed or added, meaning any real change
                // of selection.
                if (e.RemovedItems.Count != 0 || (e.RemovedItems.Count == 0 && e.AddedItems.Count > 0))
                {
                    ComboBox comboBox = sender as ComboBox;
                    int index = 0;
                    // IgnoreChange is held true for the whole block and the earlier value is put
                    // back afterwards. This includes any nested SelectionChanged caused by setting
                    // the index below.
                    bool ignoreChagne = viewModel.IgnoreChange;
                    viewModel.IgnoreChange = true;
                    // _lockData is static, so it is shared by every EDRComboBox. While one
                    // instance runs the data check, a selection change in any instance skips it.
                    if (!_lockData)
                    {
                        _lockData = true;
                        // DataChecked makes the check and the simulator-input notification run
                        // once per view model, not on every change.
                        if (!viewModel.DataChecked)
                        {
                            viewModel.ContainerApp.AsyncCheckData(false);
                            viewModel.DataChecked = true;
                            viewModel.ContainerApp.RaiseSimulatorInputChanged();
                        }
                        _lockData = false;
                    }
                    // Re-syncs the selection to the server value. Example: keys 1, 2, 3 and
                    // szValue "2" give index 1. If nothing matches, the selection is left as it
                    // is.
                    foreach (ImageComboBoxItem item in viewModel.SourceCollection)
                    {
                        if (item.KeyInServer.ToString().Equals(viewModel.ScalarData.szValue))
                        {
                            comboBox.SelectedIndex = index;
                            comboBox.SelectedItem = item;
                            break;
                        }
                        index++;
                    }
                    viewModel.IgnoreChange = ignoreChagne;
                }
            }
        }

        //control how to highlight the selection when the mouse pointer is over
        public static readonly DependencyProperty IsHighlightedItemProperty = DependencyProperty.RegisterAttached("IsHighlightedItem",
              typeof(bool), typeof(EDRComboBox), new FrameworkPropertyMetadata(
                    false, new PropertyChangedCallback(OnIsHighlightedItemChanged)));

        public static bool GetIsHighlightedItem(DependencyObject d)
        {
            return (bool)d.GetValue(IsHighlightedItemProperty);
        }

        public static void SetIsHighlightedItem(DependencyObject d, bool value)
        {
            d.SetValue(IsHighlightedItemProperty, value);
        }
        private static void OnIsHighlightedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Only a change to true on a FrameworkElement whose DataContext is an
            // ImageComboBoxItem calls Highlighted; a change to false does nothing.
            if ((bool)e.NewValue && d is FrameworkElement)
            {
                ImageComboBoxItem item = (d as FrameworkElement).DataContext as ImageComboBoxItem;
                if (item != null)
                {
                    item.Highlighted();
                }
            }
        }

        private void cbList_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Unlike the preview handler, this shows help without checking IsInHelp.
            ShowWhatsThis(DataContext);
        }

        public void SetComboBoxIndex(int index)
        {
            // Setting the index raises SelectionChanged, which goes through
            // cbList_SelectionChanged above when the index actually changes.
            cbList.SelectedIndex = index;
        }

        private void ComboBoxItemMouseDown(object sender, MouseButtonEventArgs e)
        {
            EDRComboBoxViewModel viewModel = this.DataContext as EDRComboBoxViewModel;
            if (viewModel != null)
            {
                // A mouse press on an item marks both the background and foreground status as
                // user-entered, even if the same item is picked again.
                viewModel.BackGroundStatus = ControlStatus.UserEntered;
                viewModel.ForeGroundStatus = ControlStatus.UserEntered;
            }
        }
    }
}
