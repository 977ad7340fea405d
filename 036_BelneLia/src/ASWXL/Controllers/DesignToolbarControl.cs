using log4net;
using System.Reflection;
using BelneLia.ASWXL.Tools;
using BelneLia.Reflection;

namespace BelneLia.ASWXL.Controllers
{
	///<summary>
	/// Implements the behavior of the custom Excel Design toolbar.
	///</summary>
	public class DesignToolbarControl : ToolbarControl
	{
		#region Static Fields

		static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		
		#endregion
        
		#region Constructor
		
		/// <summary>
		/// The handler added here is removed in OnDispose.
		/// </summary>
		protected DesignToolbarControl(OfficeCommandBar ownerControl)
			: base(ownerControl)
		{
			ASWXLApp app = Global.Application;
			if (app != null)
				app.OnWorkbookOpen += new WorkbookOpenEventHandler(ASWApp_OnWorkbookOpen);			
		}

		#endregion
		
		#region Event Handlers

		///<summary>
		/// Called when Dispose is called on this instance.
		///</summary>
		protected override void OnDispose()
		{
			// Base cleanup runs first, then the workbook-open handler is removed.
			base.OnDispose();
			
			ASWXLApp app = Global.Application;

			if (app != null)
				app.OnWorkbookOpen -= new WorkbookOpenEventHandler(ASWApp_OnWorkbookOpen);
		}

		
		///<summary>
		/// Hides this toolbar when opening workbooks that do not have particular access
		///</summary>
		private void ASWApp_OnWorkbookOpen(object sender, WorkbookEventArgs e)
		{
			// This check runs only when a workbook opens. Nothing here shows the toolbar again,
			// and COM errors while hiding it are ignored.
			if (e.Workbook != null && !e.Workbook.CanAccessFeature("ShowDesignToolbar"))
			{
				try
				{
			        _xlowner.ExcelObject.Visible = false;
				}
				catch 
				{
				}
			}
		}

		#endregion
	}
}
