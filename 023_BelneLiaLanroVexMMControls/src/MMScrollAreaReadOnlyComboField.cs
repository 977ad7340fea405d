namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A column that shows the chosen option of a variable and cannot be edited.
    /// </summary>
    public class MMScrollAreaReadOnlyComboField : MMScrollAreaComboValueField
    {
    }
}
