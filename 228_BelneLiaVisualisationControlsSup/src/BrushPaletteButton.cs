namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// The fill button of the plot properties dialog: a BrushPickerButton under the name its XAML uses.
    /// </summary>
    public class BrushPaletteButton : BrushPickerButton
    {
    }
}
