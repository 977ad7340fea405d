using System;
using System.Collections.Generic;
using BelneLia.Exchange.Launcher;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
	/// <summary>
	///  Information such as Icons,Actions etc are provided by exchange and all these history memory management is handled by exchange
	/// </summary>
	public abstract class ExchangeContentTypeHandler
	{
		#region Member fields and Properties

		/// <summary>
		/// Derived handlers set this in their constructor; it stays None in the base.
		/// </summary>
		protected Contenttypes _ContentType;

		/// <summary>
		/// Also assigned by derived constructors; null unless a subclass provides one.
		/// </summary>
		protected Action<IMarketplaceManifest> _DefaultDownloadCompletedAction;

		protected IProductCommunication _CommunicationContext;

		protected IMainControl _MainControl;

		public ExchangeContentTypeHandler()
			: base()
		{
			_ContentType = Contenttypes.None;
		}

		/// <summary>
		/// Throws if MainControl has not been assigned before this is read.
		/// </summary>
		public ILauncher Launcher
		{
			get
			{
				return this._MainControl.Launcher;
			}
		}

		/// <summary>
		/// Type of content for which this handler will be implementing actions
		/// </summary>
		public Contenttypes ContentType
		{
			get
			{
				return _ContentType;
			}
		}

		/// <summary>
		/// Action that needs to be implemented once the download for the content comes to an end
		/// </summary>
		public Action<IMarketplaceManifest> DownloadCompletedAction
		{
			get
			{
				return _DefaultDownloadCompletedAction;
			}
		}

		/// <summary>
		/// The base handler offers no actions; subclasses override this to list theirs.
		/// </summary>
		public virtual System.Collections.Generic.List<BelneLia.Exchange.Launcher.LauncherAction> GetActions()
		{
			return new System.Collections.Generic.List<LauncherAction>();
		}

		#endregion

		/// <summary>
		/// Provides API exposed by the Host to the actions
		/// </summary>
		public IProductCommunication CommunicationContext
		{
			set
			{
				this._CommunicationContext = value;
			}
			get
			{
				return this._CommunicationContext;
			}
		}

		/// <summary>
		/// Provides a way for communicating with MainControl
		/// </summary>
		public IMainControl MainControl
		{
			set
			{
				this._MainControl = value;
			}
			get
			{
				return this._MainControl;
			}
		}

	}

}
