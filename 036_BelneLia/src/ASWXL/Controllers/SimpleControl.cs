using System;
using Microsoft.Office.Core;
using log4net;
using System.Reflection;
using BelneLia.ASWXL.Tools;
using BelneLia.Reflection;

namespace BelneLia.ASWXL.Controllers
{
	using CommandBarButton = Microsoft.Office.Core.CommandBarButton;
	using CommandBarPopup = Microsoft.Office.Core.CommandBarPopup;
	using CommandBarControl = Microsoft.Office.Core.CommandBarControl;
	///<summary>
	/// Base class for implementing controllers of simple Excel buttons.
	///</summary>
	public class SimpleControl: IDisposable
	{
		#region Static Fields

		static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		
		#endregion
		
		/// <summary>
		/// Dispose suppresses finalization, so this finalizer runs only if Dispose was never
		/// called.
		/// </summary>
		~SimpleControl()
		{
			((IDisposable)this).Dispose();
		}
		
		#region Fields

		///<summary>
		/// Control that owns this control.
		///</summary>
		protected OfficeCommandBarControl _xlowner;
		
		///<summary>
		/// The part of the Excel button to which 
		/// this control's properties are shared with.
		///</summary>
		protected CommandBarControl _xlcbb;
		#endregion

		#region Constructor

		///<summary>
		/// Constructor.
		///</summary>
		protected SimpleControl(OfficeCommandBarControl ownerControl)
		{
			_xlowner = ownerControl;
			_xlcbb = _xlowner.ExcelObject;
			
			ASWXLApp	Application = Global.Application;

			Application.OnWorkbookActivate   += new WorkbookActivateEventHandler(Application_OnWorkbookActivate);
			Application.OnWorkbookDeactivate += new WorkbookDeactivateEventHandler(Application_OnWorkbookDeactivate);

			Workbook	wb = Application.ActiveWorkbook;

			// Enabled is set before the derived hook runs, so an override can change it. The hook
			// runs from the base constructor, before any derived constructor body.
			SetButtonEnable(GetEnabled(Application.ActiveWorkbook));

			// This mirrors the activation event, so an already-active workbook is handled the same
			// way as one activated later.
			if (wb != null)
				OnWorkbookActivate(wb);
		}
		
		#endregion
		
		#region Behavior

		///<summary>
		/// Used by the event handlers for Workbook.Activate, Workbook.Deactivate, and
		/// ASWApplication.GroupAccessChange to update the enabled (and possibly other states)
		/// of the button in the derived class.
		///</summary>
		/// <param name="wb"> The workbook currently active </param>
		protected virtual bool GetEnabled(Workbook wb)
		{
			return wb != null && wb.IsConnected;
		}
		
		#endregion
		
		#region Events

        ///<summary>
		/// Called when the workbook that is associated with this current instance of Excel
		/// is activated. This method is not called when Excel is not associated with a workbook.
		///</summary>
		protected virtual void OnWorkbookActivate(Workbook wb)
		{
		}
		
		///<summary>
		/// Called when the workbook that is associated with this current instance of Excel
		/// is deactivated. This method is not called when Excel is not associated with a workbook.
		///</summary>
		protected virtual void OnWorkbookDeactivate(Workbook wb)
		{
		}
		
		///<summary>
		/// Called when Dispose is called on this instance.
		///</summary>
		protected virtual void OnDispose()
		{
		}
		
		/// <summary>
		/// Handlers come off first. OnDispose errors are swallowed so that references are still
		/// cleared.
		/// </summary>
		void IDisposable.Dispose()
		{
			ASWXLApp	Application = Global.Application;

			if (Application != null)
			{
				Application.OnWorkbookActivate   -= new WorkbookActivateEventHandler(Application_OnWorkbookActivate);
				Application.OnWorkbookDeactivate -= new WorkbookDeactivateEventHandler(Application_OnWorkbookDeactivate);
			}
	
			try
			{
				OnDispose();
			}
			catch
			{
			}
			
			_xlowner = null;
			_xlcbb   = null;

			GC.SuppressFinalize(this);
		}
		#endregion
		
		#region Utility methods

		///<summary>Sets the owning button's Enabled property to the specified state.</summary>
		protected void SetButtonEnable(bool enabled)
		{
			// After Dispose _xlcbb is null, so calls here do nothing.
			if (_xlcbb != null)
				COMUtil.SetProperty(_xlcbb, log, "Enabled", enabled);
		}
		#endregion

		#region Event Handlers

		private void Application_OnWorkbookActivate(object sender, WorkbookEventArgs args)
		{
			// The order matches the constructor: Enabled is set first, then the derived hook runs.
			SetButtonEnable(GetEnabled(args.Workbook));

			OnWorkbookActivate(args.Workbook);
		}

		private void Application_OnWorkbookDeactivate(object sender, WorkbookEventArgs args)
		{
			// Deactivation always disables the button, whatever GetEnabled would return.
			SetButtonEnable(false);

			OnWorkbookDeactivate(args.Workbook);
		}
		#endregion
	}
}
