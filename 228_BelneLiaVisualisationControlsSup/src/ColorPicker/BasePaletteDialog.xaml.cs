/*
 * Supplies the shared window for palette pickers. A subclass creates its palette control and
 * passes it to SetPaletteControl, which places it in the dialog and routes its selection changes
 * and "more colours" clicks to virtual hooks. The add-to-custom and replace-custom buttons call
 * abstract methods that the subclass implements. The full picker panel's visibility is exposed as
 * a dependency property, so callers can expand the panel before the dialog is shown.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.Visualisation.Controls.Support.ColorPicker
{
	public abstract partial class BasePaletteDialog : Window
	{
		/// <summary>
		/// Stays null until SetPaletteControl runs, so ButtonSize and OnSelectionChanged check for
		/// null first.
		/// </summary>
		private BasePaletteControl _paletteControl;
		public static readonly DependencyProperty FullPickerVisibilityProperty = DependencyProperty.Register("FullPickerVisibility", typeof(Visibility), typeof(BasePaletteDialog), new PropertyMetadata(Visibility.Collapsed));

		protected abstract void OnAddToCustomClick();
		protected abstract void OnReplaceCustomClick();

		public abstract ShadedColourCollection StandardColourPalette { get; set; }

		public BasePaletteDialog()
		{
			InitializeComponent();

			// The binding is two-way. Setting FullPickerVisibility shows or hides the panel, and
			// OnMoreColoursClick making the panel visible also updates the property.
			var visBinding = new Binding("Visibility");
			visBinding.Source = spFullColourPicker;
			visBinding.Mode = BindingMode.TwoWay;

			SetBinding(FullPickerVisibilityProperty, visBinding);
		}

		private void bOK_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
		}

		private void bAddToCustom_Click(object sender, RoutedEventArgs e)
		{
			OnAddToCustomClick();
		}

		private void bReplaceCustom_Click(object sender, RoutedEventArgs e)
		{
			OnReplaceCustomClick();
		}

		/// <summary>
		/// Before a palette control is set, reads return Size.Empty and writes are silently
		/// dropped.
		/// </summary>
		public Size ButtonSize
		{
			get
			{
				if (_paletteControl == null)
				{
					return Size.Empty;
				}

				return _paletteControl.ButtonSize;
			}
			set
			{
				if (_paletteControl != null)
				{
					_paletteControl.ButtonSize = value;
				}
			}
		}

		protected BrushPickerControl BrushPickerControl
		{
			get { return cpcFullPicker; }
		}

		/// <summary>
		/// The control goes into the bPaletteControl container, and its two events are forwarded to
		/// OnSelectionChanged and OnMoreColoursClick.
		/// </summary>
		protected void SetPaletteControl(BasePaletteControl paletteControl)
		{
			bPaletteControl.Child = _paletteControl = paletteControl;

			paletteControl.SelectionChanged += paletteControl_SelectionChanged;
			paletteControl.MoreColoursClick += paletteControl_MoreColoursClick;
		}

		void paletteControl_MoreColoursClick(object sender, RoutedEventArgs e)
		{
			OnMoreColoursClick();
		}

		protected virtual void OnMoreColoursClick()
		{
			spFullColourPicker.Visibility = Visibility.Visible;
		}

		void paletteControl_SelectionChanged(object sender, EventArgs e)
		{
			OnSelectionChanged();
		}

		protected virtual void OnSelectionChanged()
		{
			// Replacing is allowed only while the selected entry belongs to the Custom category.
			bReplaceCustom.IsEnabled = _paletteControl != null && _paletteControl.SelectedCategory == PaletteCategory.Custom;
		}

		protected Visibility FullPickerVisibility
		{
			get
			{
				return (Visibility)GetValue(FullPickerVisibilityProperty);
			}
			set
			{
				SetValue(FullPickerVisibilityProperty, value);
			}
		}
	}
}
