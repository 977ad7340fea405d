namespace BelneLia.GalvaLia.OpcServerConsole
{
    using IS.OpcServer;

    /// <summary>
    /// The console's OPC server view model; the OPC server view serves the communication loaded
    /// into it through this model.
    /// </summary>
    public class AOTOpcServerViewModel : OpcServerViewModel
    {
    }
}
