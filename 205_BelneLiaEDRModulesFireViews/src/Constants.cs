namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Sizes the fired heater screens share.
    /// </summary>
    public static class Constants
    {
        /// <summary>A header height of 25.</summary>
        public const int HEIGHT_25 = 25;
    }
}
