namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>
    /// Indices the plate results use for the two sides of the exchanger (1-based, as the engine's arrays).
    /// </summary>
    public static class Enums
    {
        public enum Sides : short
        {
            Hot = 1,
            Cold = 2
        }
    }
}
