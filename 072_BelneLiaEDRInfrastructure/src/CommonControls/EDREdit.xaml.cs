/*
 * Hosts a text box (tbEdit) whose binding is pushed to its source when keyboard focus is about to
 * leave or Enter is pressed, and reports edits through TextBoxValuchanged. The TextChanged flag
 * records any change since the last lost-focus pass, so the event fires at most once per pass,
 * after which any EDREditViewModel in DataContext is told through EditBoxLostFocus. F1, or a left
 * click while ApplicationData.IsInHelp, shows help for DataContext instead.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Interaction logic for EDREdit.xaml
    /// </summary>
    public partial class EDREdit : EDRControlBase
    {
        /// <summary>
        /// Set by every text change and cleared at the end of each lost-focus pass.
        /// </summary>
        private bool TextChanged;

        #region construction

        public EDREdit()
        {
            this.InitializeComponent();

            //Disable drag drop on the textbox:
            DataObject.AddCopyingHandler(tbEdit, (sender, e) => { if (e.IsDragDrop) e.CancelCommand(); });

            //Initialize fields
            TextChanged = false;

            //Setup Tab control
            Focusable = true;

            tbEdit.PreviewLostKeyboardFocus += OnPreviewLostKeyboardFocus;
            tbEdit.TextChanged += new TextChangedEventHandler(TbEdit_TextChanged);
            tbEdit.LostFocus += new RoutedEventHandler(tbEdit_LostFocus);
            this.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(EDREdit_PreviewMouseLeftButtonDown);
            this.PreviewKeyDown += new KeyEventHandler(EDREdit_PreviewKeyDown);
        }
        #endregion

        #region private operations

        private void OnPreviewLostKeyboardFocus(object sender, EventArgs e)
        {
            // Commits the typed text before focus moves, so the source is current when the
            // LostFocus handling runs.
            tbEdit.GetBindingExpression(TextBox.TextProperty).UpdateSource();
        }

        private void EDREdit_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F1)
            {
                e.Handled = true;
                this.ShowWhatsThis(this.DataContext);
            }
            // Enter commits the text, runs the lost-focus pass at once, then moves focus onward;
            // because the flag is already cleared, a LostFocus that follows does not raise
            // TextBoxValuchanged again unless the text changed in between.
            if (e.Key == Key.Return)
            {
                e.Handled = true;
                tbEdit.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                tbEdit_LostFocus(this, new RoutedEventArgs());
                tbEdit.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
        }

        private void EDREdit_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if(ApplicationData.IsInHelp)
            {
                // Marking the click handled keeps it from reaching the text box while help mode is
                // on.
                e.Handled = true;
                this.ShowWhatsThis(this.DataContext);
            }
        }

        private void tbEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (TextChanged && TextBoxValuchanged != null)
            {
                TextBoxValuchanged(this, new EventArgs());
            }
            TextChanged = false;
            var curContext = this.DataContext as EDREditViewModel;
            if (curContext != null)
            {
                curContext.EditBoxLostFocus();
            }
        }

        private void TbEdit_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextChanged = true;
        }
        #endregion

        #region public operations

        public void FocusOnMe()
        {
            this.tbEdit.Focus();
        }

        /// <summary>
        /// Runs the lost-focus pass without focus actually moving.
        /// </summary>
        public void ForceLoseFocus()
        {
            tbEdit_LostFocus(this, new RoutedEventArgs());
        }


        #endregion

        #region public events
        public event EventHandler TextBoxValuchanged;
        #endregion
    }
}
