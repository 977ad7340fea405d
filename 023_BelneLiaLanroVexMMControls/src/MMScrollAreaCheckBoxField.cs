namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A value column edited with a check box.
    /// </summary>
    public class MMScrollAreaCheckBoxField : MMScrollAreaValueField
    {
        /// <summary>The cells show a radio button instead of a check box.</summary>
        public bool DisplayAsRadioButton { get; set; }
    }
}
