namespace BelneLia.LanroVex.Infrastructure
{
    /// <summary>
    /// Navigation group key strings used in MM when registering <see cref="MMNavigationGroupBase"/> implementations.
    /// </summary>
    public static class NavigationGroupKeys
    {
        #region Static Fields

        /// <summary>
        /// AllData Group Item Key
        /// </summary>
        public static readonly string AllDataGroup = "All Data";

        /// <summary>
        /// The energy analysis group key
        /// </summary>
        public static readonly string EnergyAnalysisGroup = "Energy Analysis";

        /// <summary>
        /// The properties group key.
        /// </summary>
        public static readonly string PropertiesGroup = "Properties";

        /// <summary>
        /// The PSV plus group key
        /// </summary>
        public static readonly string PSVPlusGroup = "PSVPlus";

        /// <summary>
        /// The simulation group key.
        /// </summary>
        public static readonly string SimulationGroup = "Simulation";

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Converts the problem mode to it's MM navigator group key equivalent.
        /// </summary>
        /// <param name="mode">The mode.</param>
        /// <returns></returns>
        public static string ConvertToNavigatorGroupKey(ProblemModes mode)
        {
            // Problem modes without a navigator group map to null.
            switch (mode)
            {
                case ProblemModes.Simulation:
                    {
                        return SimulationGroup;
                    }

                case ProblemModes.Properties:
                    {
                        return PropertiesGroup;
                    }
                case ProblemModes.PSVPlus:
                    {
                        return PSVPlusGroup;
                    }

                case ProblemModes.EnergyAnalysis:
                    {
                        return EnergyAnalysisGroup;
                    }

                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// Converts the navigator group key to it's problem mode equivalent.
        /// </summary>
        /// <param name="navigatorGroupKey">Key of the navigator group.</param>
        /// <returns></returns>
        public static ProblemModes? ConvertToProblemModes(string navigatorGroupKey)
        {
            // Matching ignores case and uses the invariant culture, so "simulation" and
            // "SIMULATION" both give Simulation; null, empty or unknown keys give null.
            if (!string.IsNullOrEmpty(navigatorGroupKey))
            {
                // This must stay the reverse of ConvertToNavigatorGroupKey; a new group key needs
                // a case in both methods.
                if (string.Equals(navigatorGroupKey, SimulationGroup,
                    System.StringComparison.InvariantCultureIgnoreCase))
                {
                    return ProblemModes.Simulation;
                }

                if (string.Equals(navigatorGroupKey, PropertiesGroup,
                    System.StringComparison.InvariantCultureIgnoreCase))
                {
                    return ProblemModes.Properties;
                }

                if (string.Equals(navigatorGroupKey, PSVPlusGroup,
                    System.StringComparison.InvariantCultureIgnoreCase))
                {
                    return ProblemModes.PSVPlus;
                }

                if (string.Equals(navigatorGroupKey, EnergyAnalysisGroup,
                    System.StringComparison.InvariantCultureIgnoreCase))
                {
                    return ProblemModes.EnergyAnalysis;
                }
            }

            return null;
        }

        #endregion
    }
}
