namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
	using System;
	using BelneLia.Visualisation.CommonShell;

	/// <summary>Event to occur when a stream group or template name changes</summary>
	public class StreamGroupTemplateChangedEvent : RoutedCompositePresentationEvent<StreamGroupTemplateChangedEventArgs>
	{
		/// <summary>Initializes a new instance of the StreamGroupTemplateChangedEvent class.</summary>
		public StreamGroupTemplateChangedEvent()
		{
			// Routed to siblings so views of the same flowsheet pick up the renamed group or
			// template.
			this.RoutingStrategy = CompositeEventRoutingStrategy.Siblings;
		}
	}

	/// <summary>EventArgs derived class to hold extra data related to StreamGroupTemplateChangedEvent.</summary>
	public class StreamGroupTemplateChangedEventArgs : EventArgs
	{
        /// <summary>Initializes a new instance of the StreamGroupTemplateChangedEventArgs class.</summary>
        public StreamGroupTemplateChangedEventArgs(string groupName, string template)
		{
			this.GroupName = groupName;
			this.Template = template;
		}

		/// <summary>
		/// Unlike the selection event, these setters are public, so a handler can change the values
		/// other handlers will see.
		/// </summary>
		public string GroupName
		{
			get;
			set;
		}

		public string Template
		{
			get;
			set;
		}
	}
}
