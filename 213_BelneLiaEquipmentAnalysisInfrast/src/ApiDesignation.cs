namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// The API Designations, which identifies an orifice's size and area.
    /// </summary>
    public enum ApiDesignation
    {
        /// <summary>
        /// Letter size - D - 0.110 square inches
        /// </summary>
        D,
        /// <summary>
        /// Letter size - E - 0.196 square inches
        /// </summary>
        E,
        /// <summary>
        /// Letter size - F - 0.307 square inches
        /// </summary>
        F,
        /// <summary>
        /// Letter size - G - 0.503 square inches
        /// </summary>
        G,
        /// <summary>
        /// Letter size - H - 0.785 square inches
        /// </summary>
        H,
        /// <summary>
        /// Letter size - J - 1.287 square inches
        /// </summary>
        J,
        /// <summary>
        /// Letter size - K - 1.838 square inches
        /// </summary>
        K,
        /// <summary>
        /// Letter size - L - 2.853 square inches
        /// </summary>
        L,
        /// <summary>
        /// Letter size - M - 3.600 square inches
        /// </summary>
        M,
        /// <summary>
        /// Letter size - N - 4.340 square inches
        /// </summary>
        N,
        /// <summary>
        /// Letter size - P - 6.380 square inches
        /// </summary>
        P,
        /// <summary>
        /// Letter size - Q - 11.050 square inches
        /// </summary>
        Q,
        /// <summary>
        /// Letter size - R - 16.000 square inches
        /// </summary>
        R,
        /// <summary>
        /// Letter size - T - 26.000 square inches
        /// </summary>
        T
    }
}
