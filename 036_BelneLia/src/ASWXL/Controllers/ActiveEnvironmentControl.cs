/*
 * Drives a command bar combo box that lists the environments of the active workbook's active
 * simulation and writes the user's pick back to that simulation. Workbook events from the
 * application and change, run-message and environment events from the simulation all lead to
 * UpdateInternalState. That method works out visibility and enablement from the workbook's feature
 * access and connection, reloads the environment list through LoadActiveEnvironments, then calls
 * UpdateState to apply everything to the combo box. The fields _Visible, _Enabled,
 * _ValidEnvironments and _ActiveEnvironment are shared state: they are always set before
 * UpdateState reads them.
 */
using System;
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using BelneLia.ASWXL;
using BelneLia.ASWXL.Tools;
using BelneLia.Reflection;

using log4net;
using System.Reflection;

namespace BelneLia.ASWXL.Controllers
{
	public class ActiveEnvironmentControl : System.IDisposable
	{
		/// <summary>
		/// One logger per declaring type; the swallowed exceptions below are written to it only at
		/// debug level.
		/// </summary>
		protected static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private OfficeCommandBarControl _owner;
		private CommandBarComboBox _cbcb;
		private Font _font;
		/// <summary>
		/// _Enabled and _Visible are set by UpdateInternalState or cleared by OnWorkbookDeactivate,
		/// and only become visible on the combo box when UpdateState runs.
		/// </summary>
		private bool _Enabled; 
		private bool _Visible;
		/// <summary>
		/// Filled by LoadActiveEnvironments; they stay an empty string and null when there is no
		/// connected workbook with an active simulation.
		/// </summary>
		private string _ActiveEnvironment; 
		private string[] _ValidEnvironments; 

		//==============================================
		//			      Destructor
		//==============================================

		~ActiveEnvironmentControl()
		{
			Dispose();
		}
    
		/// <summary>
		/// Drops the held references and detaches every handler from the application. It detaches
		/// simulation handlers only from the simulation of the workbook that is active at the time
		/// of the call.
		/// </summary>
		private void Dispose()
		{
			_owner = null;
			_cbcb = null;
			_font = null;

			ASWXLApp app = Global.Application;
			if (app != null)
			{
				app.OnWorkbookActivate -= new WorkbookActivateEventHandler(Application_OnWorkbookActivate);
				app.OnWorkbookDeactivate -= new WorkbookDeactivateEventHandler(Application_OnWorkbookDeactivate);
				app.WorkbookGroupAccessChange -= new WorkbookGroupAccessChangeEventHandler(Application_WorkbookGroupAccessChange);
				Workbook wb = app.ActiveWorkbook;
				if (wb != null && wb.ActiveSimulation != null)
				{
					wb.ActiveSimulation.ActiveChanged -= new SimulationEventHandler(ActiveSimulation_SimulationEventHandler);
					wb.ActiveSimulation.OnSimulationRunMessage -= new SimulationEventHandler(ActiveSimulation_OnSimulationRunMessage);
					wb.ActiveSimulation.OnActiveEnvironmentChanged -= new SimulationEventHandler(ActiveSimulation_OnActiveEnvironmentChanged);
				}
			}
		}
		/// <summary>
		/// SuppressFinalize keeps the finalizer from running Dispose a second time after an
		/// explicit dispose.
		/// </summary>
		void System.IDisposable.Dispose()
		{
			Dispose();
			GC.SuppressFinalize(this);
		}

		//==============================================
		//			        Event Methods
		//==============================================

		private void Application_OnWorkbookActivate(object sender, WorkbookEventArgs args)
		{
			OnWorkbookActivate(args.Workbook);
		}

		private void Application_OnWorkbookDeactivate(object sender, WorkbookEventArgs args)
		{
			OnWorkbookDeactivate(args.Workbook);
		}

