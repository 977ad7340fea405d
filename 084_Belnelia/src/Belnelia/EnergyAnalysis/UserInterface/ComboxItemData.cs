namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// Design for readonly combox
    /// </summary>
    public class ComboxItemData
    {
        /// <summary>
        /// Get or Set the string of Text in Combox
        /// </summary>
        public string Item { get; set; }

        /// <summary>
        /// Get or Set the double value of Item
        /// </summary>
        public double Value { get; set; }

        /// <summary>
        /// Get or Set the tool tip of the item.
        /// </summary>
        public string ToolTip { get; set; }
    }
}
