namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
	using System;
	using BelneLia.Visualisation.CommonShell;

	public class StreamGroupsPriorityReorderEventArgs : EventArgs
	{
	}

	/// <summary>Event to occur when the priority order of stream groups changes</summary>
	public class StreamGroupsPriorityReorderEvent : RoutedCompositePresentationEvent<StreamGroupsPriorityReorderEventArgs>
	{
		/// <summary>Initializes a new instance of the StreamGroupsPriorityReorderEvent class.</summary>
		public StreamGroupsPriorityReorderEvent()
		{
		}
	}
}
