/*
 * Provides the code-behind for a WPF tab page that sets its view-model type before the XAML loads,
 * and that drives keyboard focus between option groups and edit controls. Clicking an option
 * button in group 3 or group 4 moves focus onward from the matching edit control. The preview key
 * handler catches Tab in a few places: forward from group 1, and Shift+Tab from certain edits. In
 * those places, if the first visible, enabled group (3, then 4) has no checked button, it checks
 * that group's first button and focuses it. It then consumes the key so the default traversal does
 * not run.
 */
#pragma warning disable CA1416

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump
{
	/// <summary>Interaction logic for MMPump_Setup_Specif.xaml</summary>
	[System.Runtime.InteropServices.ProgIdAttribute("MMPump.MMPump_Setup_Specif")]
	public partial class MMPump_Setup_Specif : MMTabPage
	{
		#region Public Constructors

		public MMPump_Setup_Specif()
		{
			// Assigned before InitializeComponent, so the view-model type is already set while the
			// XAML content is built.
			this.ViewModelType = typeof(MMPump_Setup_Specif_ViewModel);
			InitializeComponent();
		}

		protected override void OnInitialized(EventArgs e)
		{
			base.OnInitialized(e);
		}

		private void MMOptionGroup3_opt0_Click(object sender, RoutedEventArgs e)
		{
			SetFocus(this.MMLBUText1);
		}

		private void MMOptionGroup3_opt1_Click(object sender, RoutedEventArgs e)
		{
			SetFocus(this.MMLBUText2);
		}

		private void MMOptionGroup3_opt2_Click(object sender, RoutedEventArgs e)
		{
			SetFocus(this.MMLBUText3);
		}

		private void MMOptionGroup3_opt3_Click(object sender, RoutedEventArgs e)
		{
			SetFocus(this.MMLBUText4);
		}

		private void MMOptionGroup4_opt0_Click(object sender, RoutedEventArgs e)
		{
			SetFocus(this.MMLBUText13);
		}

		private void MMOptionGroup4_opt1_Click(object sender, RoutedEventArgs e)
		{
			SetFocus(this.MMLBUText14);
		}

		private void MMOptionGroup4_opt2_Click(object sender, RoutedEventArgs e)
		{
			SetFocus(this.MMLBUText15);
		}

		private void MMOptionGroup4_opt3_Click(object sender, RoutedEventArgs e)
		{
			SetFocus(this.MMLBUText16);
		}

		/// <summary>
		/// Focus does not land on the edit itself but on the element to its right; clicking option
		/// 1 of group 4, for example, moves focus onward from MMLBUText14.
		/// </summary>
		private static void SetFocus(MMVariableEdit edit)
		{
			edit.MoveFocus(new TraversalRequest(FocusNavigationDirection.Right));
		}

		protected override void OnPreviewKeyDown(KeyEventArgs e)
		{
			// The base handling runs first, and the Tab logic below only adds to it.
			base.OnPreviewKeyDown(e);

			// Make sure that an option button is selected to continue the tabbing.
			if (e.Key == Key.Tab)
			{
				// The Shift bit is masked out of the modifiers, so Shift combined with other
				// modifiers still counts as a backward tab.
				bool shift = (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift;

				MMOptionGroup group = null;

				bool isNoneControlVisibile = false;

				// tab before any visibile (shift+t) controls
				if (MMOptionGroup1.IsKeyboardFocusWithin && !shift)
				{
					isNoneControlVisibile = true;
				}
				else if ((this.MMLBUText7.IsKeyboardFocused || this.MMLBUText7.IsKeyboardFocusWithin) && shift
					&& (!MMLBUText6.IsMMEnabled && !MMLBUText5.IsMMEnabled))
				{
					isNoneControlVisibile = true;
				}
				else if (MMLBUText5.Visibility == Visibility.Visible && (MMLBUText5.IsKeyboardFocused || MMLBUText5.IsKeyboardFocusWithin) && shift)
				{
					isNoneControlVisibile = true;
				}
				else if (MMLBUText6.Visibility == Visibility.Visible && (MMLBUText6.IsKeyboardFocused || MMLBUText6.IsKeyboardFocusWithin) && shift)
				{
					isNoneControlVisibile = true;
				}

				if (isNoneControlVisibile)
				{
					// Group 3 takes priority over group 4; if neither is visible and enabled,
					// group stays null and Tab proceeds normally.
					if (MMOptionGroup3.Visibility == Visibility.Visible && MMOptionGroup3.IsMMEnabled)
					{
						group = MMOptionGroup3;
					}
					else if (MMOptionGroup4.Visibility == Visibility.Visible && MMOptionGroup4.IsMMEnabled)
					{
						group = MMOptionGroup4;
					}

					if (group != null)
					{
						bool buttonSelected = false;
						foreach (MMOptionButton button in group.OptionButtons)
						{
							// A null IsChecked is treated the same as unchecked.
							if (button.IsChecked.HasValue)
							{
								if (button.IsChecked.Value)
								{
									buttonSelected = true;
									break;
								}
							}
						}

						if (!buttonSelected)
						{
							MMOptionButton button = group.OptionButtons[0];//select the first option button.

							button.IsChecked = true;

							// The focus target is the radio button named PART_RadioButton inside
							// the option button's template; if none is found, the button is still
							// checked but focus is not moved.
							RadioButton rb = (button).Template.FindName("PART_RadioButton", button) as RadioButton;

							if (rb != null)
							{

								Keyboard.Focus(rb);
							}

							// The key is consumed only when a button was newly checked; if one was
							// already selected, default Tab traversal continues.
							e.Handled = true;
						}

					}
				}
			}

		}

		#endregion Public Constructors
	}
}
