namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    using BelneLia.EDR.Infrastructure.Interfaces;
    using System;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Threading;
    
    /// <summary>
    /// When Focus becomes true, focus is moved into the editing control. A combo box also gets
    /// type-ahead completion and commits its edit when a chosen item's drop-down closes.
    /// </summary>
    public class AttachedCellEditingFocus
    {
        /// <summary>
        /// The focus property
        /// </summary>
        public static readonly DependencyProperty FocusProperty =
                DependencyProperty.RegisterAttached("Focus", typeof(bool), typeof(AttachedCellEditingFocus),
                new PropertyMetadata(false, OnFocusChanged));

        /// <summary>
        /// Gets the focus.
        /// </summary>
        /// <param name="d">The d.</param>
        /// <returns></returns>
        public static bool GetFocus(DependencyObject d)
        {
            return (bool)d.GetValue(FocusProperty);
        }

        /// <summary>
        /// Sets the focus.
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="value">if set to <c>true</c> [value].</param>
        public static void SetFocus(DependencyObject d, bool value)
        {
            d.SetValue(FocusProperty, value);
        }



        /// <summary>
        /// Called when [focus changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private static void OnFocusChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Handlers are only added on a change to true; going back to false does not remove
            // them.
            if ((bool)e.NewValue == true)
            {
                ComboBox comboBox = sender as ComboBox;
                if (comboBox != null)
                {
                    // A disabled combo is skipped, so it gets no completion or commit handlers.
                    if (!comboBox.IsEnabled)
                    {
                        return;
                    }

                    // The combo is not focused here; cbox_Loaded focuses its edit box once the
                    // template exists.
                    comboBox.Loaded += new RoutedEventHandler(cbox_Loaded);
                    comboBox.Unloaded += new RoutedEventHandler(cbox_Unloaded);
                    return;
                }

                ((UIElement)sender).Focus();
                TextBox box = sender as TextBox;
                if (box != null)
                {
                    box.Loaded += new RoutedEventHandler(box_Loaded);
                    box.Unloaded += new RoutedEventHandler(box_Unloaded);
                }
            }
        }

        /// <summary>
        /// Handles the Loaded event of the cbox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private static void cbox_Loaded(object sender, RoutedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            comboBox.MouseDoubleClick += new MouseButtonEventHandler(cbox_MouseDoubleClick);
            comboBox.SelectionChanged += new SelectionChangedEventHandler(cbox_SelectionChanged);
            comboBox.KeyDown += new KeyEventHandler(cbox_KeyDown);

            string value = comboBox.Text;
            // With text already in the combo, the first item that starts with it, ignoring case,
            // becomes the completion. For example, "k" with items "kPa", "kg" gives "kPa".
            if (!string.IsNullOrEmpty(value))
            {
                bool isMatch = false;

                // Every item in ItemsSource must be a string, or this cast fails.
                foreach (string itemValue in comboBox.ItemsSource)
                {
                    if (itemValue.StartsWith(value, StringComparison.OrdinalIgnoreCase))
                    {
                        value = itemValue;
                        isMatch = true;
                        break;
                    }
                }

                // The drop-down is closed only when the text was changed by completion.
                if (value != comboBox.Text)
                {
                    comboBox.IsDropDownOpen = false;
                }

                TextBox textBox = comboBox.Template.FindName("PART_EditableTextBox", comboBox) as TextBox;
                if (textBox != null)
                {
                    //AimTPTE00670216 Make readOnly Caret visible while selecting it using keyboard
                    textBox.IsReadOnly = true;
                    textBox.IsReadOnlyCaretVisible = true;
                    textBox.Focus();
                    if (isMatch)
                    {
                        textBox.Text = value;
                        // Selection starts at 1, so the first character stays unselected and the
                        // rest can be replaced as the user types.
                        textBox.Select(1, value.Length);
                    }
                    else
                    {
                        textBox.CaretIndex = textBox.Text.Length;
                    }
                }
            }

            // Handlers are added once, when the combo first loads, so they are not added again on
            // a later load.
            comboBox.Loaded -= new RoutedEventHandler(cbox_Loaded);
        }

        /// <summary>
        /// Handles the keydown on more chars
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private static void cbox_KeyDown(object sender, KeyEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            // Keys that do not map to a character give an empty string and leave the text alone.
            string keyChar = EDRDataGridHelper.KeyToString(e.Key);
            if (!string.IsNullOrEmpty(keyChar))
            {
                keyChar = EDRDataGridHelper.GetValueFromCollection(comboBox.ItemsSource as ObservableCollection<string>, comboBox.Text, keyChar);
                comboBox.Text = keyChar;
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the cbox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private static void cbox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var cbox = (sender as ComboBox);
            // Only a choice made while the list is open commits the edit. The close handler is
            // added again each time this happens.
            if (cbox.IsDropDownOpen)
            {
                cbox.DropDownClosed += new EventHandler(cbox_DropDownClosed);
            }
        }

        /// <summary>
        /// Handles the DropDownClosed event of the cbox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private static void cbox_DropDownClosed(object sender, EventArgs e)
        {
            ComboBox cbox = sender as ComboBox;
            if (cbox != null)
            {
                ContentPresenter parentPresenter = cbox.TemplatedParent as ContentPresenter;
                if (parentPresenter != null)
                {
                    System.Windows.Controls.DataGridCell parentCell = parentPresenter.Parent as System.Windows.Controls.DataGridCell;
                    if (parentCell != null)
                    {
                        // The owning DataGrid is expected in the cell's Tag; without it nothing is
                        // committed.
                        System.Windows.Controls.DataGrid dataGrid = parentCell.Tag as System.Windows.Controls.DataGrid;

                        if (dataGrid != null)
                        {
                            dataGrid.CommitEdit();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Handles the MouseDoubleClick event of the cbox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private static void cbox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var cbo = sender as ComboBox;
            TextBox textBox = cbo.Template.FindName("PART_EditableTextBox", cbo) as TextBox;
            if (textBox != null)
            {
                textBox.SelectAll();
            }
        }

        /// <summary>
        /// Handles the Unloaded event of the cbox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private static void cbox_Unloaded(object sender, RoutedEventArgs e)
        {
            (sender as ComboBox).MouseDoubleClick -= new MouseButtonEventHandler(cbox_MouseDoubleClick);
            (sender as ComboBox).SelectionChanged -= new SelectionChangedEventHandler(cbox_SelectionChanged);
            (sender as ComboBox).DropDownClosed -= new EventHandler(cbox_DropDownClosed);
            (sender as ComboBox).KeyDown -= new KeyEventHandler(cbox_KeyDown);
            (sender as ComboBox).Loaded -= new RoutedEventHandler(cbox_Loaded);
            (sender as ComboBox).Unloaded -= new RoutedEventHandler(cbox_Unloaded);
        }


        /// <summary>
        /// Handles the Loaded event of the box control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private static void box_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).MouseDoubleClick += new MouseButtonEventHandler(box_MouseDoubleClick);
            (sender as TextBox).CaretIndex = (sender as TextBox).Text.Length;

            TextBox tb = sender as TextBox;
            // A drag that starts from the text box is stopped, so its text cannot be dragged away.
            System.Windows.DataObject.AddCopyingHandler(sender as TextBox, (senderForCopyHandler, eForCopyHandler) =>
            {
                if (eForCopyHandler.IsDragDrop)
                {
                    eForCopyHandler.CancelCommand();
                }
            });

            tb.Loaded -= new RoutedEventHandler(box_Loaded);
        }

        /// <summary>
        /// Handles the MouseDoubleClick event of the box control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private static void box_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        /// <summary>
        /// Handles the Unloaded event of the box control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private static void box_Unloaded(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).MouseDoubleClick -= new MouseButtonEventHandler(box_MouseDoubleClick);
            (sender as TextBox).Loaded -= new RoutedEventHandler(box_Loaded);
            TextBox tb = sender as TextBox;
            // This is a new lambda, so it is not the one added in box_Loaded, and that copying
            // handler stays in place.
            System.Windows.DataObject.RemoveCopyingHandler(sender as TextBox, (senderForCopyHandler, eForCopyHandler) =>
            {
                if (eForCopyHandler.IsDragDrop)
                {
                    eForCopyHandler.CancelCommand();
                }
            });

            tb.Unloaded -= new RoutedEventHandler(box_Unloaded);
        }
    }

    /// <summary>
    /// For a toggle button, this clears its check and puts the cell that holds it into edit mode.
    /// For a text box, it selects all text when loaded and stops listening when unloaded.
    /// </summary>
    public class AttachedMaterialIDFocus
    {
        /// <summary>
        /// The focus property
        /// </summary>
        public static readonly DependencyProperty FocusProperty =
                DependencyProperty.RegisterAttached("Focus", typeof(bool), typeof(AttachedMaterialIDFocus)
                , new PropertyMetadata(false, OnFocusChanged));

        /// <summary>
        /// Gets the focus.
        /// </summary>
        /// <param name="d">The d.</param>
        /// <returns></returns>
        public static bool GetFocus(DependencyObject d)
        {
            return (bool)d.GetValue(FocusProperty);
        }

        /// <summary>
        /// Sets the focus.
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="value">if set to <c>true</c> [value].</param>
        public static void SetFocus(DependencyObject d, bool value)
        {
            d.SetValue(FocusProperty, value);
        }

        /// <summary>
        /// Called when [focus changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private static void OnFocusChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ToggleButton button = sender as ToggleButton;

            if (button != null)
            {
                button.IsChecked = false;

                TextBlock content = button.Content as TextBlock;

                if (content != null)
                {
                    content.Unloaded += new RoutedEventHandler(content_Unloaded);


                    // This assumes the button sits in a ContentPresenter whose parent is a
                    // DataGridCell. Any other parent causes a null reference here.
                    if (sender is FrameworkElement)
                    {
                        ContentPresenter parent = (sender as FrameworkElement).TemplatedParent as ContentPresenter;
                        if (parent != null && parent.Parent != null)
                        {
                            (parent.Parent as DataGridCell).IsEditing = true;
                        }
                    }                    
                }
            }
            else
            {
                TextBox text = sender as TextBox;

                if (text != null)
                {
                    text.Loaded += new RoutedEventHandler(text_Loaded);
                    text.Unloaded += new RoutedEventHandler(text_Unloaded);
                }
            }
        }

        /// <summary>
        /// Handles the Unloaded event of the content control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private static void content_Unloaded(object sender, RoutedEventArgs e)
        {
            TextBlock content = sender as TextBlock;
            if (content != null)
            {
                content.Unloaded -= new RoutedEventHandler(content_Unloaded);
            }
        }

        /// <summary>
        /// Handles the Unloaded event of the text control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private static void text_Unloaded(object sender, RoutedEventArgs e)
        {
            TextBox text = sender as TextBox;

            if (text != null)
            {
                text.Loaded -= new RoutedEventHandler(text_Loaded);
                // This removes content_Unloaded, not text_Unloaded, and text_LostKeyboardFocus is
                // never added here, so these removals have no effect.
                text.Unloaded -= new RoutedEventHandler(content_Unloaded);
                text.LostKeyboardFocus -= new KeyboardFocusChangedEventHandler(text_LostKeyboardFocus);
            }
        }

        /// <summary>
        /// Handles the LostKeyboardFocus event of the text control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.KeyboardFocusChangedEventArgs"/> instance containing the event data.</param>
        private static void text_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            TextBox text = sender as TextBox;
            if (text != null)
            {
                ContentPresenter parentPresenter = text.TemplatedParent as ContentPresenter;
                if (parentPresenter != null)
                {
                    System.Windows.Controls.DataGridCell parentCell = parentPresenter.Parent as System.Windows.Controls.DataGridCell;
                    if (parentCell != null)
                    {
                        System.Windows.Controls.DataGrid dataGrid = parentCell.Tag as System.Windows.Controls.DataGrid;

                        if (dataGrid != null)
                        {
                            dataGrid.CommitEdit();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Loaded event of the text control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private static void text_Loaded(object sender, RoutedEventArgs e)
        {
            TextBox text = sender as TextBox;

            text.Focus();
            text.SelectAll();

            text.Loaded -= new RoutedEventHandler(text_Loaded);
        }
    }

    /// <summary>
    /// A toggle button inside a cell's ContentPresenter puts that cell into edit mode whenever
    /// Focus changes, whether it becomes true or false.
    /// </summary>
    public class AttachedDropDownFocus
    {
        /// <summary>
        /// The focus property
        /// </summary>
        public static readonly DependencyProperty FocusProperty =
                DependencyProperty.RegisterAttached("Focus", typeof(bool), typeof(AttachedDropDownFocus)
                , new PropertyMetadata(false, OnFocusChanged));

        /// <summary>
        /// Gets the focus.
        /// </summary>
        /// <param name="d">The d.</param>
        /// <returns></returns>
        public static bool GetFocus(DependencyObject d)
        {
            return (bool)d.GetValue(FocusProperty);
        }

        /// <summary>
        /// Sets the focus.
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="value">if set to <c>true</c> [value].</param>
        public static void SetFocus(DependencyObject d, bool value)
        {
            d.SetValue(FocusProperty, value);
        }

        /// <summary>
        /// Called when [focus changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private static void OnFocusChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ToggleButton button = sender as ToggleButton;

            if (button != null)
            {
                ContentPresenter parent = button.TemplatedParent as ContentPresenter;
                if (parent != null)
                {
                    (parent.Parent as DataGridCell).IsEditing = true;
                }
            }
        }
    }
}
