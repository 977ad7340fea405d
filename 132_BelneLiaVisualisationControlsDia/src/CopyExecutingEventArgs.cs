/*
 * Mutable event payload where handlers may supply Data and set Handled; both start as null and
 * false.
 */
using System;

namespace BelneLia.Visualisation.Controls.DiagramEditor
{
    public class CopyExecutingEventArgs : EventArgs
    {
        public CopyExecutingEventArgs()
        {
        }

        public object Data { get; set; }

        public bool Handled { get; set; }
    }
}
