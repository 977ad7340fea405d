// Stand-in for the status members of the EDR engine's scalar: its initial value, engine status and a status check
// that tells its controls to show it again.
using ATVInterfacesVB;

namespace ATVDataServer
{
    public partial class ATVScalar
    {
        public string InitialValue { get; set; } = string.Empty;

        public ATVEngineStatus EngineStatus { get; set; }

        public void CheckStatus()
        {
            NotifyControls();
        }
    }

    public partial class ATVObjects
    {
        public void Remove(string name) { items.Remove(name); }
    }
}
