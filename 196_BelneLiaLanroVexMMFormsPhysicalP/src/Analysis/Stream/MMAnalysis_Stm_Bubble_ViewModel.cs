/*
 * View model for the bubble and dew point form. It binds each control to a node under @main.Input
 * through registered property declarations and exposes run, save and close commands. A run calls
 * CloseSpecifiedForm for the results form, checks the lower and upper bounds and the point count,
 * and then calls SimBubbleAnalysis. When that call succeeds, it opens the results form and passes
 * it the same @main node. CloseSpecifiedForm is also called with the results ProgId when this view
 * closes. Once the Unity container is set, the view model subscribes to global unit set changes
 * and rewrites the PUNITLABEL value from the units provider.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System;
using System.Windows;
using System.Windows.Input;
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream{
	/// <summary>
	/// The view model for M/M form 'MMAnalysis_Stm_Bubble'. 
	/// </summary>
	public class MMAnalysis_Stm_Bubble_ViewModel : MMTabPageViewModel
	{
		
		#region "  MM Event Handlers (Non Gui Side)  "

		

		/// <summary>
		/// The run handler reads this value back through ResolveViewPropertyPath as the point
		/// count.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox1_npoint_Property = CxvPropertyDeclaration.Register("MMSpinBox1_npoint"
			, typeof(MMAnalysis_Stm_Bubble_ViewModel)
			, new CxvVariableProperty()
			{
				DataPath = ("@main.Input.NPOINT")
			});
		
		public object MMSpinBox1_npoint
		{
			get
			{
				return GetValue(MMSpinBox1_npoint_Property);
			}
		}
		
		/// <summary>
		/// ExposeAs StringType presents this node as a string. RefreshDisplayUnit writes the value
		/// of this same node when the unit set changes.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox2_punitlabel_Property = CxvPropertyDeclaration.Register("MMComboBox2_punitlabel"
			, typeof(MMAnalysis_Stm_Bubble_ViewModel)
			, new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.StringType,
				DataPath = ("@main.Input.PUNITLABEL")
			});
		
		public object MMComboBox2_punitlabel
		{
			get
			{
				return GetValue(MMComboBox2_punitlabel_Property);
			}
		}
		
		/// <summary>
		/// The run handler requires this upper bound to be strictly greater than the lower bound
		/// whenever both convert to numbers.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUTupp_upper_Property = CxvPropertyDeclaration.Register("MMLBUTupp_upper"
			, typeof(MMAnalysis_Stm_Bubble_ViewModel)
			, new CxvVariableProperty()
			{
				DataPath = ("@main.Input.UPPER")
			});
		
		public object MMLBUTupp_upper
		{
			get
			{
				return GetValue(MMLBUTupp_upper_Property);
			}
		}
		
		/// <summary>
		/// This is the lower bound read in the run handler. Equal bounds count as invalid.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUTlow_lower_Property = CxvPropertyDeclaration.Register("MMLBUTlow_lower"
			, typeof(MMAnalysis_Stm_Bubble_ViewModel)
			, new CxvVariableProperty()
			{
				DataPath = ("@main.Input.LOWER")
			});
		
		public object MMLBUTlow_lower
		{
			get
			{
				return GetValue(MMLBUTlow_lower_Property);
			}
		}
		
		/// <summary>
		/// The check box is stored in the data node as the strings YES and NO, not as a boolean.
		/// The dew declaration below maps the same way.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox3_bubble_Property = CxvPropertyDeclaration.Register("MMCheckBox3_bubble"
			, typeof(MMAnalysis_Stm_Bubble_ViewModel)
			, new CxvBooleanProperty()
			{
				DataPath = ("@main.Input.BUBBLE"),
				TrueValue = "YES",
				FalseValue = "NO"
			});
		
		public object MMCheckBox3_bubble
		{
			get
			{
				return GetValue(MMCheckBox3_bubble_Property);
			}
		}
		
		public static readonly CxvPropertyDeclaration MMCheckBox1_dew_Property = CxvPropertyDeclaration.Register("MMCheckBox1_dew"
			, typeof(MMAnalysis_Stm_Bubble_ViewModel)
			, new CxvBooleanProperty()
			{
				DataPath = ("@main.Input.DEW"),
				TrueValue = "YES",
				FalseValue = "NO"
			});
		
		public object MMCheckBox1_dew
		{
			get
			{
				return GetValue(MMCheckBox1_dew_Property);
			}
		}
		
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData"
			, typeof(MMAnalysis_Stm_Bubble_ViewModel)
			, new CxvVectorProperty()
			{
				ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis()
				{
					Name = "row",
					DataPath = ("@main.Input.VFRAC"),
					UseChildId = true
				}
			});

		
		public object MMScrollArea1_GridData
		{
			get
			{
				return GetValue(MMScrollArea1_GridData_Property);
			}
		}
		
		/// <summary>
		/// This per-row view model is used as the item type of the grid vector declared above.
		/// </summary>
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			
			public static readonly CxvPropertyDeclaration MMTextBox2_vfrac_Property = CxvPropertyDeclaration.Register("MMTextBox2_vfrac"
				, typeof(MMAnalysis_Stm_Bubble_ViewModel.MMScrollArea1_GridData_ItemTemplate)
				, new CxvVariableProperty()
				{
					DataPath = ("@main.Input.VFRAC.@row")
				});
			
			public object MMTextBox2_vfrac
			{
				get
				{
					return GetValue(MMTextBox2_vfrac_Property);
				}
			}
		}
		
		#endregion


		/// <summary>
		/// Gets the CmdRunAnalysis_Command.
		/// </summary>
		public ICommand CmdRunAnalysis_Command
		{
			// The command is built on first access, and the same instance is returned afterwards.
			// The save and close commands below follow the same pattern.
			get
			{
				if (_CmdRunAnalysis_Command == null)
				{
					_CmdRunAnalysis_Command = new CxvDelegateCommand<object>(CmdRunAnalysis_CommandExecute);
				}
				return _CmdRunAnalysis_Command;
			}
		}
		
		private ICommand _CmdRunAnalysis_Command;
		/// <summary>
		/// Gets the CmdSaveAnalysis_Command.
		/// </summary>
		public ICommand CmdSaveAnalysis_Command
		{
			get
			{
				if (_CmdSaveAnalysis_Command == null)
				{
					_CmdSaveAnalysis_Command = new CxvDelegateCommand<object>(CmdSaveAnalysis_CommandExecute);
				}
				return _CmdSaveAnalysis_Command;
			}
		}
		
		private ICommand _CmdSaveAnalysis_Command;
		/// <summary>
		/// Gets the CmdClose_Command.
		/// </summary>
		public ICommand CmdClose_Command
		{
			get
			{
				if (_CmdClose_Command == null)
				{
					_CmdClose_Command = new CxvDelegateCommand<object>(CmdClose_CommandExecute);
				}
				return _CmdClose_Command;
			}
		}
		
		private ICommand _CmdClose_Command;
		#region "  Command Handlers  "

		/// <summary>
		/// The results form is closed before any validation, so a run rejected below still leaves
		/// no earlier results form open.
		/// </summary>
		private void CmdRunAnalysis_CommandExecute(object parameter)
		{
			CloseSpecifiedForm("MMAnalysis_Stm.MMAnalysis_Stm_ResBubble");
			double? LBUTlowValue = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("MMLBUTlow_lower.Value"));
			double? LBUTuppValue = CxsConverter.ValueToDouble(this.ResolveViewPropertyPath("MMLBUTupp_upper.Value"));
			int? NPOINTValue = CxsConverter.ValueToInt32(this.ResolveViewPropertyPath("MMSpinBox1_npoint.Value"));
			// The bound check only applies when both conversions give a value; if either is null,
			// the check is skipped. Equal bounds also fail: for example, lower 50 and upper 50
			// shows Message23 and stops.
			if (LBUTlowValue != null && LBUTuppValue != null)
			{
				if (LBUTlowValue.Value >= LBUTuppValue.Value)
				{
					ShowMessageBox(new ShowMessageBoxEventArgs
					{
						Message = Resources.MsgBox_Message23,
						MsgBoxButton = MessageBoxButton.OK,
						MsgBoxImage = MessageBoxImage.Exclamation,
						Title = this.GetProductI18nName()
					});
					return;
				}
			}
			// 点数 Check
			if (NPOINTValue != null)
			{
				// A null point count passes through unchecked. A count of 0 or any negative count
				// shows Message24 and stops before the analysis runs.
				if (NPOINTValue.Value < 1)
				{
					ShowMessageBox(new ShowMessageBoxEventArgs
					{
						Message = Resources.MsgBox_Message24,
						MsgBoxButton = MessageBoxButton.OK,
						MsgBoxImage = MessageBoxImage.Exclamation,
						Title = this.GetProductI18nName()
					});
					return;
				}
			}

			// The results form opens only when SimBubbleAnalysis returns true. Otherwise the
			// handler ends without a message of its own.
			if (this.SimBubbleAnalysis())
			{
				var eventArgs = new DisplayFormEventArgs
				{
					FormProgId = "MMAnalysis_Stm.MMAnalysis_Stm_ResBubble",
					ShortName = Resources.ShortName_Stream_Bubble_And_Dew_Point_Curve_Results,
					DisplayMode = (DisplayFormMode.ModelessToSameParentWithModelessChildFormTile | DisplayFormMode.ModelessToTopMostParentWithModelessChildFormTile)
				};
				
				// The results form receives this form's expanded @main node under the parameter
				// name main.
				eventArgs.Parameters.Add("main", this.ExpandDataPath("@main"));

				this.DisplayForm(eventArgs);
			}
		}


		/// <summary>
		/// _saved starts false for each view model instance and is only ever set to true here.
		/// After one confirmed save, every later save attempt shows Message15 instead of prompting
		/// again.
		/// </summary>
		private bool _saved = false;
		private void CmdSaveAnalysis_CommandExecute(object parameter)
		{
			// The stream name comes from the id of the @main node and is formatted into both save
			// messages.
			String StreamName = Convert.ToString(ExpandDataPathAndGet("@main", "id"));
	
			if (_saved)
			{
				ShowMessageBox(new ShowMessageBoxEventArgs
				{
					Message = String.Format(Resources.MsgBox_Message15, StreamName),
					MsgBoxButton = MessageBoxButton.OK,
					MsgBoxImage = MessageBoxImage.Exclamation,
					Title = this.GetProductI18nName()
				});
				return;
			}

			ShowMessageBoxEventArgs messageBoxArgs = new ShowMessageBoxEventArgs
			{
				Message = String.Format(Resources.MsgBox_Message14, StreamName)
			};
			ShowMessageBox(messageBoxArgs);
			// _saved is set only when the user answers OK. Any other result leaves the next save
			// attempt prompting again.
			if (messageBoxArgs.DialogResult == MessageBoxResult.OK)
			{
				_saved = true;
			}
		}

		private void CmdClose_CommandExecute(object parameter)
		{
			// CLOSE THE FORM
			this.CloseForm();
		}
		
		/// <summary>
		/// Closing this view first calls CloseSpecifiedForm for the results form. The base
		/// implementation's result is then returned unchanged.
		/// </summary>
		public override bool OnViewClosing()
		{
			CloseSpecifiedForm("MMAnalysis_Stm.MMAnalysis_Stm_ResBubble");
			
			return base.OnViewClosing();
		}

		#endregion

		
		#region "  MM Event Handlers (Non Gui Side)  "

		

		/// <summary>
		/// IsReadOnly marks the stream name as display-only, so this form shows the value without
		/// writing it back.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_streamname_Property = CxvPropertyDeclaration.Register("MMLBUText1_streamname"
			, typeof(MMAnalysis_Stm_Bubble_ViewModel)
			, new CxvVariableProperty()
			{
				DataPath = ("@main.Input.STREAMNAME"),
				IsReadOnly = true
			});
		
		public object MMLBUText1_streamname
		{
			get
			{
				return GetValue(MMLBUText1_streamname_Property);
			}
		}
		
		#endregion

		/// <summary>
		/// The handler for the OnUnityContainerChanged event of the View Model.  
		/// </summary>
		protected override void OnUnityContainerChanged()
		{

			// The event aggregator is resolved from the new container, so the unit change
			// subscription can only be made here. OnViewUpdateDisplayEvent is then called before
			// the base handler runs.
			this.UnityContainer.Resolve<IEventAggregator>().GetEvent<AplusGlobalUnitSetChangedEvent>().Subscribe(this.OnAplusGlobalUnitSetChangedEvent);
			this.OnViewUpdateDisplayEvent();
			base.OnUnityContainerChanged();

		}
		/// <summary>
		/// Handles global unit set change event.
		/// </summary>
		/// <param name="e">The <see cref="AplusGlobalUnitSetChangedEventArgs"/> instance containing the event data.</param>
		private void OnAplusGlobalUnitSetChangedEvent(AplusGlobalUnitSetChangedEventArgs e)
		{
			// The event arguments are not inspected. Every unit set change triggers a refresh.
			this.RefreshDisplayUnit();
		}

		/// <summary>
		/// Refreshes display unit.
		/// </summary>
		private void RefreshDisplayUnit()
		{
			// If there is no container or no registered provider, the label node is left
			// unchanged. TryResolve returns null rather than throwing when the provider is not
			// registered.
			IAdbUnitsProvider unitsProvider = null;
			if (this.UnityContainer != null)
			{
				unitsProvider = this.UnityContainer.TryResolve<IAdbUnitsProvider>();
			}

			if (unitsProvider != null)
			{
				string d = unitsProvider.GetDefaultDisplayUnits(20);


				// The provider's default display unit string is written to the value of the node
				// that MMComboBox2_punitlabel binds to.
				this.ExpandDataPathAndSet("@main.Input.PUNITLABEL", "value", d);
			}
		}
	}
}
