namespace BelneLia.EDR.Infrastructure
{
    /// <summary>
    /// The engine writes powers in unit names as codes ("m^2"); the screens show superscripts
    /// ("m²").
    /// </summary>
    public static class SpecialCharacterHelper
    {
        private static readonly string[,] Codes = { { "^2", "\u00B2" }, { "^3", "\u00B3" }, { "^-1", "\u207B\u00B9" } };

        /// <summary>
        /// toDisplay: codes to superscripts; else superscripts back to codes.
        /// </summary>
        public static string ReplaceUnitSpecialCode(string unit, bool toDisplay)
        {
            if (string.IsNullOrEmpty(unit))
            {
                return unit ?? string.Empty;
            }

            for (int i = Codes.GetLength(0) - 1; i >= 0; i--)
            {
                unit = toDisplay ? unit.Replace(Codes[i, 0], Codes[i, 1]) : unit.Replace(Codes[i, 1], Codes[i, 0]);
            }

            return unit;
        }
    }
}
