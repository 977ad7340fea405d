// Stand-in for the run-start event of the EDR engine's ATVInterfacesVB application interface.
namespace ATVInterfacesVB
{
    public partial interface IATVApp
    {
        delegate void RunStartedEventHandler();

        /// <summary>Raised when a run of the application begins, before its calculation.</summary>
        event RunStartedEventHandler RunStarted;
    }
}
