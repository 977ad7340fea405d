/*
 * Declares a Broadcast-routed event whose payload describes a drawing to copy. The payload holds
 * app, form, view, form node, tab and control keys, plus a height and a width.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
	public class CopyDrawingEvent : RoutedCompositePresentationEvent<CopyDrawingEventArgs>
    {
        public CopyDrawingEvent()
		{
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    public class CopyDrawingEventArgs : EventArgs
    {
        public string AppName { get; set; }
        public string FormName { get; set; }
        public string ViewKey { get; set; }
        public string FormNodeKey { get; set; }
        public string TabKey { get; set; }
        public string ControlName { get; set; }
        public double Height { get; set; }
        public double Width { get; set; }

        /// <summary>
        /// Every member is set after construction, so the strings stay null and the two doubles
        /// stay 0 until assigned.
        /// </summary>
        public CopyDrawingEventArgs()
        { }
    }
}
