/*
 * Sets its view model type and builds the XAML page, then steers Tab and Shift+Tab focus into a
 * radio option group. On Tab from certain controls, a chain of focus and enabled checks decides
 * whether the next stop is the option group. If so, the first visible, enabled group of the two is
 * chosen. If none of its buttons is checked, the first button is checked, its inner radio button
 * takes focus, and the key is marked handled. Otherwise normal tab navigation runs.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
    /// <summary>
    /// Interaction logic for MMcompr_setup_spec.xaml
    /// </summary>
    [ProgId("MMCompr.MMcompr_setup_spec")]
    public partial class MMcompr_setup_spec : MMTabPage
    {
        public MMcompr_setup_spec()
        {
            // This is assigned before InitializeComponent, so the view model type is already set
            // while the XAML loads.
            ViewModelType = typeof(MMcompr_setup_spec_ViewModel);

            InitializeComponent();
        }

        #region Event handle of KeyDown process
        /// <summary>
        /// Capturing for Tab Key event in Tab Order
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreviewKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            if (e.Key == System.Windows.Input.Key.Tab)//Tab Key
            {
                // Shift held means Shift+Tab, which moves backward through the tab order.
                bool shiftdown = (System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) == System.Windows.Input.ModifierKeys.Shift;
                MMOptionGroup radioGroup = null;
                bool matchCondition = false;
                // Each branch matches a control whose next tab stop in that direction is the
                // option group. Disabled neighbours are skipped: Shift+Tab from MMLBUText6_7
                // matches only when MMLBUText5_6 is disabled.
                if ((this.MMComboBox1.IsKeyboardFocused || this.MMComboBox1.IsKeyboardFocusWithin) && !shiftdown)
                    matchCondition = true;
                else if ((this.MMOptionGroup4_opt1.IsKeyboardFocused || this.MMOptionGroup4_opt1.IsKeyboardFocusWithin) && !shiftdown && !this.MMComboBox1.IsMMEnabled) //If MMComboBox1 is not enabled, go on from MMOptionGroup4_opt1
                    matchCondition = true;
                else if ((this.MMLBUText7_8.IsKeyboardFocused || this.MMLBUText7_8.IsKeyboardFocusWithin) && shiftdown && !this.MMLBUText6_7.IsMMEnabled && !this.MMLBUText5_6.IsMMEnabled) //If both MMLBUText5_6 and MMLBUText6_7 are not enabled, go back from MMLBUText7_8
                    matchCondition = true;
                else if ((this.MMLBUText6_7.IsKeyboardFocused || this.MMLBUText6_7.IsKeyboardFocusWithin) && shiftdown && !this.MMLBUText5_6.IsMMEnabled)
                    matchCondition = true;
                else if ((this.MMLBUText5_6.IsKeyboardFocused || this.MMLBUText5_6.IsKeyboardFocusWithin) && shiftdown)
                    matchCondition = true;

                if (matchCondition)
                {
                    // When both groups are visible and enabled, MMOptionGroup3_0 wins.
                    if (MMOptionGroup3_0.Visibility == Visibility.Visible && this.MMOptionGroup3_0.IsMMEnabled)
                        radioGroup = this.MMOptionGroup3_0;
                    else if (MMOptionGroup3_1.Visibility == Visibility.Visible && this.MMOptionGroup3_1.IsMMEnabled)
                        radioGroup = this.MMOptionGroup3_1;
                    if (radioGroup != null)
                    {
                        bool hasAnyChecked = false;
                        foreach (var optButtonItem in radioGroup.OptionButtons)
                        {
                            // A null IsChecked counts as not checked, so a group holding only null
                            // and false buttons gets a default.
                            if (optButtonItem.IsChecked != null)
                                if ((bool)optButtonItem.IsChecked)
                                {
                                    hasAnyChecked = true;
                                    break;//jump out from loop
                                }
                        }

                        if (!hasAnyChecked)//if cannot find checked radio button, setup first one to be default and give focus first one
                        {
                            var firstRadio = radioGroup.OptionButtons[0];
                            firstRadio.IsChecked = true;
                            // The focusable element is the RadioButton named PART_RadioButton
                            // inside the option button's template. If it is not found, the button
                            // is still checked and the key still handled, but focus does not move.
                            var rb = firstRadio.Template.FindName("PART_RadioButton", firstRadio) as System.Windows.Controls.RadioButton;
                            if (rb != null)
                                System.Windows.Input.Keyboard.Focus(rb);
                            // Marking the key handled stops default Tab navigation from moving
                            // focus past the newly checked button.
                            e.Handled = true;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
