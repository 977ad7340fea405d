/*
 * Tab page whose Tab key handling makes sure an option in MMOptionGroup3 is chosen. When Tab
 * leaves MMComboBox5_1, or Shift+Tab leaves MMCheckBox1 or one of the spline combo boxes under the
 * conditions below, an unset group gets its first option checked and focused. The key press is
 * then consumed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
    [System.Runtime.InteropServices.ProgId("MMCompr.MMcompr_perfcu_setup")]
    public partial class MMcompr_perfcu_setup : MMControls.MMTabPage
    {    
        public MMcompr_perfcu_setup()
        {
            // Assigned before InitializeComponent, so the type is already set while the XAML
            // loads.
            ViewModelType = typeof (MMcompr_perfcu_setup_ViewModel);
            InitializeComponent();
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            if (e.Key == Key.Tab)
            {
                var isShift = (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift;
                var setFocus = false;
                // Plain Tab from MMComboBox5_1 always qualifies; every other case needs Shift.
                if ((MMComboBox5_1.IsKeyboardFocused || MMComboBox5_1.IsKeyboardFocusWithin) && !isShift)
                {
                    setFocus = true;
                }
                else
                {
                    // Shift+Tab from MMCheckBox1 counts only when both spline combo boxes are
                    // disabled, and from cboSPline_1 only when cboSPline_0 is disabled.
                    if ((MMCheckBox1.IsKeyboardFocused || MMCheckBox1.IsKeyboardFocusWithin) && isShift &&
                        !cboSPline_1.IsMMEnabled && !cboSPline_0.IsMMEnabled)
                    {
                        setFocus = true;
                    }
                    else if ((cboSPline_1.IsKeyboardFocused || cboSPline_1.IsKeyboardFocusWithin) && isShift &&
                             !cboSPline_0.IsMMEnabled)
                    {
                        setFocus = true;
                    }
                    else if ((cboSPline_0.IsKeyboardFocused || cboSPline_0.IsKeyboardFocusWithin) && isShift)
                    {
                        setFocus = true;
                    }
                }

                if (setFocus)
                {
                    var isOptionSet = false;

                    //check if any of the option button is checked
                    foreach (var mmOptionButton in MMOptionGroup3.OptionButtons)
                    {
                        // IsChecked is a nullable bool; null is treated as not checked.
                        if (mmOptionButton.IsChecked != null)
                        {
                            if (mmOptionButton.IsChecked.Value)
                            {
                                isOptionSet = true;
                                break;
                            }
                        }
                    }

                    if (!isOptionSet) //if it is not set then we will set 1st option
                    {
                        // Assumes the group holds at least one option button.
                        var firstOptionButton = MMOptionGroup3.OptionButtons[0];
                        firstOptionButton.IsChecked = true;
                        // move focus to the checked button
                        var radioButton = firstOptionButton.Template.FindName("PART_RadioButton", firstOptionButton) as RadioButton;
                        if (radioButton != null)
                        {
                            Keyboard.Focus(radioButton);
                        }
                        // Stops the default Tab navigation. When an option was already checked,
                        // Tab moves on normally.
                        e.Handled = true;
                    }
                }
            }
        }
    }
}
