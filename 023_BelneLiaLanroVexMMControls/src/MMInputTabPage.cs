namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A tab page of a block's input form.
    /// </summary>
    public class MMInputTabPage : MMTabPage
    {
    }
}
