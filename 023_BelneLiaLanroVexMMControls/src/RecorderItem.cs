namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Holds a single value for display.
    /// </summary>
    public class RecorderItem
    {
        /// <summary>
        /// Gets or sets the display Value.
        /// </summary>
        public object DisplayValue { get; set; }
    }
}
