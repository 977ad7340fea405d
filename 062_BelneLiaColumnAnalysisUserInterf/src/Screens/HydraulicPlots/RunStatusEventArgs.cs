/*
 * Event data carrying a single enabled flag, which the constructor sets and which stays writable
 * afterwards.
 */
using System;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    public class RunStatusEventArgs : EventArgs
    {
        public bool Enabled {
            get { return _Enabled; }
            set { _Enabled = value; }
        }

        /// <summary>
        /// The initializer to true runs first, but the only constructor always overwrites it with
        /// its argument.
        /// </summary>
        bool _Enabled = true;

        public RunStatusEventArgs(bool bEnable) {

            _Enabled = bEnable;
        }
    }
}
