using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Interaction logic for EDRCheckBox.xaml
    /// </summary>
    public partial class EDRCheckBox : EDRControlBase
    {
        /// <summary>
        /// Initializes a new instance of the EDRCheckBox class.
        /// </summary>
        public EDRCheckBox()
        {
            InitializeComponent();

            // Preview handlers run before the inner CheckBox sees the input, so marking it handled
            // here stops the normal toggle.
            this.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(EDRCheckBox_PreviewMouseLeftButtonDown);
            this.PreviewKeyDown += new KeyEventHandler(EDRCheckBox_PreviewKeyDown);
        }

        /// <summary>
        /// Handles the PreviewKeyDown event of the EDRCheckBox
        /// </summary>
        private void EDRCheckBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F1)
            {
                e.Handled = true;
                ShowWhatsThis(this.DataContext);
            }
            else if (e.Key == Key.Return)
            {
                //Toggle selection on press ENTER key while this checkbox has the focus
                if (checkBox.IsChecked.HasValue)
                {
                    checkBox.IsChecked = !checkBox.IsChecked;
                }
                // Enter is not marked handled, so it keeps routing after focus moves.
                checkBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
        }

        /// <summary>
        /// Handles the PreviewMouseLeftButtonDown event of the EDRCheckBox
        /// </summary>
        private void EDRCheckBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // In help mode a click shows help instead of toggling.
            if (ApplicationData.IsInHelp)
            {
                e.Handled = true;
                ShowWhatsThis(this.DataContext);
            }
        }
    }
}
