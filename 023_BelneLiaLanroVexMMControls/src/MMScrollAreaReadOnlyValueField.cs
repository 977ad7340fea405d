namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A value column whose cells show the variable's value and cannot be edited.
    /// </summary>
    public class MMScrollAreaReadOnlyValueField : MMScrollAreaValueField
    {
    }
}
