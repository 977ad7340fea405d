/*
 * A WPF user control that hosts the variable definition form. It checks the add-in and node
 * arguments and passes them, with the cell name, to a view model that becomes its data context.
 * Focus changes are routed to that view model: keyboard focus sends the focused control's name to
 * UpdatePrompts, and each combo item's GotFocus handler sends its upper-cased text to a prompt
 * updater. On load, focus moves to the variable type combo. On unload, the view model is told to
 * report the name change. Typing in the cell name box is limited to letters, digits, parentheses
 * and commas, and the first character must be a letter.
 */
using BelneLia.LanroVex.Happ;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.LanroVex.ExcelVarDefWizard
{
    /// <summary>
    /// Interaction logic for VariableDefinitionWindow.xaml
    /// </summary>
    public partial class VariableDefinitionWindow : UserControl
    {
        public VariableDefinitionWindowViewModel ViewModel { get; }

        /// <summary>
        /// ctor.  Create instance of VariableDefinitionWindow.
        /// </summary>
        /// <param name="addInHandle">The parent Add-in object.</param>
        /// <param name="mainNode">The selected node containing the BKPFS or SBKPFS group under the Data Browser Excel node</param>
        /// <param name="cellName">The Excel Add-in cell name, which is the Name property of the Excel node in the Data Browser. Example: header(3) for the Header Information block</param>
        public VariableDefinitionWindow(object addInHandle, IHNode mainNode, string cellName)
        {
            // Both checks run before InitializeComponent, so a null argument throws before any UI
            // or view model is built; cellName is passed on without a check.
            if (addInHandle == null)
            {
                throw new ArgumentNullException("addInHandle");
            }

            if (mainNode == null)
            {
                throw new ArgumentNullException("mainNode");
            }

            InitializeComponent();
            // ViewModel is get-only, so it is set once here, and this same instance serves every
            // binding through DataContext.
            ViewModel = new VariableDefinitionWindowViewModel(addInHandle, mainNode, cellName);
            DataContext = ViewModel;
            Loaded += VariableDefinitionWindow_Loaded;
            GotKeyboardFocus += VariableDefinitionWindow_GotKeyboardFocus;
            Unloaded += VariableDefinitionWindow_Unloaded;
        }

        private void VariableDefinitionWindow_Unloaded(object sender, RoutedEventArgs e)
        {
            // Unloaded fires when the control leaves the visual tree, so the name is reported as
            // the wizard goes away.
            ViewModel.NotifyNameChanged();
        }

        private void VariableDefinitionWindow_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Only focus targets that are Controls supply a Name; focus moving to any other
            // element leaves the prompts unchanged.
            if (e.NewFocus is Control control)
            {
                ViewModel.UpdatePrompts(control.Name);
            }
        }

        private void VariableDefinitionWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Focus is set in Loaded because an element cannot take focus before it is part of a
            // loaded visual tree.
            cboVarType.Focus();
        }

        /// <summary>
        /// IsClosed
        /// </summary>
        public bool IsClosed { get; private set; }

        #region Event handlers for text boxes to filter specific text

        private void txtCellName_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // A caret or selection at index 0 means the typed text becomes the first character, so
            // typing "3" into an empty box is rejected while "h" is accepted.
            if (txtCellName.SelectionStart == 0)
            {
                // This is the first character in the text box.  It must be a letter.
                if (!char.IsLetter(e.Text[0]))
                {
                    e.Handled = true;
                    return;
                }
            }

            foreach (var c in e.Text.ToCharArray())
            {
                // One disallowed character blocks the whole input: "header(3)" passes character by
                // character, but "a-b" loses the "-".
                if (!char.IsLetter(c) && !char.IsNumber(c) && c != '(' && c != ')' && c != ',')
                {
                    e.Handled = true;
                }
            }
        }
        #endregion



        private void cboVarType_GotFocus(object sender, RoutedEventArgs e)
        {
            // The item's Content is cast to VarType, and its upper-cased MCase chooses which
            // prompts are shown.
            var item = (sender as ComboBoxItem).Content as VarType;
            ViewModel.UpdateVarTypeComboPrompts(item.MCase.ToUpper());
        }

        private void comboStep1_GotFocus(object sender, RoutedEventArgs e)
        {
            var item = sender as ComboBoxItem;
            // Step indexes are zero-based: comboStepN passes N-1, so Step1 passes 0 and Step8
            // passes 7.
            ViewModel.UpdateStepComboPrompts(0, item.Content.ToString().ToUpper());
        }

        private void comboStep2_GotFocus(object sender, RoutedEventArgs e)
        {
            var item = sender as ComboBoxItem;
            ViewModel.UpdateStepComboPrompts(1, item.Content.ToString().ToUpper());
        }

        private void comboStep3_GotFocus(object sender, RoutedEventArgs e)
        {
            var item = sender as ComboBoxItem;
            ViewModel.UpdateStepComboPrompts(2, item.Content.ToString().ToUpper());
        }

        private void comboStep4_GotFocus(object sender, RoutedEventArgs e)
        {
            var item = sender as ComboBoxItem;
            ViewModel.UpdateStepComboPrompts(3, item.Content.ToString().ToUpper());
        }

        private void comboStep5_GotFocus(object sender, RoutedEventArgs e)
        {
            var item = sender as ComboBoxItem;
            ViewModel.UpdateStepComboPrompts(4, item.Content.ToString().ToUpper());
        }

        private void comboStep6_GotFocus(object sender, RoutedEventArgs e)
        {
            var item = sender as ComboBoxItem;
            ViewModel.UpdateStepComboPrompts(5, item.Content.ToString().ToUpper());
        }

        private void comboStep7_GotFocus(object sender, RoutedEventArgs e)
        {
            var item = sender as ComboBoxItem;
            ViewModel.UpdateStepComboPrompts(6, item.Content.ToString().ToUpper());
        }

        private void comboStep8_GotFocus(object sender, RoutedEventArgs e)
        {
            var item = sender as ComboBoxItem;
            ViewModel.UpdateStepComboPrompts(7, item.Content.ToString().ToUpper());
        }
    }
}
