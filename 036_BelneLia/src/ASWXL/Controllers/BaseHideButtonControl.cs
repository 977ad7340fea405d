/*
 * Ties a command bar button's Visible property to the CanExecute result of the ICommand named by
 * its OnClick action. The button is refreshed in the constructor and on each UpdateState event
 * from the command. With no action the button is hidden. Dispose detaches the handler and drops
 * the command.
 */
using System;
using BelneLia.ASWXL;
using BelneLia.ASWXL.Tools;
using BelneLia.ASWXL.Commands;
using BelneLia.Reflection;
using log4net;
using System.Reflection; 

namespace BelneLia.ASWXL.Controllers
{
	public class BaseHideButtonControl : IDisposable 
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
			
		private ICommand _command;
		private OfficeCommandBarControl _ownerControl;

		//==============================================
		//			      Constructor
		//==============================================
        
		~BaseHideButtonControl()
		{
			Dispose();
		}

		protected BaseHideButtonControl(OfficeCommandBarControl ownerControl)
		{
			_ownerControl = ownerControl;

			string action = ownerControl.cb.ButtonInfo.OnClick; 
			// An empty OnClick leaves _command null, which keeps the button hidden.
			if (action.Length > 0)
			{
				_command = Global.Application.CommandManager.Find(action);
				_command.UpdateState += new EventHandler(Command_UpdateState);
			}
            
			UpdateState();
		}

		private void UpdateState()
		{
			if (_command == null)
			{
				COMUtil.SetProperty(_ownerControl.ExcelObject, log, "Visible", false);
				return;
			}

			//Set Visible property of the button
			bool visible = _command.CanExecute();
			// Visibility, not enablement, follows CanExecute, so a command that cannot run removes
			// the button from the bar.
			COMUtil.SetProperty(_ownerControl.ExcelObject, log, "Visible", visible);
		}

		//==============================================
		//			      Destructor
		//==============================================

		private void Dispose()
		{
			if (_command != null)
			{
				_command.UpdateState -= new EventHandler(Command_UpdateState);
				_command = null;
			}
		}
		void IDisposable.Dispose()
		{
			Dispose();
			GC.SuppressFinalize(this);
		}

		//==============================================
		//			        Event Methods
		//==============================================

		private void Command_UpdateState(object sender, EventArgs e)
		{
			UpdateState();
		}
	}
}
