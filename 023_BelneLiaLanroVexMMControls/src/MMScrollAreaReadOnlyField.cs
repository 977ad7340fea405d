namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A column whose cells show text and cannot be edited.
    /// </summary>
    public class MMScrollAreaReadOnlyField : MMScrollAreaField
    {
    }
}
