namespace BelneLia.DORBEREX
{
    /// <summary>
    /// Tells which source tool a unit of measure comes from.
    /// </summary>
    public enum UOMSource
    {
        APLUS, HYSYS, NONE,
        // LanroVex and tag friendly names use the APlus catalogue; tag engineering units (EU) the HYSYS one.
        LANROVEX = APLUS, FriendlyName = APLUS, EU = HYSYS
    }
}
