/*
 * Drives the input page of a ternary analysis. A view model exposes the node's inputs as declared
 * properties bound to data paths under "@main.Input": valid phases, three component selections,
 * property method, temperature, pressure and tie-line count. It also exposes two commands. Run
 * simulates the analysis for the node whose name is the "id" of "@main" and, when that succeeds,
 * opens the plot wizard on that node's ternary-map sub-tab. Save asks for confirmation and then
 * saves the analysis as a form; later presses on the same view model instance only warn. The view
 * class sets its view model type before building its XAML and tints the run button once loaded.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.TernaryMap
{
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using BelneLia.CydaRa;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.MMControls.CompositeEvents;
	using BelneLia.LanroVex.MMControls.ViewModelExtensions;
	using System.Windows.Media;
	using BelneLia.LanroVex.Localization;
	using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
	using BelneLia.LanroVex.Localization.Properties;

		public class MMAnalysis_Ter_In_Tern_ViewModel : MMTabPageViewModel
		{
			#region cboValidPhases Property
/// <summary>
/// One combo box drives the single variable PHASE_EQ: picking option 1 writes "LL" and picking
/// option 2 writes "VLL". Display text is looked up by resource key, and only the liquid-liquid
/// option carries a prompt.
/// </summary>
public static readonly CxvPropertyDeclaration cboValidPhases_MultiMap_Property = CxvPropertyDeclaration.Register("cboValidPhases_MultiMap", typeof (MMAnalysis_Ter_In_Tern_ViewModel), new CxvMultiMapProperty{Variables = { new CxvMultiMapVariable{Name="cboValidPhases_var1", DataPath="@main.Input.PHASE_EQ"}}, Options = { new CxvMultiMapOption{Display = "Liquid-Liquid", DisplayResourceKey="MMAnalysis_Ter_In_Tern_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid", Prompt = "2 liquid phases are considered in phase equilibrium calculations (no vapor)", PromptResourceKey="ValidPhaseOption_Prompt_LL", Value = "cboValidPhases_MultiMapOption_1", Values = { new CxvMultiMapValue {Variable = "cboValidPhases_var1", Value="LL"}}}, new CxvMultiMapOption{Display = "Vapor-Liquid-Liquid", DisplayResourceKey="MMAnalysis_Ter_In_Tern_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", Value = "cboValidPhases_MultiMapOption_2", Values = { new CxvMultiMapValue {Variable = "cboValidPhases_var1", Value="VLL"}}}}});

			public object cboValidPhases_MultiMap
			{
				get { return this.GetValue(cboValidPhases_MultiMap_Property); }
			}
			#endregion
		#region cboComponent3 Property

		public static readonly CxvPropertyDeclaration cboComponent3_comp3_Property = CxvPropertyDeclaration.Register("cboComponent3_comp3", typeof (MMAnalysis_Ter_In_Tern_ViewModel), new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.Selection,  DataPath="@main.Input.COMP3", });

		public object cboComponent3_comp3
		{
			get { return this.GetValue(cboComponent3_comp3_Property); }
		}
		#endregion
		#region cboComp2Gibbs Property

		public static readonly CxvPropertyDeclaration cboComp2Gibbs_comp2_Property = CxvPropertyDeclaration.Register("cboComp2Gibbs_comp2", typeof (MMAnalysis_Ter_In_Tern_ViewModel), new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.Selection,  DataPath="@main.Input.COMP2", });

		public object cboComp2Gibbs_comp2
		{
			get { return this.GetValue(cboComp2Gibbs_comp2_Property); }
		}
		#endregion
		#region cboComp1Gibbs Property

		/// <summary>
		/// The first-component box binds to COMPS, while the other two component boxes bind to
		/// COMP2 and COMP3. All three are exposed as selections.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboComp1Gibbs_comps_Property = CxvPropertyDeclaration.Register("cboComp1Gibbs_comps", typeof (MMAnalysis_Ter_In_Tern_ViewModel), new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.Selection,  DataPath="@main.Input.COMPS", });

		public object cboComp1Gibbs_comps
		{
			get { return this.GetValue(cboComp1Gibbs_comps_Property); }
		}
		#endregion
		#region cmdRunAnalysis Property
private ICommand _cmdRunAnalysis_Command;

		public static readonly CxvPropertyDeclaration cmdRunAnalysis_var1_Property = CxvPropertyDeclaration.Register("cmdRunAnalysis_var1", typeof (MMAnalysis_Ter_In_Tern_ViewModel), new CxvCmdButtonProperty {IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.TERN"},});

		public object cmdRunAnalysis_var1
		{
			get { return this.GetValue(cmdRunAnalysis_var1_Property); }
		}
			public ICommand cmdRunAnalysis_Command
			{
				get
				{
					// The command is built on first read and cached, so every binding gets the
					// same instance.
					if (_cmdRunAnalysis_Command == null)
					{
						_cmdRunAnalysis_Command = new CxvDelegateCommand<object>(cmdRunAnalysis_CommandExecute);
					}
					return _cmdRunAnalysis_Command;
				}
			}

			private void cmdRunAnalysis_CommandExecute(object parameter)
			{
				string nodeName;

				try
				{
					// The node name comes from the "id" of "@main". It feeds the simulation, the
					// wizard key and the sub-tab title.
					nodeName = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main", "id"));

					// When the simulation reports false, the method returns without opening the
					// wizard and without showing any message.
					if (!this.SimTernaryAnalysis(nodeName))
					{
						return;
					}

					var dataPath = this.ExpandDataPath("@main");
					// The title is the node name, a space, then the localized ternary-maps text; a
					// node "T1" gives "T1 " followed by that text.
					var displaySubTabTitle = nodeName + " " + TormedorResources.TormedorShellTernaryMaps;  // The specific tab to show in the Plot Wizard

					// The wizard key is the node name with "$" appended, so node "T1" gives "T1$".
					this.DisplayPlotWizard(new DisplayPlotWizardEventArgs (
						                                                     nodeName + "$",
						                                                     "Terdiagram",
						                                                     displaySubTabTitle,
						                                                     dataPath,
						                                                     "WpfPLANALYSIS.RibbonPlotWizardMgr",
						                                                     null,
						                                                     null,
						                                                     true));
				}
				catch (Exception ex)
				{
					// An exception from reading the id, simulating or opening the wizard is caught
					// here and shown only as its message text; it is not rethrown.
					ShowMessageBox(new ShowMessageBoxEventArgs { Message = ex.Message});
				}
			}

			#endregion

			#region cmdSaveAnalysis

			private ICommand _cmdSaveAnalysis_Command;
			
			/// <summary>
			/// Starts false and becomes true after the first confirmed save. Nothing resets it, so
			/// it holds for the life of this view model.
			/// </summary>
			private bool _saved;

			public static readonly CxvPropertyDeclaration cmdSaveAnalysis_var1_Property = CxvPropertyDeclaration.Register("cmdSaveAnalysis_var1", typeof (MMAnalysis_Ter_In_Tern_ViewModel), new CxvCmdButtonProperty {
				IsVisibleCondition = new CxvLogicalTest {
				            	DataPath = "@main.Input.ADHOC_FORM",
				            }, });

			public object cmdSaveAnalysis_var1
			{
				get { return this.GetValue(cmdSaveAnalysis_var1_Property); }
			}

			public ICommand cmdSaveAnalysis_Command
			{
				get
				{
					if (_cmdSaveAnalysis_Command == null)
					{
						_cmdSaveAnalysis_Command = new CxvDelegateCommand<object>(cmdSaveAnalysis_CommandExecute);
					}
					return _cmdSaveAnalysis_Command;
				}
			}

			private void cmdSaveAnalysis_CommandExecute(object parameter)
			{
				var nodeName = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main", "id"));
				// Once a save was confirmed, each further press shows MsgBox_Message15 with the
				// node name, an OK button, an exclamation icon and the product name as title, then
				// stops.
				if (_saved)
				{
					ShowMessageBox(
											new ShowMessageBoxEventArgs
											{
												Message = string.Format(
														Resources.MsgBox_Message15, nodeName),
														MsgBoxButton = MessageBoxButton.OK,
														MsgBoxImage = MessageBoxImage.Exclamation,
														Title = GetProductI18nName()
											});
					return;
				}
				// This confirmation sets only the message, formatted from MsgBox_Message14 with
				// the node name.
				var args = new ShowMessageBoxEventArgs
					           {
					           	Message = string.Format(Resources.MsgBox_Message14, nodeName),
					           };
				ShowMessageBox(args);
				// DialogResult is read from the same args object right after ShowMessageBox
				// returns, so the answer must be stored there by then. Any result other than OK
				// leaves the flag unset and saves nothing.
				if (args.DialogResult == MessageBoxResult.OK)
				{					
					// The flag is set before the save call runs.
					_saved = true;
					this.TernarySaveAsForm();
				}
			}
		#endregion
		#region cboMethodsGibbs Property

		public static readonly CxvPropertyDeclaration cboMethodsGibbs_localprop_Property = CxvPropertyDeclaration.Register("cboMethodsGibbs_localprop", typeof (MMAnalysis_Ter_In_Tern_ViewModel), new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.Selection,  DataPath="@main.Input.LOCALPROP", });

		public object cboMethodsGibbs_localprop
		{
			get { return this.GetValue(cboMethodsGibbs_localprop_Property); }
		}
		#endregion
		#region MMLBUText1 Property

		public static readonly CxvPropertyDeclaration MMLBUText1_temp_Property = CxvPropertyDeclaration.Register("MMLBUText1_temp", typeof (MMAnalysis_Ter_In_Tern_ViewModel), new CxvVariableProperty{DataPath="@main.Input.TEMP", });

		public object MMLBUText1_temp
		{
			get { return this.GetValue(MMLBUText1_temp_Property); }
		}
		#endregion
		#region lbtuPressure Property

		public static readonly CxvPropertyDeclaration lbtuPressure_pres_Property = CxvPropertyDeclaration.Register("lbtuPressure_pres", typeof (MMAnalysis_Ter_In_Tern_ViewModel), new CxvVariableProperty{DataPath="@main.Input.PRES", });

		public object lbtuPressure_pres
		{
			get { return this.GetValue(lbtuPressure_pres_Property); }
		}
		#endregion
		#region MMSpinBox1 Property

		/// <summary>
		/// The tie-line count, like temperature and pressure above, is a plain variable property
		/// rather than a selection.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox1_ntieline_Property = CxvPropertyDeclaration.Register("MMSpinBox1_ntieline", typeof (MMAnalysis_Ter_In_Tern_ViewModel), new CxvVariableProperty{DataPath="@main.Input.NTIELINE", });

		public object MMSpinBox1_ntieline
		{
			get { return this.GetValue(MMSpinBox1_ntieline_Property); }
		}
		#endregion
		}

	[System.Runtime.InteropServices.ProgId("MMAnalysis_Ter.MMAnalysis_Ter_In_Tern")]
	public partial class MMAnalysis_Ter_In_Tern
	{
		#region Contructor

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		public MMAnalysis_Ter_In_Tern()
		{
			// The view model type is assigned before InitializeComponent builds the XAML content.
			this.ViewModelType = typeof (MMAnalysis_Ter_In_Tern_ViewModel);
			this.InitializeComponent();
			Loaded += MMAnalysis_Ter_In_Tern_Loaded;
		}
		#endregion

		private void MMAnalysis_Ter_In_Tern_Loaded(object sender, RoutedEventArgs e)
		{
				// When the view loads, the code looks up the part named "PART_BUTTON" inside the
				// run control. If that part is missing or is not a Button, the color is left as it
				// is.
				var btn = Infragistics.Windows.Utilities.GetDescendantFromName(cmdRunAnalysis, "PART_BUTTON") as Button;
				if (btn != null)
				{
					btn.Background = Brushes.LightGreen;
				}
		}
	}
}

#pragma warning restore 1591
