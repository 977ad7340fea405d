namespace BelneLia.ASWXL.Controls
{
    /// <summary>
    /// Used for storing values in the PropertyGrid
    /// </summary>
    public delegate void ExtenderPropertyEventHandler(object sender, ExtenderPropertyEventArgs e);
}
