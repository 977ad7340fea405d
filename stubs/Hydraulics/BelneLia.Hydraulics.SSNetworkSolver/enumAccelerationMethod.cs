// Stands in for the engine's acceleration pressure-drop options of a pipe segment solver.
namespace BelneLia.Hydraulics.SSNetworkSolver
{
    public enum enumAccelerationMethod { eNoAcceleration, eAcceleration }
}
