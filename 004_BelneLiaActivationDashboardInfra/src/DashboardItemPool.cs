namespace BelneLia.ActivationDashboard.Infrastructure
{
    /// <summary>
    /// Sequence numbers that order the items on the dashboard (lower first).
    /// </summary>
    public static class DashboardItemPool
    {
        public const int Economic = 100;
    }
}
