namespace BelneLia.ActivationDashboard.EdrActivation
{
    /// <summary>
    /// Activation categories
    /// </summary>
    public enum ActivationCategory
    {
        /// <summary>
        /// The category shown on the dashboard: status, risk or deviation.
        /// </summary>
        Status,
        Risk,
        Deviation
    }
}
