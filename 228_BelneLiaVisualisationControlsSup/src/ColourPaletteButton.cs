namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// The colour button of the plot properties dialog: a ColourPickerButton under the name its XAML uses.
    /// </summary>
    public class ColourPaletteButton : ColourPickerButton
    {
    }
}
