using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// The line sizing limits dialog opened from a rupture disk's line sizing; the limits are those of the
    /// scenario, as for a valve.
    /// </summary>
    public class RuptureDiskLineSizingLimitsDialog : LineSizingLimitsDialog
    {
        public RuptureDiskLineSizingLimitsDialog(IUnityContainer unityContainer, PSVScenarioModel lineSizingCalculation)
            : base(unityContainer, lineSizingCalculation)
        {
        }
    }
}
