/*
 * Binds an Office command bar button to the ICommand named by its OnClick action and mirrors that
 * command's state onto the button each time the command raises UpdateState. Enabled follows
 * CanExecute. IsActive picks between the normal and "active" caption, tooltip, picture, mask and
 * FaceId, but only where an active variant is configured. Without a command the button is disabled
 * and shown as up. Derived classes can override UpdateState and add cleanup in OnDispose, which
 * runs before the command is detached.
 */
using System;
using BelneLia.ASWXL;
using BelneLia.ASWXL.Tools;
using BelneLia.ASWXL.Commands;
using BelneLia.Reflection;
using Microsoft.Office.Core;
using log4net;
using System.Reflection;

namespace BelneLia.ASWXL.Controllers
{
	public class BaseButtonControl : IDisposable
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		
		protected ICommand _command;
		protected OfficeCommandBarControl _ownerControl;

		//==============================================
		//			      Constructor
		//==============================================

		~BaseButtonControl()
		{
			Dispose();
		}

		/// <summary>
		/// An empty OnClick leaves _command null. Because UpdateState is virtual, an override runs
		/// here before the derived constructor body has set its own fields.
		/// </summary>
		protected BaseButtonControl(OfficeCommandBarControl ownerControl)
		{
			_ownerControl = ownerControl;

			string action = ownerControl.cb.ButtonInfo.OnClick; 
			if (action.Length > 0)
			{
				_command = Global.Application.CommandManager.Find(action);
				_command.UpdateState += new EventHandler(Command_UpdateState);
			}

			UpdateState();
		}

		protected virtual void UpdateState()
		{
			if (_command == null)
			{
				COMUtil.SetProperty(_ownerControl.ExcelObject, log, "Enabled", false);
				COMUtil.SetProperty(_ownerControl.ExcelObject, log, "State", MsoButtonState.msoButtonUp);
				return;
			}

			//Set Enabled property of the button
			bool enabled = _command.CanExecute();
			COMUtil.SetProperty(_ownerControl.ExcelObject, log, "Enabled", enabled);

			//Set State property of the button
			bool isActive = _command.IsActive();
			COMUtil.SetProperty(_ownerControl.ExcelObject, log, "State", isActive?MsoButtonState.msoButtonDown:MsoButtonState.msoButtonUp);

			// The caption is swapped only when an ActiveCaption exists. If no TooltipText is
			// configured, the tooltip follows the chosen caption.
			if(_ownerControl.cb.ActiveCaption.Length > 0)
			{
				string caption = isActive?_ownerControl.cb.ActiveCaption:_ownerControl.cb.Caption;
				COMUtil.SetProperty(_ownerControl.ExcelObject, log, "Caption", caption);
				if(_ownerControl.cb.TooltipText.Length == 0)
				{
					COMUtil.SetProperty(_ownerControl.ExcelObject, log, "TooltipText", caption);
				}
			}
			// This runs after the caption step, so a configured ActiveTooltipText overrides any
			// tooltip copied from the caption.
			if(_ownerControl.cb.ActiveTooltipText.Length > 0)
			{
				string tooltip = isActive?_ownerControl.cb.ActiveTooltipText:_ownerControl.cb.TooltipText;
				COMUtil.SetProperty(_ownerControl.ExcelObject, log, "TooltipText", tooltip);
			}
			if(_ownerControl.cb.ButtonInfo != null)
			{
				// Bar protection is lifted so Picture and Mask can be set on a hidden bar, and the
				// finally block restores the saved protection. Errors while setting the images are
				// swallowed.
				if(_ownerControl.ActivePicture != null)
				{
					// NOTE: For Bar in BarGroup mode, we can not set Picture & Mask when bar 
					// is not visible, therefore a simple workaround is to unprotect bar Protection 

					MsoBarProtection barProtection = _ownerControl.ExcelObject.Parent.Protection;
					if(barProtection != MsoBarProtection.msoBarNoProtection)
						_ownerControl.ExcelObject.Parent.Protection = MsoBarProtection.msoBarNoProtection;

					try
					{
						object picture = isActive ? _ownerControl.ActivePicture : _ownerControl.Picture;
						COMUtil.SetProperty(_ownerControl.ExcelObject, log, "Picture", picture);
						object mask = isActive ? _ownerControl.ActiveMask : _ownerControl.Mask;
						COMUtil.SetProperty(_ownerControl.ExcelObject, log, "Mask", mask);
					}
					catch
					{
					}
					finally
					{
						if(barProtection != MsoBarProtection.msoBarNoProtection)
							_ownerControl.ExcelObject.Parent.Protection = barProtection;
					}
				}
				// FaceId is swapped only when a positive ActiveFaceId is configured; otherwise the
				// button's face is left as it is.
				if(_ownerControl.cb.ButtonInfo.ActiveFaceId > 0)
				{
					int faceId = isActive ? _ownerControl.cb.ButtonInfo.ActiveFaceId : _ownerControl.cb.ButtonInfo.FaceId;
					COMUtil.SetProperty(_ownerControl.ExcelObject, log, "FaceId", faceId);
				}
			}
		}

		//==============================================
		//			     Virtual Member Methods 
		//==============================================

		protected virtual void OnDispose() { }

		//==============================================
		//			      Destructor
		//==============================================

		private void Dispose()
		{
			// OnDispose runs before the command is detached, so an override can still use
			// _command.
			OnDispose();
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
