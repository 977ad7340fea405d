namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// How a value registered through CxsPropertyRegistry is converted for its control.
    /// </summary>
    public enum CxeConversionRules
    {
        None,
        /// <summary>A variable shown as a value/unit pair.</summary>
        VariableToPair,
        /// <summary>A multi-map shown as its option pair.</summary>
        MultiMapToMultiMapPair,
        /// <summary>A multi-map kept in step with its frame.</summary>
        MultiMapSyncFrameToMultiMapSync
    }
}
