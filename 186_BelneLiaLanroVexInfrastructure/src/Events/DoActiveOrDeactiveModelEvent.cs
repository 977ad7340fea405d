/*
 * Routed event whose argument carries one path string, set by the constructor and writable
 * afterward.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class DoActiveOrDeactiveModelEventArgs : EventArgs
    {
        public string Path{ get; set;}

        public DoActiveOrDeactiveModelEventArgs(string strPath)
        {
            // Stored with no null check, so a null path passes through.
            Path = strPath;
        }
    }

    public class DoActiveOrDeactiveModelEvent : RoutedCompositePresentationEvent<DoActiveOrDeactiveModelEventArgs>
    {
    }
}
