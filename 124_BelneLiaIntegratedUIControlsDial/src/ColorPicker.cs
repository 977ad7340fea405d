namespace BelneLia.IntegratedUI.Controls.Dialogs
{
    /// <summary>
    /// The colour palette picker that ColourPickerCtrl hosts: the visualisation support picker,
    /// with OldColor shown as the current colour and SelectedColor bindable.
    /// </summary>
    public class ColorPicker : BelneLia.Visualisation.Controls.Support.ColorPicker.ColorPicker
    {
    }
}
