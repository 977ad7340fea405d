/*
 * Switches one edit field between a plain text box (tbEdit) and an editable combo box of
 * suggestions (cbSuggestionList), and copies tbEdit's text into the combo box's inner text box.
 * Keyboard focus on tbEdit swaps in the combo box unless an EDRPQEditListViewModel context has an
 * empty SuggestionList. Losing keyboard focus within the combo box swaps tbEdit back, unless the
 * combo box's context menu is open. Lost focus, drop-down close and Return all end in the view
 * model's EditBoxLostFocus. F1, or a left click while ApplicationData.IsInHelp is set, is handled
 * and passed to ShowWhatsThis with the DataContext.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Interaction logic for EDREditLst.xaml
    /// </summary>
    public partial class EDREditLst
    {
        public EDREditLst()
        {
            InitializeComponent();

            //Inibhit drag and drop to textbox
            DataObject.AddCopyingHandler(tbEdit, (sender, e) => { if (e.IsDragDrop) e.CancelCommand(); });
            DataObject.AddCopyingHandler(cbSuggestionList, (sender, e) => { if (e.IsDragDrop) e.CancelCommand(); });

            tbEdit.GotKeyboardFocus += editBox_GotKeyboardFocus;
            this.tbEdit.TextChanged += TbEdit_TextChanged;
            cbSuggestionList.LostFocus += tbEdit_LostFocus;
            cbSuggestionList.DropDownClosed += lst_DropDownClose;
            cbSuggestionList.IsKeyboardFocusWithinChanged += suggestionList_IsKeyboardFocusWithinChanged;
            PreviewMouseLeftButtonDown += EDREditLst_PreviewMouseLeftButtonDown;
            this.PreviewKeyDown += EDREditLst_PreviewKeyDown;
        }

        private void TbEdit_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The inner text box exists only once the combo box template is applied; before that
            // FindName gives null and nothing is copied.
            TextBox editTextbox = this.cbSuggestionList.Template.FindName("PART_EditableTextBox", this.cbSuggestionList) as TextBox;
            if (editTextbox == null) { return; }
            if (editTextbox.Text != tbEdit.Text)
            {
                // The copy happens only when the texts differ, and the caret index is saved first
                // so the typing position survives; a caret at index 3 is put back at 3.
                int caretIndex = editTextbox.CaretIndex;
                editTextbox.Text = tbEdit.Text;
                editTextbox.CaretIndex = caretIndex;
            }
        }

        private EDRPQEditListViewModel ViewModel
        {
            get { return this.DataContext as EDRPQEditListViewModel; }
        }

        private void lst_DropDownClose(object sender, EventArgs e)
        {
            // DropDownClosed supplies plain EventArgs, so the cast yields null, which
            // tbEdit_LostFocus accepts because it never reads e.
            tbEdit_LostFocus(sender, e as RoutedEventArgs);
        }

        private void EDREditLst_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F1)
            {
                e.Handled = true;
                ShowWhatsThis( this.DataContext );
            }
            else if (e.Key == Key.Return)
            {
                // The typed text is pushed to the source before EditBoxLostFocus runs, so the view
                // model sees the latest value; Return is not marked handled.
                tbEdit.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                this.tbEdit_LostFocus(this, new RoutedEventArgs());
                this.tbEdit.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
        }

        private void EDREditLst_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (ApplicationData.IsInHelp)
            {
                e.Handled = true;
                ShowWhatsThis( this.DataContext );
            }
        }

        /// <summary>
        /// event handler when focus lost
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            // The return limits each event to a single EditBoxLostFocus call; EDREditLstViewModel
            // is tried only when the context is not an EDRPQEditListViewModel.
            if (this.ViewModel != null)
            {
                this.ViewModel.EditBoxLostFocus();
                return;
            }
            var editLstList = this.DataContext as EDREditLstViewModel;
            if (editLstList != null)
            {
                editLstList.EditBoxLostFocus();
            }
        }

        private void suggestionList_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            TextBox editTextBox = this.cbSuggestionList.Template.FindName("PART_EditableTextBox", this.cbSuggestionList) as TextBox;
            if (editTextBox == null) { return; }

            //When suggestion list focus is changed, change the control to correct state
            if ((bool)e.NewValue)
            {
                // tbEdit is hidden only when focus has landed in the inner editable text box, not
                // in some other part of the combo box.
                if (editTextBox.IsKeyboardFocused && tbEdit.Visibility == Visibility.Visible)
                {
                    tbEdit.Visibility = Visibility.Hidden;
                }
            }
            if (!(bool)e.NewValue)
            {
                // While the inner text box's context menu is open, focus sits in the menu, so the
                // controls are not swapped back; a null ContextMenu also blocks the swap.
                if (editTextBox.ContextMenu != null && !editTextBox.ContextMenu.IsOpen)
                {
                    cbSuggestionList.Visibility = Visibility.Hidden;
                    tbEdit.Visibility = Visibility.Visible;
                }
            }
        }

        void editBox_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if ((ViewModel != null) && (ViewModel.SuggestionList.Count == 0))
            {
                return;
            }

            cbSuggestionList.Visibility = Visibility.Visible;
            tbEdit.Visibility = Visibility.Hidden;

            var cb = (this.cbSuggestionList.Template.FindName("PART_EditableTextBox", this.cbSuggestionList) as TextBox);
            if (cb == null) return;
            
            // This assignment gives the inner text box the non-null ContextMenu that the
            // focus-loss check in suggestionList_IsKeyboardFocusWithinChanged needs before it
            // swaps back.
            cb.ContextMenu = this.FindResource("editContextMenu") as ContextMenu;

            cb.AllowDrop = false;
            
            // Focus is passed into the combo box's text box so typing continues there while tbEdit
            // is hidden.
            cb.Focus();
        }
    }

}
