namespace BelneLia.ActivationDashboard.Infrastructure.Converters
{
    /// <summary>
    /// Implicit values: LanroVex is 0 and HYSYS is 1.
    /// </summary>
    public enum EDRActivateSimulatorType { LanroVex, HYSYS }
}
