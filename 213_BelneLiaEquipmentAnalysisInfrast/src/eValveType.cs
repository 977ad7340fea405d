namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// The valve types offered in the scenario's valve type list, as PsvType names them.
    /// </summary>
    public enum eValveType
    {
        Conventional = PsvType.Conventional,
        BalancedBellows = PsvType.BalancedBellows,
        PilotOperated = PsvType.PilotOperated
    }
}
