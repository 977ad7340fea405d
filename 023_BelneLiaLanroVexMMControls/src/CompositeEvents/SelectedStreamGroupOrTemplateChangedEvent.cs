namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
	using System;
	using BelneLia.Visualisation.CommonShell;

	/// <summary>Event to occur when selction in a stream group or stream templates changes</summary>
	public class SelectedStreamGroupOrTemplateChangedEvent : RoutedCompositePresentationEvent<SelectedStreamGroupOrTemplateChangedEventArgs>
	{
		/// <summary>Initializes a new instance of the SelectedStreamGroupOrTemplateChangedEvent class.</summary>
		public SelectedStreamGroupOrTemplateChangedEvent()
		{
			// Routed to siblings so stream lists next to the selector follow the new group or
			// template.
			this.RoutingStrategy = CompositeEventRoutingStrategy.Siblings;
		}
	}
	
	/// <summary>EventArgs derived class to hold extra data related to SelectedStreamGroupOrTemplateChangedEvent.</summary>
	public class SelectedStreamGroupOrTemplateChangedEventArgs : EventArgs
	{
                /// <summary>Initializes a new instance of the SelectedStreamGroupOrTemplateChangedEventArgs class.</summary>
		public SelectedStreamGroupOrTemplateChangedEventArgs(object sender, string mainNodePath, string groupName, string templateName, bool includeChildHierarchyStreams)
		{
			// Sender is kept in the arguments as well as passed to the event, so handlers can skip
			// the message they raised themselves.
			this.Sender = sender;
			this.MainNodePath = mainNodePath;
			this.GroupName = groupName;
			this.TemplateName = templateName;
			// All values are fixed at construction; each setter is private, so handlers cannot
			// change them.
			this.IncludeChildHierarchyStreams = includeChildHierarchyStreams;
		}
				/// <summary>Sender of event</summary>
				public object Sender
				{
					get;
					private set;
				}

				/// <summary>Main node path used to update the stream groups seen in the streams section for the flowsheet</summary>
				public string MainNodePath
				{ 
				  get;
				  private set;
				}

				/// <summary>Selected group name</summary>
				public string GroupName
				{
				 get; 
				 private set; 
				}

				/// <summary>Selected stream template name</summary>
				public string TemplateName
				{ 
				  get; 
				  private set; 
				}

                /// <summary>Gets a value indicating whether stream selected in group includes child hierarchy streams</summary>
                public bool IncludeChildHierarchyStreams
                {
                    get;
                    private set;
                }
    }
}
