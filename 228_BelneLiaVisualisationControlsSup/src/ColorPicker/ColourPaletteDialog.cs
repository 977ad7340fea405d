/*
 * Shows a modal colour picker built on BasePaletteDialog, with a ColourPaletteControl as its
 * palette. The static ShowDialog overloads fall back to the shared BasePaletteControl standard
 * ranges and custom colours when none are passed. They set the current colour, and optionally a
 * default colour, make each palette button 15 by 15, and can open the full picker expanded. They
 * return the chosen colour after OK, or the passed-in colour otherwise. Choosing a palette entry
 * loads it into the full brush picker, and the custom buttons copy the brush picker's colour into
 * the custom palette.
 */
using System.Windows;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Support.ColorPicker
{
	public class ColourPaletteDialog : BasePaletteDialog
	{
		/// <summary>
		/// Created in the constructor and handed to SetPaletteControl; the palette, colour and
		/// default properties below all forward to it.
		/// </summary>
		private ColourPaletteControl cpcPalettePicker;

		public ColourPaletteDialog()
		{
			InitializeComponent();

			SetPaletteControl(cpcPalettePicker = new ColourPaletteControl());
		}

		protected override void OnSelectionChanged()
		{
			// The base call runs first so the replace button's enabled state follows the new
			// selection. The full picker is then seeded with the selected colour, so any editing
			// starts from it.
			base.OnSelectionChanged();

			BrushPickerControl.Initialise(cpcPalettePicker.SelectedColour);
		}

		protected override void OnAddToCustomClick()
		{
			// The colour comes from the full brush picker, not from the palette selection, so the
			// user's edits are what get stored.
			cpcPalettePicker.AddCustomColour(BrushPickerControl.SelectedColour, true);
		}

		protected override void OnReplaceCustomClick()
		{
			cpcPalettePicker.ReplaceCustomColour(BrushPickerControl.SelectedColour);
		}

		public override ShadedColourCollection StandardColourPalette
		{
			get { return cpcPalettePicker.StandardPalette; }
			set { cpcPalettePicker.StandardPalette = value; }
		}

		public ColourCollection CustomPaletteColours
		{
			get { return cpcPalettePicker.CustomPalette; }
			set { cpcPalettePicker.CustomPalette = value; }
		}

		public Color SelectedColour
		{
			get { return cpcPalettePicker.SelectedColour; }
		}

		public Color DefaultColour
		{
			get { return cpcPalettePicker.DefaultColour; }
			set { cpcPalettePicker.DefaultColour = value; }
		}

		public Color CurrentColour
		{
			get { return cpcPalettePicker.CurrentColour; }
			set { cpcPalettePicker.CurrentColour = value; }
		}

		/// <summary>
		/// Uses the shared standard ranges and custom colours and keeps the full picker collapsed.
		/// </summary>
		public static Color ShowDialog(DependencyObject parent, Color currentColour)
		{
			return ShowDialog(parent, BasePaletteControl.StandardColourRanges, BasePaletteControl.CustomColours, currentColour, false);
		}

		public static Color ShowDialog(DependencyObject parent, Color currentColour, bool expandFullPicker)
		{
			return ShowDialog(parent, BasePaletteControl.StandardColourRanges, BasePaletteControl.CustomColours, currentColour, expandFullPicker);
		}

		public static Color ShowDialog(DependencyObject parent,
			ShadedColourCollection standardColours, ColourCollection customColours, Color currentColour, 
			bool expandFullPicker)
		{
			var dlg = new ColourPaletteDialog();
			dlg.StandardColourPalette = standardColours;
			dlg.CustomPaletteColours = customColours;
			dlg.CurrentColour = currentColour;
			dlg.ButtonSize = new Size(15, 15);

			if (expandFullPicker)
			{
				dlg.FullPickerVisibility = Visibility.Visible;
			}

			// Any exception from finding or assigning the owner window is swallowed, so the dialog
			// still opens, just without an owner.
			try
			{
				dlg.Owner = Window.GetWindow(parent);
			}
			catch
			{
			}

			// ShowDialog returns true only when DialogResult was set to true, which the OK handler
			// does. Cancelling or closing the window returns currentColour unchanged.
			if (dlg.ShowDialog().GetValueOrDefault() && dlg.DialogResult.HasValue)
			{
				return dlg.SelectedColour;
			}

			return currentColour;
		}

		public static Color ShowDialog(DependencyObject parent, Color currentColour, Color defaultColour, bool expandFullPicker)
		{
			return ShowDialog(parent, BasePaletteControl.StandardColourRanges, BasePaletteControl.CustomColours, currentColour, defaultColour, expandFullPicker);
		}

		/// <summary>
		/// Follows the same flow as the overload without a default, but also sets DefaultColour on
		/// the palette before the current colour.
		/// </summary>
		public static Color ShowDialog(DependencyObject parent,
			ShadedColourCollection standardColours, ColourCollection customColours, Color currentColour, Color defaultColour, 
			bool expandFullPicker)
		{
			var dlg = new ColourPaletteDialog();
			dlg.StandardColourPalette = standardColours;
			dlg.CustomPaletteColours = customColours;
			dlg.DefaultColour = defaultColour;
			dlg.CurrentColour = currentColour;
			dlg.ButtonSize = new Size(15, 15);

			if (expandFullPicker)
			{
				dlg.FullPickerVisibility = Visibility.Visible;
			}

			try
			{
				dlg.Owner = Window.GetWindow(parent);
			}
			catch
			{
			}

			if (dlg.ShowDialog().GetValueOrDefault() && dlg.DialogResult.HasValue)
			{
				return dlg.SelectedColour;
			}

			return currentColour;
		}
	}
}
