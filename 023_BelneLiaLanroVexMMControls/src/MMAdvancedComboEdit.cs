namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// The combo edit of the MM forms that picks the item a form shows (component, parameter, section...).
    /// </summary>
    public class MMAdvancedComboEdit : MMComboEdit
    {
    }
}
