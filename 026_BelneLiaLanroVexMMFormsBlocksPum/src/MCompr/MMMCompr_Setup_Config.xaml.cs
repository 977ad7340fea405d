/*
 * A settings tab page that pairs itself with MMMCompr_Setup_Config_ViewModel and customizes Tab
 * navigation. When Tab or Shift+Tab would move focus into an enabled option group with nothing
 * checked, the code checks that group's first option, focuses its inner radio button and consumes
 * the key so focus lands there.
 */
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
	[ProgId("MMMCompr.MMMCompr_Setup_Config")]
	public partial class MMMCompr_Setup_Config : MMTabPage
	{
		public MMMCompr_Setup_Config()
		{
			ViewModelType = typeof(MMMCompr_Setup_Config_ViewModel);
			InitializeComponent();
		}

		protected override void OnPreviewKeyDown(KeyEventArgs e)
		{
			// Only Tab is intercepted; every other key goes straight to the base handler.
			if (e.Key == Key.Tab)
			{
				bool shiftKey = (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift;
				// Stays null when no rule below matches, leaving Tab to normal navigation.
				MMOptionGroup firstGroup = null;
				// Forward from the spin box targets group 1, or group 3 when group 1 is disabled.
				if ((MMSpinBox1.IsKeyboardFocused ||
					 MMSpinBox1.IsKeyboardFocusWithin) &&
					!shiftKey)
				{
					if (MMOptionGroup1.IsMMEnabled)
						firstGroup = MMOptionGroup1;
					else
					{
						if (MMOptionGroup3.IsMMEnabled)
							firstGroup = MMOptionGroup3;
					}
				}
				else if (MMOptionGroup1.IsKeyboardFocusWithin &&
						 !shiftKey)
				{
					if (MMOptionGroup3.IsMMEnabled)
						firstGroup = MMOptionGroup3;
				}
				else if (MMFrame2.IsKeyboardFocusWithin &&
						 shiftKey &&
						 !MMOptionGroup4.IsMMEnabled &&
						 !MMFrame1.IsEnabled)
				{
					if (MMOptionGroup3.IsMMEnabled)
						firstGroup = MMOptionGroup3;
					else
					{
						if (MMOptionGroup1.IsMMEnabled)
							firstGroup = MMOptionGroup1;
					}
				}
				else if (MMOptionGroup4.IsKeyboardFocusWithin &&
						 shiftKey &&
						 !MMFrame1.IsEnabled)
				{
					if (MMOptionGroup3.IsMMEnabled)
						firstGroup = MMOptionGroup3;
					else
					{
						if (MMOptionGroup1.IsMMEnabled)
							firstGroup = MMOptionGroup1;
					}
				}
				else if (MMFrame1.IsKeyboardFocusWithin &&
						 shiftKey)
				{
					if (MMOptionGroup3.IsMMEnabled)
						firstGroup = MMOptionGroup3;
					else
					{
						if (MMOptionGroup1.IsMMEnabled)
							firstGroup = MMOptionGroup1;
					}
				}
				else if (MMOptionGroup3.IsKeyboardFocusWithin &&
						 shiftKey &&
						 MMOptionGroup1.IsMMEnabled)
				{
					firstGroup = MMOptionGroup1;
				}
				// A group that already has a checked option is left alone, so Tab moves on
				// normally.
				if (firstGroup != null)
				{
					bool oneOptionIsChecked = false;
					foreach (var button in firstGroup.OptionButtons)
					{
						if (button.IsChecked != null && button.IsChecked.Value)
						{
							oneOptionIsChecked = true;
							break;
						}
					}
					if (!oneOptionIsChecked)
					{
						// Requires the group to hold at least one button.
						MMOptionButton option = firstGroup.OptionButtons[0];
						option.IsChecked = true;

						// Without a PART_RadioButton in the template, the option is still checked
						// but focus is not moved.
						var radioButton = option.Template.FindName("PART_RadioButton", option) as RadioButton;
						if (radioButton != null)
						{
							Keyboard.Focus(radioButton);
						}

						// Marking it handled stops the default focus move, so focus stays on the
						// newly checked option.
						e.Handled = true;
					}
				}
			}
			
			// Runs even when the key was handled above.
			base.OnPreviewKeyDown(e);
		}
	}
}
