namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Represent a basic MM combo box control. This combo box is connect
    /// with the combo editor.
    /// </summary>
    public class MMComboBox : MMComboEdit
    {
        /// <summary>
        /// Initializes a new instance of the MMComboBox class.
        /// </summary>
        public MMComboBox()
            : base()
        {
        }
    }
}
