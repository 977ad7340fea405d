// Stands in for the engine's wall friction factor correlations of a pipe segment solver.
namespace BelneLia.Hydraulics.SSNetworkSolver
{
    public enum enumWallFrictionFactorCorrelation { eColebrook, eChen, eChurchill }
}
