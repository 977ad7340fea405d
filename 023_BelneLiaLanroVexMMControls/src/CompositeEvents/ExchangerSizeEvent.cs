/*
 * Carries exchanger sizing inputs; ExchangerSizeEvent and ExchangerReadyToSizeEvent share this
 * payload type, unrouted, so a handler knows which step fired only by its subscription.
 */
using System;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    public class ExchangerSizeEventArgs : EventArgs
    {
        /// <summary>
        /// These are fields, not properties, so they stay null or false until the publisher assigns
        /// them.
        /// </summary>
        public String ApplicationName;
        public String BlockPath;
        public String TemplateFilePath;
        public Boolean ImportEDR;
        public String ImportFilePath;
        public HeatXConvertRigorousDialogType DialogType;

    }

    /// <summary>
    /// CompositePresentationEvent 
    /// </summary>
    public class ExchangerSizeEvent : CompositePresentationEvent<ExchangerSizeEventArgs>
    {

    }
    /// <summary>
    /// CompositePresentationEvent 
    /// </summary>
    public class ExchangerReadyToSizeEvent : CompositePresentationEvent<ExchangerSizeEventArgs>
    {

    }
}
