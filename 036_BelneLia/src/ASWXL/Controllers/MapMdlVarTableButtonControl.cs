using System;
using System.Drawing;
using Microsoft.Office.Core;
using log4net;
using System.Reflection;
using BelneLia.ASWXL;
using BelneLia.ASWXL.Data;
using BelneLia.ASWXL.Commands;
using BelneLia.ASWXL.Tools;
using BelneLia.Reflection;

#nullable disable

namespace BelneLia.ASWXL.Controllers
{
	using CommandBarButton = Microsoft.Office.Core.CommandBarButton;
	using CommandBarPopup = Microsoft.Office.Core.CommandBarPopup;
	using CommandBarControl = Microsoft.Office.Core.CommandBarControl;
	///<summary>
	/// Manages the state of a toolbar button that is shown only while a table
	/// range of the active workbook is selected.
	///</summary>
	public class MapMdlVarTableButtonControl : IDisposable
	{
		#region Static Fields

		static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		
		#endregion
		
		~MapMdlVarTableButtonControl()
		{
			((IDisposable)this).Dispose();
		}
		
		#region Fields

		///<summary>
		/// The command that gets executed when this button instance is clicked.
		///</summary>
		protected ICommand _command;
		
		///<summary>
		/// Control that owns this control.
		///</summary>
		protected OfficeCommandBarControl _owner;
		
		///<summary>
		/// The Excel command that this control supports.
		///</summary>
		protected CommandBarButton _cbb;

		/// <summary>
		/// All accepts any hit-test status bit.
		/// </summary>
		private TableHitTest _hitCompare = TableHitTest.All;
		private bool _ChildTableRangeSelected;
		private Workbook _wb;
		private bool _reverse;

		#endregion
		
		#region Constructor

		///<summary>
		/// Constructor.
		///</summary>
		protected MapMdlVarTableButtonControl(OfficeCommandBarControl ownerControl)
		{
			_owner = ownerControl;
			_cbb = _owner.ExcelObject as CommandBarButton;
			
			//initialize via event handlers
			ASWXLApp	Application = Global.Application;

			Application.OnWorkbookActivate     += new WorkbookActivateEventHandler(Application_OnWorkbookActivate);
			Application.OnWorkbookDeactivate   += new WorkbookDeactivateEventHandler(Application_OnWorkbookDeactivate);
			
			// This assignment runs OnWorkbookActivate, and so UpdateState, before _command is set.
			// The button stays hidden until the UpdateState call at the end.
			Workbook = Application.ActiveWorkbook;
			
			// Connect handler to Command.UpdateState 
			string commandName = ownerControl.cb.ButtonInfo.OnClick;

			// An empty OnClick name means no command, so the button stays hidden.
			if (commandName.Length > 0)
			{
				_command = Global.Application.CommandManager.Find(commandName);
				_command.UpdateState += new EventHandler(Command_UpdateState);
			}

			UpdateState();
		}
		
		#endregion
		
		#region Updating State

		///<summary>
		/// Derived classes can override. Updates the Icon, Text, Style, and other 
		/// state of the Excel toolbar button.
		///</summary>
		protected virtual void UpdateState() 
		{
			// Without a command, the button is hidden and shown released.
			if (_command == null)
			{
				COMUtil.SetProperty(_cbb, log, "Visible", false);

				COMUtil.SetProperty(_cbb, log, "State", MsoButtonState.msoButtonUp);
				
				return;
			}

			// This sets Visible, not Enabled. The button shows only when the command can execute
			// and a table range of this workbook is selected.
			bool enable = _command.CanExecute() && _ChildTableRangeSelected;

			if (_reverse)
			{
				enable = !enable;
			}

			COMUtil.SetProperty(_cbb, log, "Visible", enable);
			
			bool bActive = _command.IsActive();
			
			COMUtil.SetProperty(_cbb, log, "State", bActive ? MsoButtonState.msoButtonDown : MsoButtonState.msoButtonUp);
			
			// Captions swap only when an active caption is configured. The tooltip copies the
			// caption only when no tooltip is configured.
			if (_owner.cb.ActiveCaption.Length > 0)
			{
				string caption = bActive ? _owner.cb.ActiveCaption : _owner.cb.Caption;

				COMUtil.SetProperty(_cbb, log, "Caption", caption);
				
				if (_owner.cb.TooltipText.Length == 0)
				{
					COMUtil.SetProperty(_cbb, log, "TooltipText", caption);
				}
			}
			
			// An active tooltip, when configured, overrides the tooltip set above.
			if (_owner.cb.ActiveTooltipText.Length > 0)
			{
				string text = bActive ? _owner.cb.ActiveTooltipText : _owner.cb.TooltipText;

				COMUtil.SetProperty(_cbb, log, "TooltipText", text);
			}

			if (_owner.cb.ButtonInfo != null)
			{
				// The face swaps only when ActiveFaceId is positive.
				if (_owner.cb.ButtonInfo.ActiveFaceId > 0)
				{
					int faceId = bActive ? _owner.cb.ButtonInfo.ActiveFaceId : _owner.cb.ButtonInfo.FaceId;
				
					COMUtil.SetProperty(_cbb, log, "FaceId", faceId);
				}
			}
		}
		
