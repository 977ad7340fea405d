/*
 * Declares a routed presentation event whose argument carries one model type string.
 */
using System;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class ShowACMModelHelpEventArg : EventArgs
    {
        /// <summary>
        /// Nothing in this class checks the value, so it may be null.
        /// </summary>
        public string ModelType { get; set; }
    }

    public class ShowACMModelHelpEvent : RoutedCompositePresentationEvent<ShowACMModelHelpEventArg>
    {
    }
}
