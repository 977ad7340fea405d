namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// Message severity type 
    /// </summary>
    public enum CalculationMessageType
    {
        /// <summary>
        /// Something went wrong.
        /// </summary>
        Error,           
        /// <summary>
        /// Warning the user of something wrong in analysis settings.
        /// </summary>
        Warning,
        /// <summary>
        /// Semi-mandatory suggestion to enhance calculation accuracy.
        /// </summary>
        Suggestion,
        /// <summary>
        /// Just informative.
        /// </summary>
        Information
    }
}
