/*
 * Keeps an Office command bar combo box of run modes in step with the active workbook and its
 * active simulation, and writes the user's pick back to that simulation. Workbook activation and
 * deactivation, simulation changes and simulation events all lead to UpdateInternalState, which
 * derives visibility and enabled state from workbook features and simulation status and reloads
 * the run modes. UpdateState then pushes those flags to the combo box and, only when it is both
 * visible and enabled, rebuilds its items and width. Handlers are moved between simulations as the
 * active one changes, and Dispose detaches them from the active workbook's simulation.
 */
using System;
using Microsoft.Office.Core;
using System.Drawing;

using log4net;
using System.Reflection;
using BelneLia.ASWXL;
using BelneLia.ASWXL.Tools;
using BelneLia.Reflection;

#nullable disable

namespace BelneLia.ASWXL.Controllers
{
	///<summary>
	/// Implements the behavior of the Excel ComboBox that lists the possible run modes of a flowsheet.
	///</summary>
	public class RunModeControl: IDisposable
	{
		#region static fields
		protected static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		#endregion

		/// <summary>
		/// The finalizer calls the private Dispose, which does the cleanup without suppressing
		/// finalization.
		/// </summary>
		~RunModeControl()
		{
			Dispose();
		}
		
		#region Fields

		///<summary>
		/// Control that owns this control.
		///</summary>
		private OfficeCommandBarControl	_owner;
		
		///<summary>
		/// The Excel combobox that this control supports.
		///</summary>
		private Microsoft.Office.Core.CommandBarComboBox _cbcb;
		
		///<summary>
		/// Font used for sizing the combo box to adapt to the contents.
		///</summary>
		private System.Drawing.Font _font;
		
		private bool _Enabled;
		
		private bool _Visible;
		
		private string _CurrentRunMode;
		
		private string[] _ValidRunModes;
		#endregion
		
