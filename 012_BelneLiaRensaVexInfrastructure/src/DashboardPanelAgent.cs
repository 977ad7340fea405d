using System;
using ATVInterfacesVB;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;

namespace BelneLia.RensaVex.Infrastructure
{
    /// <summary>
    /// The simulator's part of the activation dashboard panel: the panel state format of this release (version 34, the
    /// version the items' state converters upgrade to), kept with the workspace, for RensaVex. A run of the EDR engine's
    /// case completes the simulator's run; the start tells it when it opens or closes a case. Nothing edits the
    /// simulator's input in this client, so SimulatorInputChanged is declared and never raised.
    /// </summary>
    public class DashboardPanelAgent : IDashboardPanelAgent
    {
        public const int StateVersion = 34;

        public DashboardPanelAgent(IATVService service)
        {
            service.RunAppCompleted += (s, e) => Raise(SimulatorRunCompleted);
        }

        public int? CurrentApplicationVersion { get { return StateVersion; } }
        public bool ShouldPersistState { get { return true; } }
        public ApplicationType ApplicationType { get { return ApplicationType.RensaVex; } }

        public event EventHandler SimulatorInputChanged;
        public event EventHandler SimulatorRunCompleted;
        public event EventHandler SimulatorCaseOpened;
        public event EventHandler SimulatorCaseClosed;

        public void OnCaseOpened() { Raise(SimulatorCaseOpened); }
        public void OnCaseClosed() { Raise(SimulatorCaseClosed); }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
