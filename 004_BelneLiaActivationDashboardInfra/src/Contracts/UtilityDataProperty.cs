namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    /// <summary>
    /// One utility of the operating cost data: its name, value and units.
    /// </summary>
    public class UtilityDataProperty
    {
        public string Name { get; set; }
        public object Value { get; set; }
        public string Units { get; set; }
    }
}
