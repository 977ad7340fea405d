// Stand-in for the run-completed event arguments of the EDR engine's ATVInterfacesVB service interface.
using System;

namespace ATVInterfacesVB
{
    /// <summary>Names the application whose run has finished.</summary>
    public class RunAppCompletedEventArgs : EventArgs
    {
        public RunAppCompletedEventArgs(string appName)
        {
            AppName = appName;
        }

        public string AppName { get; private set; }

        /// <summary>Whether the run status ends with the run.</summary>
        public bool CloseStatusForm { get; set; }
    }
}
