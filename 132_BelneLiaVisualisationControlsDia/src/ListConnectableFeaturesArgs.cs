using System;
using System.Collections.Generic;

namespace BelneLia.Visualisation.Controls.DiagramEditor
{
    /// <summary>
	/// Eventargumentobjekt för ListConnectableFeaturesArgs-eventet.
	/// </summary>
	public class ListConnectableFeaturesArgs : EventArgs
	{
        /// <summary>
        /// Ny instans av ListConnectableFeaturesArgs
        /// </summary>
        /// <param name="connector">Connector som ordinaria inputs och outputs skickas från.</param>
        /// <param name="includeInputs">True om ordinarie inputs ska ingå</param>
        /// <param name="includeOutputs">True om ordinarie outputs ska ingå.</param>
        public ListConnectableFeaturesArgs(Connector connector, bool includeInputs, bool includeOutputs)
        {
            // The flags are fixed at construction, so handlers read which ordinary inputs and
            // outputs to include but cannot change that choice.
            this.Connector = connector;
            this.IncludeInputs = includeInputs;
            this.IncludeOutputs = includeOutputs;

            // The list starts empty rather than null, so handlers can append to it without a null
            // check.
            this.ConnectableFeatures = new List<ConnectFeature>();
        }
		
		/// <summary>
		/// Connector som ordinaria inputs och outputs skickas från.
		/// </summary>
        public Connector Connector { get; private set; }

        /// <summary>
        /// True om de ordinarie inputsen ska ingå.
        /// </summary>
        public bool IncludeInputs { get; private set; }

        /// <summary>
        /// True om de ordinarie outputsen ska ingå.
        /// </summary>
        public bool IncludeOutputs { get; private set; }

        /// <summary>
        /// De connectableFeatures som skickas.
        /// </summary>
        public List<ConnectFeature> ConnectableFeatures { get; set; }
	}
}
