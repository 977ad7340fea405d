using System;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    /// <summary>
    /// Event parameter of FODOpenFormInPSVEvent.
    /// </summary>
    public class FODOpenFormInPSVEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the command ID (the context menu item number - from Canlculator work so that we know what belongs to the menu item).
        /// </summary>
        /// <value>
        /// The command ID (the context menu item number - from Canlculator work so that we know what belongs to the menu item).
        /// </value>
        public int CommandID { get; set; }

        /// <summary>
        /// Gets or sets the NavigationPath (an old Fortran/V8 legacy thing - it's a string like CALC CALC-6).
        /// </summary>
        /// <value>
        /// The NavigationPath (an old Fortran/V8 legacy thing - it's a string like CALC CALC-6).
        /// </value>
        public string NavigationPath { get; set; }

        /// <summary>
        /// Gets or sets the type of the model (something like CALC-6).
        /// </summary>
        /// <value>
        /// The type of the model (something like CALC-6).
        /// </value>
        public string ModelType { get; set; }

        /// <summary>
        /// Gets or sets the name of the object (the name from ADB - this is the ADB model ID).
        /// </summary>
        /// <value>
        /// The name of the object (the name from ADB - this is the ADB model ID).
        /// </value>
        public string ObjectName { get; set; }
    }

    /// <summary>
    /// FODOpenFormInPSV Event.
    /// </summary>
    public class FODOpenFormInPSVEvent : RoutedCompositePresentationEvent<FODOpenFormInPSVEventArgs>
    {
    }
}
