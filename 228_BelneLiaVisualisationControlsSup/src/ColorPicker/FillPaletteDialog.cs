/*
 * Shows a modal fill picker that mirrors the colour dialog but works with brushes. Its palette is
 * a FillPaletteControl, and the fallback palettes are the shared BasePaletteControl standard fill
 * ranges and custom fills. The title is set to "Fill picker". Choosing a palette entry loads that
 * brush into the full picker, and the custom buttons store the full picker's brush in the custom
 * fill palette. ShowDialog returns the selected fill after OK, or the passed-in fill otherwise.
 */
using System.Windows;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Support.ColorPicker
{
	public class FillPaletteDialog : BasePaletteDialog
	{
		/// <summary>
		/// Created in the constructor and handed to SetPaletteControl; every fill and palette
		/// property below forwards to it.
		/// </summary>
		private FillPaletteControl cpcPalettePicker;

		public FillPaletteDialog()
		{
			InitializeComponent();

			SetPaletteControl(cpcPalettePicker = new FillPaletteControl());
		}

		protected override void OnSelectionChanged()
		{
			// The base call updates the replace button first, then the full picker is initialised
			// from the selected brush so any editing starts from it.
			base.OnSelectionChanged();

			BrushPickerControl.Initialise(cpcPalettePicker.SelectedFill);
		}

		protected override void OnAddToCustomClick()
		{
			// Stores the full picker's current brush, not the palette selection, as a new custom
			// fill.
			cpcPalettePicker.AddCustomFill(BrushPickerControl.SelectedBrush, true);
		}

		protected override void OnReplaceCustomClick()
		{
			cpcPalettePicker.ReplaceCustomFill(BrushPickerControl.SelectedBrush);
		}

		public override ShadedColourCollection StandardColourPalette
		{
			get { return cpcPalettePicker.StandardPalette; }
			set { cpcPalettePicker.StandardPalette = value; }
		}

		public BrushCollection CustomPaletteFills
		{
			get { return cpcPalettePicker.CustomPalette; }
			set { cpcPalettePicker.CustomPalette = value; }
		}

		public Brush SelectedFill
		{
			get { return cpcPalettePicker.SelectedFill; }
		}

		public Brush DefaultFill
		{
			get { return cpcPalettePicker.DefaultFill; }
			set { cpcPalettePicker.DefaultFill = value; }
		}

		public Brush CurrentFill
		{
			get { return cpcPalettePicker.CurrentFill; }
			set { cpcPalettePicker.CurrentFill = value; }
		}

		/// <summary>
		/// Uses the shared standard fill ranges and custom fills with the full picker collapsed.
		/// </summary>
		public static Brush ShowDialog(DependencyObject parent, Brush currentFill)
		{
			return ShowDialog(parent, BasePaletteControl.StandardFillRanges, BasePaletteControl.CustomFills, currentFill, false);
		}

		public static Brush ShowDialog(DependencyObject parent, Brush currentFill, bool expandFullPicker)
		{
			return ShowDialog(parent, BasePaletteControl.StandardFillRanges, BasePaletteControl.CustomFills, currentFill, expandFullPicker);
		}

		public static Brush ShowDialog(DependencyObject parent,
			ShadedColourCollection standardColours, BrushCollection customFills, Brush currentFill,
			bool expandFullPicker)
		{
			var dlg = new FillPaletteDialog();
			dlg.Title = "Fill picker";
			dlg.StandardColourPalette = standardColours;
			dlg.CustomPaletteFills = customFills;
			dlg.CurrentFill = currentFill;
			dlg.ButtonSize = new Size(15, 15);

			if (expandFullPicker)
			{
				dlg.FullPickerVisibility = Visibility.Visible;
			}

			// Exceptions while setting the owner are ignored, so the dialog opens without an owner
			// rather than failing.
			try
			{
				dlg.Owner = Window.GetWindow(parent);
			}
			catch
			{
			}

			// A true result comes only from the OK button setting DialogResult. Any other close
			// returns currentFill as passed in, which may be null.
			if (dlg.ShowDialog().GetValueOrDefault() && dlg.DialogResult.HasValue)
			{
				return dlg.SelectedFill;
			}

			return currentFill;
		}

		public static Brush ShowDialog(DependencyObject parent, Brush currentFill, Brush defaultFill, bool expandFullPicker)
		{
			return ShowDialog(parent, BasePaletteControl.StandardFillRanges, BasePaletteControl.CustomFills, currentFill, defaultFill, expandFullPicker);
		}

		/// <summary>
		/// Same flow as the overload without a default, except that DefaultFill is assigned before
		/// CurrentFill.
		/// </summary>
		public static Brush ShowDialog(DependencyObject parent,
			ShadedColourCollection standardColours, BrushCollection customFills, Brush currentFill, Brush defaultFill, 
			bool expandFullPicker)
		{
			var dlg = new FillPaletteDialog();
			dlg.Title = "Fill picker";
			dlg.StandardColourPalette = standardColours;
			dlg.CustomPaletteFills = customFills;
			dlg.DefaultFill = defaultFill;
			dlg.CurrentFill = currentFill;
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
				return dlg.SelectedFill;
			}

			return currentFill;
		}
	}
}