		/// <summary>
		/// Ignores the sender and re-reads the application's active workbook, so the refresh always
		/// reflects the current workbook.
		/// </summary>
		private void ActiveSimulation_SimulationEventHandler(object sender, ISimulationEventArgs e)
		{
			UpdateInternalState(Global.Application.ActiveWorkbook);
		}

		/// <summary>
		/// Subscribes to ActiveChanged before refreshing, so later activation changes of this
		/// simulation refresh the control too.
		/// </summary>
		private void OnWorkbookActivate(Workbook wb)
		{
			ISimulation sim = wb.ActiveSimulation;
			if (sim != null)
			{
				sim.ActiveChanged += new SimulationEventHandler(ActiveSimulation_SimulationEventHandler);
			}
			UpdateInternalState(wb);
		}

		/// <summary>
		/// Clears the combo box and both flags before UpdateState. With both flags false,
		/// UpdateState only sets Enabled and Visible and does not refill the list.
		/// </summary>
		private void OnWorkbookDeactivate(Workbook wb)
		{
			if (wb.ActiveSimulation != null)
			{
				wb.ActiveSimulation.ActiveChanged -= new SimulationEventHandler(ActiveSimulation_SimulationEventHandler);
			}

			_Enabled = false;
			_Visible = false;
			_cbcb.Clear();
			UpdateState();
		}

		private void Application_WorkbookGroupAccessChange(object sender, WorkbookEventArgs e)
		{
			UpdateInternalState(e.Workbook);
		}

		private void Application_ActiveSimulationChange(object sender, WorkbookSimulationChangedEventArgs e)
		{
			OnActiveSimulationChange(e.Workbook, e.OldSimulation, e.NewSimulation);
		}

		/// <summary>
		/// Moves all three simulation subscriptions from the old simulation to the new one, so only
		/// the new one drives refreshes. Then it refreshes for the workbook.
		/// </summary>
		private void OnActiveSimulationChange(Workbook wb, ISimulation oldSimulation, ISimulation newSimulation)
		{
			if (oldSimulation != null)
			{
				oldSimulation.ActiveChanged -= new SimulationEventHandler(ActiveSimulation_SimulationEventHandler);
				oldSimulation.OnSimulationRunMessage -= new SimulationEventHandler(ActiveSimulation_OnSimulationRunMessage);
				oldSimulation.OnActiveEnvironmentChanged -= new SimulationEventHandler(ActiveSimulation_OnActiveEnvironmentChanged);
			}
			if (newSimulation != null)
			{
				newSimulation.ActiveChanged += new SimulationEventHandler(ActiveSimulation_SimulationEventHandler);
				newSimulation.OnSimulationRunMessage += new SimulationEventHandler(ActiveSimulation_OnSimulationRunMessage);
				newSimulation.OnActiveEnvironmentChanged += new SimulationEventHandler(ActiveSimulation_OnActiveEnvironmentChanged);
			}
			UpdateInternalState(wb); 
		}

		/// <summary>
		/// Resets both fields first, so a disconnected workbook, an inactive simulation or a thrown
		/// exception leaves no stale list. If ValidEnvironments succeeds but ActiveEnvironment
		/// throws, the list is kept and the active name stays empty.
		/// </summary>
		private void LoadActiveEnvironments(Workbook wb)
		{
			_ActiveEnvironment = string.Empty;
			_ValidEnvironments = null;

			ISimulation sim = null;
			if (wb != null && wb.IsConnected)
			{
				sim = wb.ActiveSimulation;
			}
			if (sim != null && sim.Active)
			{
				try
				{
					_ValidEnvironments = sim.ValidEnvironments();
					_ActiveEnvironment = sim.ActiveEnvironment;
				}
				catch (System.Exception x)
				{
					if (log.IsDebugEnabled)
						log.Debug(x.Message, x);
				}
			}
		}

