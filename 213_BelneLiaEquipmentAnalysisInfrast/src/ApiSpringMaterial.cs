namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// Pressure relief valve's spring material list defined by API.
    /// </summary>
    public enum ApiSpringMaterial
    {
        /// <summary>
        /// Valves that will be 0° F (-18° C) for which the low temperature allo steel is normally acceptable.
        /// </summary>
        LowTemperatureAlloySteel,
        /// <summary>
        /// Valves with a target set pressure of less than 1000 psig and that will be between -20 (-29° C) ~ +425°.
        /// </summary>
        CarbonSteel,
        /// <summary>
        /// Valves that will be converying corrosive gases or will be exposed to corrosive atmosphere.
        /// </summary>
        ChromeAlloySteel,
        /// <summary>
        /// Valves that will be 425° F (218° C) for which high temperature alloy steel is normally acceptable.
        /// </summary>
        HighTemperatureAlloySteel
    }
}
