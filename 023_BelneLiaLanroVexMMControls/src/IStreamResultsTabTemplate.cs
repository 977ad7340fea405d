namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Represents template for the Stream Results Tab
    /// </summary>
    public interface IStreamResultsTabTemplate
    {
        /// <summary>
        /// Returns whether material results for a stream exist to be displayed
        /// </summary>
        bool HasMaterialResultsToDisplay { get; }
    }
}
