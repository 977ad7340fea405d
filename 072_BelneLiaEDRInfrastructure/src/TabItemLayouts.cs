namespace BelneLia.EDR.Infrastructure
{
    /// <summary>
    /// Normal is 0, so an unset field takes the Normal layout.
    /// </summary>
    public enum TabItemLayouts
    {
        Normal = 0,
        Fill = 1
    }
}