		#region Cleanup
		private void Dispose()
		{
			_owner  = null;
			_cbcb   = null;
			_font	= null;

			ASWXLApp Application = Global.Application;
			
			if (Application != null)
			{
				Application.OnWorkbookActivate     -= new WorkbookActivateEventHandler(Application_OnWorkbookActivate);
				Application.OnWorkbookDeactivate   -= new WorkbookDeactivateEventHandler(Application_OnWorkbookDeactivate);
				Application.WorkbookGroupAccessChange     -= new WorkbookGroupAccessChangeEventHandler(Application_WorkbookGroupAccessChange);
			    
			    // Only the current active simulation of the active workbook is detached here;
			    // handlers left on any other simulation stay attached.
			    if (Application.ActiveWorkbook != null && Application.ActiveWorkbook.ActiveSimulation != null)
			    {
                    ISimulation sim = Application.ActiveWorkbook.ActiveSimulation;
                
                    sim.ActiveChanged           -= new SimulationEventHandler(ActiveSimulation_SimulationEventHandler);
                    sim.OnSimulationRunMessage  -= new SimulationEventHandler(ActiveSimulation_OnSimulationRunMessage);
                    sim.OnRunModeChanged        -= new SimulationEventHandler(ActiveSimulation_OnRunModeChanged);
			    }
			}

		}

		
		void IDisposable.Dispose()
		{
			Dispose();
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
		
		private void ActiveSimulation_SimulationEventHandler(object sender, ISimulationEventArgs e)
		{
			UpdateInternalState(Global.Application.ActiveWorkbook);
		}
		
		/// <summary>
		/// Handlers are attached before the refresh so that later run mode or message events from
		/// this simulation trigger further refreshes.
		/// </summary>
		private void OnWorkbookActivate(Workbook wb)
		{
			ISimulation simulation = wb.ActiveSimulation;
			
			if (simulation != null)
			{
				simulation.ActiveChanged			+= new SimulationEventHandler(ActiveSimulation_SimulationEventHandler);
				simulation.OnSimulationRunMessage	+= new SimulationEventHandler(ActiveSimulation_OnSimulationRunMessage);
				simulation.OnRunModeChanged			+= new SimulationEventHandler(ActiveSimulation_OnRunModeChanged);
			}
			
			UpdateInternalState(wb);
		}
		
		/// <summary>
		/// Clearing the items and forcing both flags false leaves the combo box hidden, disabled
		/// and empty until another workbook is activated.
		/// </summary>
		private void OnWorkbookDeactivate(Workbook wb)
		{
			if (wb.ActiveSimulation != null)
			{
				wb.ActiveSimulation.ActiveChanged -= new SimulationEventHandler(ActiveSimulation_SimulationEventHandler);
				wb.ActiveSimulation.OnSimulationRunMessage -= new SimulationEventHandler(ActiveSimulation_OnSimulationRunMessage);
				wb.ActiveSimulation.OnRunModeChanged -= new SimulationEventHandler(ActiveSimulation_OnRunModeChanged);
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
		/// Handlers move from the old simulation to the new one, so events from a simulation that
		/// is no longer active stop refreshing the box.
		/// </summary>
		private void OnActiveSimulationChange(Workbook wb, ISimulation oldSimulation, ISimulation newSimulation)
		{
			if (oldSimulation != null)
			{
				oldSimulation.ActiveChanged         -= new SimulationEventHandler(ActiveSimulation_SimulationEventHandler);
				oldSimulation.OnSimulationRunMessage-= new SimulationEventHandler(ActiveSimulation_OnSimulationRunMessage);
				oldSimulation.OnRunModeChanged      -= new SimulationEventHandler(ActiveSimulation_OnRunModeChanged);
			}
			
			if (newSimulation != null)
			{
				newSimulation.ActiveChanged         += new SimulationEventHandler(ActiveSimulation_SimulationEventHandler);
				newSimulation.OnSimulationRunMessage+= new SimulationEventHandler(ActiveSimulation_OnSimulationRunMessage);
				newSimulation.OnRunModeChanged      += new SimulationEventHandler(ActiveSimulation_OnRunModeChanged);
			}
			
			UpdateInternalState(wb);
		}

		/// <summary>
		/// Both values are reset first, so a workbook that is disconnected, has no active
		/// simulation, or whose simulation throws ends with an empty current mode and no list.
		/// </summary>
		private void LoadRunModes(Workbook wb)
		{
			_CurrentRunMode = string.Empty;
			_ValidRunModes  = null;
			
			ISimulation sim = null;
			
			if (wb != null && wb.IsConnected)
			{
				sim = wb.ActiveSimulation;
			}
			
			if (sim != null && sim.Active)
			{
				try
				{
					_ValidRunModes = sim.ValidRunModes();
					_CurrentRunMode = sim.RunMode;
				}
				catch(Exception x)
				{
					if (log.IsDebugEnabled)
					{
						log.Debug(x.Message, x);
					}
				}
			}
		}

		private void _cbcb_Change(Microsoft.Office.Core.CommandBarComboBox Ctrl)
		{
			// Office combo box positions start at 1, and a ListIndex of 0 means no item is
			// selected, so there is nothing to apply.
			int li = Ctrl.ListIndex;

			if (li == 0)
				return;

			string newRunMode = Ctrl[li];
			
			Workbook wb			= Global.Application.ActiveWorkbook;
			ISimulation sim		= (wb != null) ? wb.ActiveSimulation : null;
			
			if (sim != null && sim.Active)
			{
				sim.RunMode		= newRunMode;
			}
		}
		
		#endregion
		
		#region utility Methods

		/// <summary>
		/// Visibility needs only the ViewRunModeList feature, while enabling also needs a connected
		/// workbook, the ChangeRunMode feature and an active simulation. For example, an active
		/// simulation that is not in an auto-solving run mode and whose solver is running leaves
		/// the box visible but disabled.
		/// </summary>
		private void UpdateInternalState(Workbook wb)
		{
			_Visible = false;
			_Enabled = false;
			
			if (Global.Application != null && wb != null)
			{
				_Visible = wb.CanAccessFeature("ViewRunModeList");
			}

			LoadRunModes(wb); 

			if (wb != null && wb.IsConnected && wb.CanAccessFeature("ChangeRunMode"))
			{
				ISimulation sim = wb.ActiveSimulation;
				
				if (sim != null && sim.Active)
				{
				    if (sim.InAutoSolvingRunMode)
				    {
				        _Enabled = true;
				    }
				    else
                    {
                        _Enabled = !sim.SolverIsRunning;
                    }
				}
			}

			UpdateState();
		}

		private void UpdateState()
		{
			try
			{
				COMUtil.SetProperty(_cbcb, log, "Enabled", _Enabled);
				COMUtil.SetProperty(_cbcb, log, "Visible", _Visible);

				
				// The list is rebuilt only when the box can be used; a hidden or disabled box
				// keeps its previous items.
				if (_Visible && _Enabled)
				{
					const float minimumwidth	= 100f;
					const int maxItemCount		= 200;

					float cbwidth = minimumwidth; //in pixels
					
					_cbcb.Clear();
					
					if (_ValidRunModes != null)
					{
						using (Graphics g = Graphics.FromHwnd(Global.ExcelWin.Handle))
						{
							SizeF size;
							int i = 0;
							int cb_index = 0;
							
							for (int j = 0; j < _ValidRunModes.Length; j++)
							{
								++cb_index;
								
								string runmode = _ValidRunModes[j];
								
								// Items are inserted at positions 1, 2, 3 and so on, matching the
								// 1-based ListIndex set below.
								_cbcb.AddItem(runmode, cb_index);
								
								size = g.MeasureString(runmode, _font, maxItemCount, StringFormat.GenericDefault);
								
								// Each item's measured width is widened by half and the largest
								// result wins, never dropping below 100 pixels. For example, items
								// measuring 40 and 80 pixels give max(100, 60, 120) = 120.
								cbwidth = Math.Max(cbwidth, size.Width * 1.5f);
								
								if (runmode == _CurrentRunMode)
								{
									i = cb_index;
								}
							}
							
							// If the current run mode is not in the list, i stays 0 and no item is
							// selected.
							if (i > 0)
							{
								COMUtil.SetProperty(_cbcb, log, "ListIndex", i);
							}
						}
					}

					// The same constant that limits the measuring width also caps the box width,
					// so an item measuring 150 pixels gives 225, which is cut to 200.
					COMUtil.SetProperty(_cbcb, log, "Width", (int)Math.Min(cbwidth, maxItemCount));
				}
			}
			catch(Exception x)
			{
				// COM and drawing failures are only logged at debug level, so the box can be left
				// partly updated.
				if (log.IsDebugEnabled)
				{
					log.Debug(x.Message, x);
				}
			}
		}

        private void ActiveSimulation_OnSimulationRunMessage(object sender, ISimulationEventArgs e)
        {
            // The refresh always reads the application's active workbook rather than the
            // simulation that raised the event, and passes null when no application exists.
            UpdateInternalState(Global.Application != null ? Global.Application.ActiveWorkbook : null);
        }

        private void ActiveSimulation_OnRunModeChanged(object sender, ISimulationEventArgs e)
        {
            UpdateInternalState(Global.Application != null ? Global.Application.ActiveWorkbook : null);
        }
		#endregion
	}
}
