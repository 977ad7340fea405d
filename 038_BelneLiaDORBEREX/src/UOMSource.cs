namespace BelneLia.DORBEREX
{
    /// <summary>
    /// Tells which source tool a unit of measure comes from.
    /// </summary>
    public enum UOMSource
    {
        APLUS, HYSYS, NONE
    }
}
