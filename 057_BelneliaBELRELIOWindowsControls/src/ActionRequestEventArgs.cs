using System;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Summary description for ActionRequestEventArgs.
	/// </summary>
	public class ActionRequestEventArgs : EventArgs
	{
		private ActionRequest actionRequest;
		// Used by ActionRequest Instances within the Enterprise Manager Views to allow 
		// the Presenter to resolve which collection type is requesting the Action.
		private System.Type collectionType;
		/// <summary>
		/// Defaults to DateTime.MinValue, and no constructor sets it, so only the setter supplies a
		/// real date.
		/// </summary>
		private DateTime activeDate = DateTime.MinValue;
		/// <summary>
		/// Leaves the request and collection type null until the setters fill them.
		/// </summary>
		public ActionRequestEventArgs()
		{}

		public ActionRequestEventArgs(ActionRequest actionRequest)
		{
			this.actionRequest = actionRequest;
		}

		public ActionRequestEventArgs(ActionRequest actionRequest, Type collectionType) : this (actionRequest)
		{
			this.collectionType = collectionType;
		}

		public ActionRequest ActionRequest
		{
			get {return this.actionRequest;}
			set {this.actionRequest = value;}
		}
		public Type CollectionType
		{
			get {return this.collectionType;}
			set {this.collectionType = value;}
		}
		public DateTime ActiveDate
		{
			get {return this.activeDate;}
			set {this.activeDate = value;}
		}
	}
}
