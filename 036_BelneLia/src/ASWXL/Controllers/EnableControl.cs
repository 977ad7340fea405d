using log4net;
using System.Reflection;
using BelneLia.ASWXL.Tools;
using BelneLia.Reflection;

namespace BelneLia.ASWXL.Controllers
{
	///<summary>
	/// Implements the behavior of a flip-flop button.
	///</summary>
	public class EnableControl : BaseButtonControl
	{
		#region Static Fields

		static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		
		#endregion
        
        #region Constructor
        
        protected EnableControl(OfficeCommandBarControl ownerControl)
            : base (ownerControl)
		{
		}

        #endregion

        #region Utility Methods
        
		///<summary>
		/// Derived classes can override. Updates the Icon, Text, Style, and other 
		/// state of the Excel toolbar button.
		///</summary>
		protected override void UpdateState()
		{
			// The base update runs first. This method then overrides Enabled and Caption.
			base.UpdateState();

			object cb            = _ownerControl.ExcelObject;
			string EnableCaption = Global.GetString("Enable",  Global.TgtResStr.misc, "RibbonUI");
			string DisableCaption= Global.GetString("Disable", Global.TgtResStr.misc, "RibbonUI");
			
			// The caption names the action a click would take, so "Disable" shows while the
			// command is active. When the command cannot execute, the button is disabled and shows
			// "Enable".
			if (_command.CanExecute())
			{
				COMUtil.SetProperty(cb, log, "Enabled", true);

				COMUtil.SetProperty(cb, log, "Caption",  _command.IsActive() ? DisableCaption : EnableCaption);
			}
			else
			{
				COMUtil.SetProperty(cb, log, "Enabled", false);
				
				COMUtil.SetProperty(cb, log, "Caption", EnableCaption);
			}
		}

        #endregion
	}
}
