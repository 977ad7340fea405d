/*
 * Internal delegate that takes no arguments and returns nothing.
 */
namespace BelneLia.ASWXL.ZALDETIA
{
    internal delegate void SimulationCallback();
}
