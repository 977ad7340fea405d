using System;
using System.Linq;
using System.Text;

namespace BelneLia.ASWXL.Commands
{
	/// <summary>
	/// Base class used for the implementation of commands that map from a UI menu item, button or ribbon control.
	/// </summary>
    public abstract class BaseButtonCommand :
        ICommand,
        IDisposable
	{
		#region Constructor/Destructor
		/// <summary>
		/// Default constructor. Hooks application-level events and updates the internal status of the command.
		/// </summary>
		protected BaseButtonCommand()
		{
			// Virtual members are called from this constructor, so overrides run before any
			// derived constructor body and see derived state unset.
			ASWXLApp app = BelneLia.ASWXL.Global.Application;
			app.OnWorkbookActivate += new WorkbookActivateEventHandler(Application_OnWorkbookActivate);
			app.OnWorkbookDeactivate += new WorkbookDeactivateEventHandler(Application_OnWorkbookDeactivate);

			// Feature is read through a virtual call here and again in Dispose. It must give the
			// same null or non-null answer for the whole lifetime, or the handler is left
			// attached.
			if (Feature != null)
			{
				app.WorkbookGroupAccessChange += new WorkbookGroupAccessChangeEventHandler(Application_WorkbookGroupAccessChange);
			}

			// In the constructor this call can only turn Enabled off. The field starts true, so
			// only a false result raises UpdateState.
			UpdateInternalState(app.ActiveWorkbook);
		}

		/// <summary>
		/// Destructor.
		/// </summary>
		~BaseButtonCommand()
		{
			// The finalizer takes the same path as Dispose, so OnDispose overrides may run on the
			// finalizer thread.
			Dispose();
		}
		#endregion

		#region Implementation
        /// <summary>
        /// Gets or sets whether this command's user-interface element should be enabled
        /// </summary>
        public virtual bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                if (_enabled != value)
                {
                    _enabled = value;
                    RaiseUpdateState();
                }
            }
        }
            
        /// <summary>
        /// Gets or sets whether this command corresponds to the active command within a group of commands (e.g a menu container with check-boxes).
        /// </summary>
		public virtual bool Active
		{
			get
			{
				return _active;
			}
            set
            {
                if (_active != value)
                {
                    _active = value;
                    RaiseUpdateState();
                }
            }
		}

		/// <summary>
		/// Returns true/false depending on whether this command should be active or not. Override to change the enabled-state behavior.
		/// </summary>
		protected virtual bool GetEnabled(Workbook wb)
		{
            // The null check comes first, so a missing workbook disables the command. A
            // disconnected workbook disables it whatever the feature is.
            var enabled = wb != null && wb.IsConnected && wb.CanAccessFeature(Feature);

            return enabled;
		}

		/// <summary>
		/// Updates the internal state of the command. Sets Enabled from GetEnabled().
		/// </summary>
		protected virtual void UpdateInternalState(Workbook wb)
		{
			Enabled = GetEnabled(wb);
		}

		/// <summary>
		/// Called after the active workbook is changed.
		/// </summary>
		protected virtual void OnWorkbookActivate(Workbook wb)
		{
			UpdateInternalState(wb);
		}

		/// <summary>
		/// Called before the active workbook is changed.
		/// </summary>
		protected virtual void OnWorkbookDeactivate(Workbook wb)
		{
			// Both flags are cleared whichever workbook comes next. The following activate event
			// recomputes them.
			Active = false;
			Enabled = false;
		}

		/// <summary>
		/// Called when the command is being destroyed. Override to implement clean-up logic.
		/// </summary>
		protected virtual void OnDispose()
		{
		}

		/// <summary>
		/// Internal dispose implementation.
		/// </summary>
		private void Dispose()
		{
			ASWXLApp app = BelneLia.ASWXL.Global.Application;
			if (app != null)
			{
				// A new delegate removes the earlier one because delegates compare equal by target
				// and method.
				app.OnWorkbookActivate -= new WorkbookActivateEventHandler(Application_OnWorkbookActivate);
				app.OnWorkbookDeactivate -= new WorkbookDeactivateEventHandler(Application_OnWorkbookDeactivate);

				if (Feature != null)
				{
					app.WorkbookGroupAccessChange -= new WorkbookGroupAccessChangeEventHandler(Application_WorkbookGroupAccessChange);
				}
			}

			// Exceptions from OnDispose are swallowed. One escaping a finalizer would end the
			// process.
			try
			{
				OnDispose();
			}
			catch
			{
			}
		}
		#endregion

        #region IDisposable
        void IDisposable.Dispose()
        {
            Dispose();
            // Prevents the finalizer from unhooking and running OnDispose a second time.
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Event Handlers

		private void Application_OnWorkbookActivate(object sender, WorkbookEventArgs args)
		{
			OnWorkbookActivate(args.Workbook);
		}

		private void Application_OnWorkbookDeactivate(object sender, WorkbookEventArgs args)
		{
			OnWorkbookDeactivate(args.Workbook);
		}

		private void Application_WorkbookGroupAccessChange(object sender, WorkbookEventArgs e)
		{
			UpdateInternalState(e.Workbook);
		}
		#endregion

        #region ICommand Members
        /// <summary>
        /// Must be called by the command when its UI state changes.
        /// </summary>
        protected void RaiseUpdateState()
        {
            // While suspended, a change is only recorded. One UpdateState is raised when the count
            // returns to zero.
            if (SuspendUpdateNotifies > 0)
            {
                _sendUpdateState = true;
            }
            else
            {
                if (UpdateState != null)
                {
                    UpdateState(this, System.EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Suspend raising UpdateState event.
        /// </summary>
        public int SuspendUpdateNotifies
        {
            get
            {
                return _suspendNotifies;
            }
            set
            {
                if (_suspendNotifies != value)
                {
                    // The pending flag resets only on the move from zero. Changes made before
                    // suspension are not replayed.
                    if (_suspendNotifies == 0 && value > 0)
                    {
                        _sendUpdateState = false;
                    }

                    // Negative values clamp to zero. For example, set 1, change Enabled twice, set
                    // 0: exactly one UpdateState fires.
                    _suspendNotifies = value < 0 ? 0 : value;

                    if (_suspendNotifies == 0 && _sendUpdateState)
                    {
                        RaiseUpdateState();
                    }
                }
            }
        }

        /// <summary>
        /// Executes the command. The base implementation logs the call.
        /// </summary>
        public virtual void Execute()
        {
            // The Logger property asks LogManager on each access, so it is read once.
            var Logger = this.Logger;
            if (Logger.IsDebugEnabled)
            {
                Logger.Debug(Global.GetString("Execute", Global.TgtResStr.log, nameof(BaseButtonCommand)));
            }
        }

        /// <summary>
        /// Returns true if the command can be executed immediately - false otherwise.
        /// </summary>
        /// <returns></returns>
        public virtual bool CanExecute()
        {
            return Enabled;
        }

        /// <summary>
        /// Returns true if the command should be shown as selected in the user-interface. Commands can be part of a group, and multiple commands 
        /// can share the same user-interface component (such as in a drop-down listbox), so this method indicates if this command corresponds to the active command.
        /// </summary>
        public virtual bool IsActive()
        {
            // A disabled command never shows as selected, even when Active is set.
            return Enabled && Active;
        }

        /// <summary>
        /// Gets the license feature associated with the command. May return a value of null if the command requires no license.
        /// </summary>
        public virtual string Feature
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Implements a mechanism to notify user-interface components that the internal state of the command has changed. 
        /// </summary>
        public event System.EventHandler UpdateState;

        

        #endregion

        private bool _active;
        private bool _enabled = true;
        private int _suspendNotifies;
        private bool _sendUpdateState;

        protected virtual log4net.ILog Logger
        {
            get
            {
                // GetType() names the logger after the concrete command type, not this base class.
                return log4net.LogManager.GetLogger(GetType());
            }
        }
    }
}
