namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
	using System;
	using BelneLia.Visualisation.CommonShell;
	using Microsoft.Practices.Composite.Presentation.Events;

	public class SetCaptionEventArgs : EventArgs
	{
		public SetCaptionEventArgs(String caption)
		{
            // The caption is fixed at construction and cannot be changed later.
            this.Caption = caption;
		}

		public String Caption {get; private set;}
	}

	/// <summary>
	/// CompositePresentationEvent : used to set the caption of the form.
	/// </summary>
	public class SetCaptionEvent : CompositePresentationEvent<SetCaptionEventArgs>
	{	}
}
