namespace BelneLia.Visualisation.Controls.Support.ColorPicker
{
    using System;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// The colour palette as a picker: the old colour is shown as the current one, and the
    /// selected colour can be bound
    /// </summary>
    public class ColorPicker : ColourPaletteControl
    {
        public static readonly DependencyProperty SelectedColorProperty =
            DependencyProperty.Register("SelectedColor", typeof(Color), typeof(ColorPicker),
                new FrameworkPropertyMetadata(Colors.Black, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedColorChanged));

        public ColorPicker()
        {
            // A pick in the palette is written back to the bound property.
            this.SelectionChanged += (sender, e) => this.SelectedColor = this.SelectedColour;
        }

        public Color OldColor
        {
            get { return this.CurrentColour; }
            set { this.CurrentColour = value; }
        }

        public Color SelectedColor
        {
            get { return (Color)GetValue(SelectedColorProperty); }
            set { SetValue(SelectedColorProperty, value); }
        }

        private static void OnSelectedColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ColorPicker)d).SetSelectedColour((Color)e.NewValue);
        }
    }
}
