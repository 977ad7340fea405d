namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
    /// <summary>
    /// Parts of the data paths and attributes that the column analysis reads from the simulation case.
    /// </summary>
    internal static class MMConstants
    {
        /// <summary>The input node of a block or option.</summary>
        public const string INPUT_KEY_NODE = ".Input";

        /// <summary>The output node of a block or option.</summary>
        public const string OUTPUT_KEY_NODE = ".Output";

        /// <summary>The attribute holding a variable's value.</summary>
        public const string Value = "value";

        /// <summary>The unit lengths are read in.</summary>
        public const string Meter = "meter";
    }
}
