/*
 * Handles keyboard and help input for a material field made of a text box and a combo box
 * (cbList). Enter or Tab in either control moves focus on; the text box first pushes its text to
 * the binding source. cbList accepts typing only while its drop-down is open and becomes read-only
 * again when it loses keyboard focus. Text that parses above 99999 is reset from the view model's
 * ScalarData. F1, or a left click while ApplicationData.IsInHelp is set, goes to ShowWhatsThis.
 */
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Interaction logic for EDRMaterial.xaml
    /// </summary>
    public partial class EDRMaterial
    {
        public EDRMaterial()
        {
            InitializeComponent();
            PreviewMouseLeftButtonDown += EDRMaterial_PreviewMouseLeftButtonDown;
            this.PreviewKeyDown += EDRMaterial_PreviewKeyDown;
            this.textBox.PreviewKeyDown += textBox_PreviewKeyDown;
            this.cbList.PreviewKeyDown += cbList_PreviewKeyDown;
            this.cbList.LostKeyboardFocus += cbList_LostKeyboardFocus;
        }

        private void cbList_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Undoes the unlock that cbList_PreviewKeyDown makes while the drop-down is open.
            this.cbList.IsReadOnly = true;
        }

        private void cbList_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                // Enter and Tab are not marked handled, so the combo box still receives them after
                // focus has moved.
                this.cbList.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
            else
            {
                // While the drop-down is closed, every key except Enter and Tab is swallowed, so
                // the closed combo box ignores typing and arrow keys.
                if (!this.cbList.IsDropDownOpen)
                {
                    e.Handled = true;
                }
                else
                {
                    this.cbList.IsReadOnly = false;
                }
            }
            
        }

        private void textBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                this.textBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                this.textBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
        }

        private void EDRMaterial_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F1)
            {
                e.Handled = true;
                ShowWhatsThis(this.DataContext);
            }
        }

        private void EDRMaterial_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (ApplicationData.IsInHelp)
            {
                e.Handled = true;
                ShowWhatsThis(this.DataContext);
            }
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only main-row digits D0 to D9 and keypad digits pass; every other key, including
            // Back and Delete, is marked handled.
            if (e.Key >= Key.D0 && e.Key <= Key.D9 || e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void textBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            EDRMaterialViewModel vm = this.DataContext as EDRMaterialViewModel;
            if (vm == null)
            {
                return;
            }

            //Keep the value in range
            int i=0;
            // Text that fails TryParse, such as an empty string or a number beyond int range, is
            // left as it is; 100000 is replaced by vm.ScalarData.szValue, while 99999 stays.
            if (int.TryParse(textBox.Text, out i))
            {
                if (i > 99999)
                {
                    textBox.Text = vm.ScalarData.szValue;
                }
            }
        }

    }
}
