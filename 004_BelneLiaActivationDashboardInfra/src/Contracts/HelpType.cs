/*
 * The help topics IEconomicAnalysisAgent.ShowHelp chooses among.
 */
namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{ 
    public enum HelpType
    {
        Equipment,
        Capital,
        Utility,
        None,
        EconomicsAnalysisAfterFirstUse
    }
}