		/// <summary>
		/// ListIndex 0 means no item is chosen. Items are added at positions starting from 1 in
		/// UpdateState, so a positive index names an environment.
		/// </summary>
		private void _cbcb_Change(Microsoft.Office.Core.CommandBarComboBox Ctrl)
		{
			int lIndex = Ctrl.ListIndex;
			if (lIndex == 0) 
				return;
			string sText = Ctrl[lIndex];
			Workbook wb = Global.Application.ActiveWorkbook;
			ISimulation sim = (wb != null) ? wb.ActiveSimulation : null;
			if (sim != null && sim.Active)
			{
				sim.ActiveEnvironment = sText;
			}
		}

		/// <summary>
		/// Visibility needs only the "ViewActiveEnvironmentList" feature. Enablement also needs a
		/// connected workbook, the "ChangeActiveEnvironment" feature and an active simulation.
		/// Example: a connected workbook with view access but no change access gives a visible,
		/// disabled box whose list is not rebuilt.
		/// </summary>
		private void UpdateInternalState(Workbook wb)
		{
			_Visible = false;
			_Enabled = false;

			if (Global.Application != null && wb != null)
			{
				_Visible = wb.CanAccessFeature("ViewActiveEnvironmentList");
			}

			LoadActiveEnvironments(wb);

			if (wb != null && wb.IsConnected && wb.CanAccessFeature("ChangeActiveEnvironment"))
			{
				ISimulation sim = wb.ActiveSimulation;
				if (sim != null && sim.Active)
				{
					_Enabled = true;
				}
			 }  
			UpdateState();
		}

		/// <summary>
		/// The list and width are rebuilt only when the box is both visible and enabled. Any
		/// exception is logged at debug level and leaves the box partly updated.
		/// </summary>
		private void UpdateState()
		{
			try
			{
				System.Drawing.SizeF stringSize; 

				COMUtil.SetProperty(_cbcb, log, "Enabled", _Enabled);
				COMUtil.SetProperty(_cbcb, log, "Visible", _Visible);
				if(_Visible && _Enabled)
				{
					// Width starts at 100, grows to 1.5 times the widest measured name, and is
					// capped at 200. Example: a widest name of 80 gives 120; a name of 150 gives
					// 225, capped to 200; a name of 50 gives 75, so the width stays 100.
					float maxwidth = 100;
					_cbcb.Clear();
					if(_ValidEnvironments != null)
					{
						using (Graphics gfx = Graphics.FromHwnd(Global.ExcelWin.Handle))
						{
							// index stays 0 when the active environment is not in the list, and
							// then ListIndex is left unset.
							int index = 0;
							int count = 0;

							for(int i = 0; i < _ValidEnvironments.Length; i++)
							{
								count++;
								string name = _ValidEnvironments[i];
								_cbcb.AddItem(name, count);
								// Each name is measured in the Excel window's graphics context
								// with _font and a 200 layout width.
								stringSize = gfx.MeasureString(name, _font, 200, StringFormat.GenericDefault);
								maxwidth = Math.Max(maxwidth, stringSize.Width * 3/2);
								if (name == _ActiveEnvironment)
									index = count;
							}
							if (index > 0)
								COMUtil.SetProperty(_cbcb, log, "ListIndex", index);
						}
					}
					COMUtil.SetProperty(_cbcb, log, "Width", (int)Math.Min(maxwidth, 200));
				}
			}
			catch (System.Exception x)
			{
				if (log.IsDebugEnabled)
					log.Debug(x.Message, x);
			}
		} 

		private void ActiveSimulation_OnSimulationRunMessage(object sender, ISimulationEventArgs e)
		{
			// Passes null when the application is gone, which makes UpdateInternalState hide and
			// disable the box.
			UpdateInternalState( (Global.Application != null) ? Global.Application.ActiveWorkbook : null );
		}

		private void ActiveSimulation_OnActiveEnvironmentChanged(object sender, ISimulationEventArgs e)
		{
			UpdateInternalState( (Global.Application != null) ? Global.Application.ActiveWorkbook : null );
		}
	}
}
