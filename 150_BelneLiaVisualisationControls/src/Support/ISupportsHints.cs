namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// Provides a means for integrating hint support for a given visual control type.
    /// </summary>
    public interface ISupportsHints<TSelectedItem>
    {
        /// <summary>
        /// Raised to ask for a text hint about a selected item of type TSelectedItem.
        /// </summary>
        event GetHintEventHandler<TSelectedItem> GetHint;
    }
}
