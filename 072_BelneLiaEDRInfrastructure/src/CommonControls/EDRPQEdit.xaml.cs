/*
 * Ties a single edit box to an EDRPQEditViewModel: losing focus or releasing Return calls
 * EditBoxLostFocus, and Return also moves focus to the next control. F1, or a left click while
 * ApplicationData.IsInHelp is set, is marked handled and sent to ShowWhatsThis instead. Any other
 * DataContext type makes the view model calls no-ops.
 */
using System.Windows;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Interaction logic for EDRPQEdit.xaml
    /// </summary>
    public partial class EDRPQEdit
    {
        public EDRPQEdit()
        {
            InitializeComponent();
            //Inibhit drag and drop to textbox
            DataObject.AddCopyingHandler(editBox, (sender, e) => { if (e.IsDragDrop) e.CancelCommand(); });

            editBox.LostFocus += editBox_LostFocus;
            PreviewMouseLeftButtonDown += EDRPQEdit_PreviewMouseLeftButtonDown;
            this.PreviewKeyDown += EDRPQEdit_PreviewKeyDown;
            this.PreviewKeyUp += new KeyEventHandler(EDRPQEdit_PreviewKeyUp);
        }

        private void EDRPQEdit_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F1)
            {
                e.Handled = true;
                ShowWhatsThis(this.DataContext);
            }
        }

        /// <summary>
        /// This runs on key up, so the Return key down has already reached the edit box.
        /// </summary>
        void EDRPQEdit_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                EDRPQEditViewModel viewModel = this.DataContext as EDRPQEditViewModel;
                if (viewModel != null)
                {
                    viewModel.EditBoxLostFocus();
                }

                // Moving focus away raises editBox's LostFocus, so editBox_LostFocus calls
                // EditBoxLostFocus a second time for the same Return.
                editBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
        }

        private void EDRPQEdit_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (ApplicationData.IsInHelp)
            {
                e.Handled = true;
                ShowWhatsThis(this.DataContext);
            }
        }

        /// <summary>
        /// event handler when focus lost
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void editBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // A null DataContext or one of another type makes this handler do nothing.
            EDRPQEditViewModel viewModel = this.DataContext as EDRPQEditViewModel;
            if (viewModel != null)
            {
                viewModel.EditBoxLostFocus();
            }
        }
    }
}
