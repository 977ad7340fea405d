// Stand-in for the run-status events of ATVDataServer.ATVService: a run of an application raises
// Init, SendApp, the engine's messages and Close around its calculation.
using System;
using ATVInterfacesVB;

namespace ATVDataServer
{
    public partial class ATVService
    {
        public event EventHandler<InitEventArgs> Init;
        public event EventHandler Show;
        public event EventHandler<SendAppEventArgs> SendApp;
        public event EventHandler<SendMsgEventArgs> SendMsg;
        public event EventHandler Close;

        /// <summary>Announces the run of <paramref name="app"/> to the status listeners.</summary>
        public void RaiseRunStarted(IATVApp app)
        {
            Init?.Invoke(this, new InitEventArgs(this, app.Name));
            SendApp?.Invoke(this, new SendAppEventArgs(app));
            Show?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Passes one run message to the status listeners.</summary>
        public void RaiseMessage(string msg)
        {
            SendMsg?.Invoke(this, new SendMsgEventArgs(msg));
        }

        /// <summary>Ends the run status.</summary>
        public void RaiseRunStatusClosed()
        {
            Close?.Invoke(this, EventArgs.Empty);
        }
    }
}
