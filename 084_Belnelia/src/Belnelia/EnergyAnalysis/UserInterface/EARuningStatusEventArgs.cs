namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// Event args for the <see cref="EARuningStatusEvent"/>: whether suggestions can be generated now.
    /// </summary>
    public class EARuningStatusEventArgs
    {
        public bool CanGenerate { get; set; }
    }

    /// <summary>
    /// Published when the energy analysis starts or stops running, so pages can enable their generate buttons.
    /// </summary>
    public class EARuningStatusEvent : BelneLia.Visualisation.CommonShell.RoutedCompositePresentationEvent<EARuningStatusEventArgs>
    {
    }
}