		private void Command_UpdateState(object sender, EventArgs e)
		{
			UpdateState();
		}

		#endregion
		
		#region Event Handling

		private Workbook Workbook
		{
			get
			{
				return _wb;
			}
			set
			{
				// Deactivate runs before the swap and activate after it, so handlers move from the
				// old controller to the new one.
				if (_wb != value)
				{
					if (_wb != null)
					{
						OnWorkbookDeactivate();
					}
					
					_wb = value;
					
					if (_wb != null)
					{
						OnWorkbookActivate();
					}
				}
			}
		}

		
		///<summary>
		/// Called when the workbook that is associated with this current instance of Excel
		/// is activated. This method is not called when Excel is not associated with a workbook.
		///</summary>
		protected virtual void OnWorkbookActivate()
		{
			// The selection counts as unknown until the next table-selection event.
			_ChildTableRangeSelected = false;

			UpdateState();

			if (Workbook != null)
			{
				Workbook.DataSetController.TableSelectionChange += new ASWXLTableSelectEventHandler(DataSetController_TableSelectionChange);
			}
		}
		
		///<summary>
		/// Called when the workbook that is associated with this current instance of Excel
		/// is deactivated. This method is not called when Excel is not associated with a workbook.
		///</summary>
		protected virtual void OnWorkbookDeactivate()
		{
			_ChildTableRangeSelected = false;

			UpdateState();

			if (Workbook != null)
			{
				Workbook.DataSetController.TableSelectionChange -= new ASWXLTableSelectEventHandler(DataSetController_TableSelectionChange);
			}
		}
		
		///<summary>
		/// Called when Dispose is called on this instance.
		///</summary>
		protected virtual void OnDispose()
		{
		}
		
		///<summary>
		/// Called when the owning Excel control is being released.
		///</summary>
		///<remarks>
		/// <b>Warning</b> Some types of controls do not implement
		/// the IDisposable interace. You should check if the object implementing this interface 
		/// supports it:
		/// <code>
		///		public class MyClass: IDisposable
		///		{
		///			MyObject _obj1;
		///			IDisposable _obj2; // do not assume
		///			
		///			... do other initializations
		///		
		///
		///
		///			void	IDisposable.Dispose()
		///			{
		///				if (_obj2 != null)
		///				{
		///					_obj2.Dispose(); // dispose only if possible
		///					_obj2 = null;
		///				}
		///				
		///				_obj1 = null; // De-reference any other people
		///				
		///				((IDisposable)base).Dispose(); // and finally call the base class dispose
		///			}
		///		}
		/// </code>
		///</remarks>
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
			
			if (_command != null)
			{
				_command.UpdateState -= new EventHandler(Command_UpdateState);
			}

			_owner = null;
			_cbb = null;
			
			// Workbook is still set at this point, so the handler comes off the right controller.
			if (Workbook != null)
			{
				Workbook.DataSetController.TableSelectionChange -= new ASWXLTableSelectEventHandler(DataSetController_TableSelectionChange);
			}

			GC.SuppressFinalize(this);
		}
		#endregion
		
		#region Event Handlers

		/// <summary>Event handler for the application's workbook activation.</summary>
		private void Application_OnWorkbookActivate(object sender, WorkbookEventArgs args)
		{
			Workbook = args.Workbook;
		}

		/// <summary>Event handler for the application's workbook deactivation.</summary>
		private void Application_OnWorkbookDeactivate(object sender, WorkbookEventArgs args)
		{
			Workbook = null;
		}
		
		private void RangeManager_SelectionChange(object sender, ASWXLRangeSelectEventArgs e)
		{
			bool	ChildTableRangeSelected = false;
			
			if (e.Range != null)
			{
				IRangeOwner rangeOwner = e.Range.RangeOwner;
				if (rangeOwner != null)
				{
					BelneLia.ASWXL.Data.ParentTableController.TableWrapper tableWrapper = rangeOwner as BelneLia.ASWXL.Data.ParentTableController.TableWrapper;
					
					if (tableWrapper != null)
					{
						ChildTableRangeSelected = true;
					}
				}
			}
		
			_ChildTableRangeSelected = ChildTableRangeSelected;
			
			UpdateState();
		}

		private void DataSetController_TableSelectionChange(object sender, ASWXLTableSelectEventArgs e)
		{
			bool	ChildTableRangeSelected = false;
			
			// This needs a non-empty hit in this workbook that overlaps _hitCompare.
			if (e.Info.Status != TableHitTest.None
				 && Workbook == e.Range.Workbook
				 && (e.Info.Status & _hitCompare) != TableHitTest.None
			   )
			{
				ChildTableRangeSelected = true;
			}
			
			_ChildTableRangeSelected = ChildTableRangeSelected;
			
			UpdateState();
		}
        #endregion
	}
}
