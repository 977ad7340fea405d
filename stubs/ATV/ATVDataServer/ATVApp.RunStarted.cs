// Stand-in for the run-start event of the EDR engine's application: raised by Run before the run is announced.
using ATVInterfacesVB;

namespace ATVDataServer
{
    public partial class ATVApp
    {
        public event IATVApp.RunStartedEventHandler RunStarted;

        /// <summary>Tells the listeners that a run begins.</summary>
        public void StartRun()
        {
            RunStarted?.Invoke();
        }
    }
}
