namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    /// <summary>
    /// Units for KPIs
    /// </summary>
    public class UnitForKPIs
    {
        /// <summary>
        /// Unit for Direct Process Capital Cost
        /// </summary>
        public string CapitalCost { get; set; }
        /// <summary>
        /// Unit for Operating Cost
        /// </summary>
        public string UtilityCost { get; set; }
    }
}
