// Stand-in for the run-status events of the EDR engine's ATVInterfacesVB service interface.
using System;

namespace ATVInterfacesVB
{
    public partial interface IATVService
    {
        /// <summary>A run of the named application starts; the status view is set up for it.</summary>
        event EventHandler<InitEventArgs> Init;
        /// <summary>The engine asks for the run status window.</summary>
        event EventHandler Show;
        /// <summary>The application now running changed.</summary>
        event EventHandler<SendAppEventArgs> SendApp;
        /// <summary>A run message for the status view.</summary>
        event EventHandler<SendMsgEventArgs> SendMsg;
        /// <summary>The run status ends.</summary>
        event EventHandler Close;
    }

    public class InitEventArgs : EventArgs
    {
        public InitEventArgs(IATVService service, string appName) { Service = service; AppName = appName; }
        public IATVService Service { get; private set; }
        public string AppName { get; private set; }
    }

    public class SendAppEventArgs : EventArgs
    {
        public SendAppEventArgs(IATVApp app) { App = app; }
        public IATVApp App { get; private set; }
    }

    public class SendMsgEventArgs : EventArgs
    {
        public SendMsgEventArgs(string msg) { Msg = msg; }
        public string Msg { get; private set; }
    }
}
