namespace BelneLia.EDR.Infrastructure
{
    /// <summary>
    /// The engine's unit sets, as the application's UomSet numbers them.
    /// </summary>
    public enum EDRUnitSystem : short
    {
        SI = 0,
        US = 1,
        Metric = 2
    }
}
