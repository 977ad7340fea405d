using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Request-style payload: the sender leaves FlowsheetMode null and reads it back after
    /// subscribers fill it in.
    /// </summary>
    public class QueryFlowsheetModeEventArgs
    {
        /// <summary>
        /// storage for the flowsheet mode reponse value
        /// </summary>
        public String FlowsheetMode { get; set; }

        /// <summary>
        /// simple constructor.  
        /// </summary>
        public QueryFlowsheetModeEventArgs()
        {
        }
    }
}
