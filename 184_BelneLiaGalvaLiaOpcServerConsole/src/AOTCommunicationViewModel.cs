namespace BelneLia.GalvaLia.OpcServerConsole
{
    using IS.Communication;

    /// <summary>
    /// The console's communication view model; it shows the communication that the OPC server view
    /// has loaded.
    /// </summary>
    public class AOTCommunicationViewModel : CommunicationViewModel
    {
    }
}
