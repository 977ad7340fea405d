/*
 * Supplies default command behaviour for subclasses to override: Execute only writes a debug
 * entry, CanExecute allows, IsActive reports false, and Feature and Key are null. Subclasses
 * notify listeners of state changes through RaiseUpdateState, and log under their own runtime type
 * through Logger.
 */
using System;
using log4net;
using System.Reflection;

using BelneLia.ASWXL.Common;

namespace BelneLia.ASWXL.Commands
{
	/// <summary>
	/// Root base class for a Command
	/// </summary>
	public abstract class CommandBase : ICommand
	{
		/// <summary>
		/// Constructor
		/// </summary>
		protected CommandBase()
		{
			// GetType() returns the concrete subclass, so the constructor trace is logged under
			// that subclass's logger.
			ILog Logger = LogManager.GetLogger(GetType());
			if (Log.IsVerboseEnabled(Logger))
				Log.MethodVerbose(Logger, MethodBase.GetCurrentMethod());
		}

		#region ICommand Members
		public virtual void Execute()
		{
			ILog Logger = this.Logger;
			if (Logger.IsDebugEnabled)
				Logger.Debug("Execute");
		}

		public virtual bool CanExecute()
		{
			return true;
		}

		public virtual bool IsActive()
		{
			return false;
		}

		public virtual string Feature
		{
			get
			{
				return null;
			}
		}

		public virtual string Key
		{
			get
			{
				return null;
			}
		}

		public event EventHandler UpdateState;
		#endregion

		#region Methods
		protected virtual void RaiseUpdateState()
		{
			// With no subscribers the event field is null, so this check avoids a
			// NullReferenceException.
			if (UpdateState != null)
				UpdateState(this, EventArgs.Empty);
		}

		/// <summary>
		/// Open the specified web page or document
		/// </summary>
		/// <param name="url"></param>
		protected void GotoWebPage(string url)
		{
			try
			{
				System.Diagnostics.Process.Start(url);
			}
			catch
			{
			}
		}
		#endregion

		#region Properties
		protected virtual ILog Logger
		{
			get
			{
				return LogManager.GetLogger(GetType());
			}
		}
		#endregion
		
	}
}
