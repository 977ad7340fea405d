/*
 * Backs a mixture-analysis input tab. Most members register declarative descriptors that bind
 * controls to nodes under @main.Input or enable and show them according to flag nodes under
 * @main.CC Nodes, and each public getter reads its descriptor through GetValue. The two spec
 * combos, cboSpecOpt_var1 and cboSpecOpt_var2, are kept in step with the single code stored at
 * @main.Input.VAR_OPT: UpdateComboboxes turns the stored code into a pair of labels, and
 * OnSubPropertyDataChanged turns a chosen pair back into a code and writes it. Two flags and a
 * property watch on VAR_OPT stop each direction from re-triggering the other. OnUpdateData runs
 * the first sync and chooses between the composition grid and an info panel, while the run command
 * simulates the mixture and opens a plot wizard.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.LanroVex.Localization;
using CxsConverter = BelneLia.CydaRa.CxsConverter;


namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_Mixture
{
	public class MMAPr_Anal_Mix_In_Mixture_ViewModel : MMTabPageViewModel
	{
		#region Common state

		//States for display
		public const string Temperature = "Temperature";
		/// <summary>
		/// These label strings do two jobs. UpdateComboboxes pushes them into the spec combos, and
		/// the property selectors test them as the Value keys. Changing one constant therefore
		/// changes both sides together. The flow and fraction labels that have no constant are
		/// spelled out inline in the selectors and in the switch, and those copies must be kept
		/// identical by hand.
		/// </summary>
		public const string Pressure = "Pressure";
		public const string VaporFraction = "Vapor fraction";
		public const string MoleFlow = "Mole flow";
		public const string StdVolFlow = "StdVol flow";
		#endregion

		#region Property "cmdRunAnalysis"

		/// <summary>
		/// Backing field for the run command, created on first read of cmdRunAnalysis_Command and
		/// then reused, so every binding that reads the property gets the same instance.
		/// </summary>
		ICommand _cmdRunAnalysis_Command;
		public ICommand cmdRunAnalysis_Command
		{
			get
			{
				// Lazy creation; the delegate command forwards its parameter to
				// cmdRunAnalysis_CommandExecute, which ignores it.
				if (_cmdRunAnalysis_Command == null)
					_cmdRunAnalysis_Command = new CxvDelegateCommand<object>(cmdRunAnalysis_CommandExecute);
				return _cmdRunAnalysis_Command;
			}
		}
		static public readonly CxvPropertyDeclaration cmdRunAnalysis_var1_Property = CxvPropertyDeclaration.Register
		(
			"cmdRunAnalysis_var1",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvCmdButtonProperty()
			{
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.RUNCC"
				},
				IsVisibleCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.ISCOMP"
				}
			}
		);
		/// <summary>
		/// Exposes the button descriptor's current data for binding; the view reads IsEnabled and
		/// IsVisible from it.
		/// </summary>
		public object cmdRunAnalysis_var1
		{
			get { return GetValue(cmdRunAnalysis_var1_Property); }
		}
		private void cmdRunAnalysis_CommandExecute(object parameter)
		{
			try
			{
				// ValueToString turns whatever the id node holds into text. The same string then
				// names the simulation, starts the plot title and forms the wizard key.
				string id = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "id"));

				// A false result ends the command before any path expansion or wizard call, so no
				// plot is offered for a run that did not succeed.
				if (!this.SimMixture(id))
					return;

				// ExpandDataPath resolves the @main alias into a concrete path; the wizard
				// receives that resolved form rather than the alias.
				string modelPath = this.ExpandDataPath("@main");
				// For example, id "M1" gives a title of "M1(Mixture)-" followed by the
				// TormedorShellMixture resource text, "-" and the Plot resource text.
				string plotTitle = id + "(Mixture)-" + TormedorResources.TormedorShellMixture + "-" + TormedorResources.Plot;

				// The first argument is the id with a dollar sign appended, so an id of M1 becomes
				// M1$. The other fixed arguments are the plot kind "Mixture", the title built
				// above, the model path, the manager type given as a string, two null slots and a
				// final true flag, and all of them are passed through unchanged.
				DisplayPlotWizardEventArgs pwy = new DisplayPlotWizardEventArgs(id + "$", "Mixture", plotTitle, modelPath,
					"WpfPLANALYSIS.RibbonPlotWizardMgr", null, null,true);
				this.DisplayPlotWizard(pwy);
			}
			catch(Exception ex)
			{
				// Uses the composite-event message box with only the exception message, so the
				// stack trace never reaches the user.
				ShowMessageBox(new BelneLia.CydaRa.CxsViewModel.CompositeEvents.ShowMessageBoxEventArgs()
				{
					Message = ex.Message
				});
			}
		}

		#endregion 

		#region Property "lbtuBasisOfFlow_var1"

		/// <summary>
		/// Binds the FLOW node itself with the Hp displayed case. This is the parent whose children
		/// grdSystem_GridData counts to build its rows.
		/// </summary>
		static public readonly CxvPropertyDeclaration lbtuBasisOfFlow_var1_Property = CxvPropertyDeclaration.Register
		(
			"lbtuBasisOfFlow_var1",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.FLOW",
				DisplayedCase = CxsDisplayedCase.Hp
			}
		);
		/// <summary>
		/// Read-only accessor; writes go through the bound descriptor, not through this property.
		/// </summary>
		public object lbtuBasisOfFlow_var1
		{
			get { return GetValue(lbtuBasisOfFlow_var1_Property); }
		}

		#endregion 

		#region Property "grdSystem_GridData"

	public class grdSystem_GridData_ItemTemplate : MMViewModel
	{
		#region Row Properties

		/// <summary>
		/// MMTextBox2 and MMTextBox1 bind the same FLOW.@y node. This one exposes the value as a
		/// real number with the Hp displayed case, and the other uses neither setting, so both show
		/// one stored value in two forms.
		/// </summary>
		static public readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register
		(
			"MMTextBox2_var1",
			typeof(grdSystem_GridData_ItemTemplate),
			new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.Real,
				DataPath = "@main.Input.FLOW.@y",
                DisplayedCase = CxsDisplayedCase.Hp,
            }
		);
		public object MMTextBox2_var1
		{
			get { return GetValue(MMTextBox2_var1_Property); }
		}

		/// <summary>
		/// Binds the same FLOW.@y node as MMTextBox2, with no exposure type and no displayed case.
		/// </summary>
		static public readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register
		(
			"MMTextBox1_var1",
			typeof(grdSystem_GridData_ItemTemplate),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.FLOW.@y"
			}
		);
		public object MMTextBox1_var1
		{
			get { return GetValue(MMTextBox1_var1_Property); }
		}
		/// <summary>
		/// The FRAC value for the row, read-only in this view. The rows are counted from FLOW, not
		/// from FRAC.
		/// </summary>
		static public readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register
		(
			"MMTextBox3_var1",
			typeof(grdSystem_GridData_ItemTemplate),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.FRAC.@y",
				IsReadOnly = true
			}
		);
		public object MMTextBox3_var1
		{
			get { return GetValue(MMTextBox3_var1_Property); }
		}

		#endregion
	}
		static public readonly CxvPropertyDeclaration grdSystem_GridData_Property = CxvPropertyDeclaration.Register
		(
			"grdSystem_GridData",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvVectorProperty()
			{
				ItemType = typeof(grdSystem_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis()
				{
					DataPath = "@main.Input.FLOW",
					UseChildId = true,
					Name = "y"
				}
			}
		);
		/// <summary>
		/// Current row collection for the system grid, rebuilt by the framework from the index
		/// basis.
		/// </summary>
		public object grdSystem_GridData
		{
			get { return GetValue(grdSystem_GridData_Property); }
		}

		#endregion 


		#region On Update Data

		/// <summary>
		/// Only the initial update syncs the combos and chooses between the grid and the info
		/// panel; later updates go straight to the base. When SMPropWithStream returns 1, the
		/// composition grid is hidden and the info text is shown. For any other result the info
		/// text is hidden and GridVisibility is left at its field default, which for the WPF
		/// Visibility enum is Visible.
		/// </summary>
		protected override void OnUpdateData()
		{
			// IsInitialUpdate keeps the combo sync and the visibility choice to a single pass, so
			// edits made later in the tab are not overwritten from VAR_OPT here.
			if (this.IsInitialUpdate)
			{
				// Update the comboboxes depending on the value of Variable Opt
				UpdateComboboxes();

				// Same id read as in the run command, used here only to ask SMPropWithStream about
				// this mixture.
				string id = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "id"));
				// The comparison is with exactly 1. A return of 0 or any other number takes the
				// else branch and keeps the grid.
				if (this.SMPropWithStream(id) == 1)
				{
					// in case of prop with stream, hide the grid and show the info
					GridVisibility = Visibility.Collapsed;
					InfoVisibility = Visibility.Visible;
				}
				else
				{
					InfoVisibility = Visibility.Collapsed;
				}
			}

			// Runs on every update, initial or not, and always after the combos have been set on
			// the first pass.
			base.OnUpdateData();

		}

		#endregion


		#region Variable opt

		/// <summary>
		/// Binds the TOTAL input node with no extra conditions.
		/// </summary>
		static public readonly CxvPropertyDeclaration txtTotal_var1_Property = CxvPropertyDeclaration.Register
		(
			"txtTotal_var1",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.TOTAL"
			}
		);
		public object txtTotal_var1
		{
			get { return GetValue(txtTotal_var1_Property); }
		}

		/// <summary>
		/// Exposes the PROPERTIES node as a string, which the list picker edits as a whole.
		/// </summary>
		static public readonly CxvPropertyDeclaration MMListPicker1_var1_Property = CxvPropertyDeclaration.Register
		(
			"MMListPicker1_var1",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.String,
				DataPath = "@main.Input.PROPERTIES"
			}
		);
		public object MMListPicker1_var1
		{
			get { return GetValue(MMListPicker1_var1_Property); }
		}

		/// <summary>
		/// Takes its value from the SpecOpt1 parameter rather than from a data node. Its Value
		/// sub-property is what UpdateComboboxes writes and what cboVariable_AdvCollection1 binds
		/// as its selection.
		/// </summary>
		static public readonly CxvPropertyDeclaration cboSpecOpt_var1_Property = CxvPropertyDeclaration.Register
		(
			"cboSpecOpt_var1",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvParameterProperty()
			{
				Parameter = "SpecOpt1"
			}
		);
		public object cboSpecOpt_var1
		{
			get { return GetValue(cboSpecOpt_var1_Property); }
		}
		/// <summary>
		/// Offers the first spec choice, filtered by the second. A choice is picked by testing
		/// cboSpecOpt_var2.Value, and its list holds each of the eight labels except the one the
		/// second combo already shows. For example, with Pressure in the second combo the list
		/// starts Temperature, Vapor fraction, Mole flow. Only Temperature, Pressure and Vapor
		/// fraction have a choice here, because those are the only labels the second combo can
		/// hold.
		/// </summary>
		static public readonly CxvPropertyDeclaration cboVariable_AdvCollection1_Property = CxvPropertyDeclaration.Register
		(
			"cboVariable_AdvCollection1",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvPropertySelector()
			{
				Choices =
				{
					new CxvPropertyChoice()
					{
						// A single test per choice, so the And operator has nothing to combine.
						// The test passes when the second combo's Value equals the constant's text
						// exactly.
						Conditions =
						{
							new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var2.Value", Value = Temperature }
						},
						Operator = CxvLogicalOperator.And,
						Property = new CxvAdvCollectionProperty()
						{
							UseItemsCollection = true,
							Items =
							                {
							                	new CxvAdvCollectionItem { Display = Pressure, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure", Prompt = "Pressure.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure_Prompt" },
							                	new CxvAdvCollectionItem { Display = VaporFraction, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", Prompt = "Vapor fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction_Prompt" },
							                	new CxvAdvCollectionItem { Display = MoleFlow, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_flow", Prompt = "Mole flow.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_flow_Prompt" },
							                	new CxvAdvCollectionItem { Display = "Mole fraction", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_fraction", Prompt = "Mole fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_fraction_Prompt" },
							                	new CxvAdvCollectionItem { Display = "Mass flow", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_flow", Prompt = "Mass flow.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_flow_Prompt"},
							                	new CxvAdvCollectionItem { Display = "Mass fraction", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_fraction", Prompt = "Mass fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_fraction_Prompt"},
							                	new CxvAdvCollectionItem { Display = StdVolFlow, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_flow", Prompt = "Standard liquid volume flow.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_flow_Prompt"},
							                	new CxvAdvCollectionItem { Display = "StdVol fraction", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_fraction", Prompt = "Standard liquid volume fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_fraction_Prompt"},
							                },

							SelectedItemBinding = "cboSpecOpt_var1.Value",
						},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var2.Value", Value = Pressure }
						},
						Operator = CxvLogicalOperator.And,
						Property = new CxvAdvCollectionProperty()
						{
							UseItemsCollection = true,
							Items =
							                {
							                	new CxvAdvCollectionItem { Display = Temperature, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature", Prompt = "Temperature.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature_Prompt" },
							                	new CxvAdvCollectionItem { Display = VaporFraction, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", Prompt = "Vapor fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction_Prompt" },
							                	new CxvAdvCollectionItem { Display = MoleFlow, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_flow", Prompt = "Mole flow.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_flow_Prompt" },
							                	new CxvAdvCollectionItem { Display = "Mole fraction", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_fraction", Prompt = "Mole fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_fraction_Prompt" },
							                	new CxvAdvCollectionItem { Display = "Mass flow", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_flow", Prompt = "Mass flow.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_flow_Prompt" },
							                	new CxvAdvCollectionItem { Display = "Mass fraction", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_fraction", Prompt = "Mass fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_fraction_Prompt" },
							                	new CxvAdvCollectionItem { Display = StdVolFlow, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_flow", Prompt = "Standard liquid volume flow.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_flow_Prompt" },
							                	new CxvAdvCollectionItem { Display = "StdVol fraction", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_fraction", Prompt = "Standard liquid volume fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_fraction_Prompt" },
							                },

							SelectedItemBinding = "cboSpecOpt_var1.Value",
						},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var2.Value", Value = VaporFraction }
						},
						Operator = CxvLogicalOperator.And,
						Property = new CxvAdvCollectionProperty()
						{
							UseItemsCollection = true,
							Items =
							                {
							                	new CxvAdvCollectionItem { Display = Temperature, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature", Prompt = "Temperature.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature_Prompt" },
							                	new CxvAdvCollectionItem { Display = Pressure, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure", Prompt = "Pressure.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure_Prompt" },
							                	new CxvAdvCollectionItem { Display = MoleFlow, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_flow", Prompt = "Mole flow.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_flow_Prompt" },
							                	new CxvAdvCollectionItem { Display = "Mole fraction", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_fraction", Prompt = "Mole fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_fraction_Prompt" },
							                	new CxvAdvCollectionItem { Display = "Mass flow", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_flow", Prompt = "Mass flow.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_flow_Prompt" },
							                	new CxvAdvCollectionItem { Display = "Mass fraction", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_fraction", Prompt = "Mass fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_fraction_Prompt" },
							                	new CxvAdvCollectionItem { Display = StdVolFlow, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_flow", Prompt = "Standard liquid volume flow.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_flow_Prompt" },
							                	new CxvAdvCollectionItem { Display = "StdVol fraction", DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_fraction", Prompt = "Standard liquid volume fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_fraction_Prompt" },
							                },

							SelectedItemBinding = "cboSpecOpt_var1.Value",
						},
					},

				}
			}
		);
		/// <summary>
		/// Returns whichever choice's collection data currently applies; OnSubPropertyDataChanged
		/// casts it to CxvAdvCollectionPropertyData to read the selection.
		/// </summary>
		public object cboVariable_AdvCollection1
		{
			get { return GetValue(cboVariable_AdvCollection1_Property); }
		}

		/// <summary>
		/// Component picker for slot #1, exposed as a list and enabled only while COMPCC.#1 tests
		/// true.
		/// </summary>
		static public readonly CxvPropertyDeclaration cboComp_var1_Property = CxvPropertyDeclaration.Register
		(
			"cboComp_var1",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.List,
				DataPath = "@main.Input.COMP.#1",
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.COMPCC.#1"
				}
			}
		);
		public object cboComp_var1
		{
			get { return GetValue(cboComp_var1_Property); }
		}

		/// <summary>
		/// Maps each of three option buttons to a single write of VARVALUE.#1: Equidistant writes
		/// RANGE, Logarithmic writes LOGARITHMIC and List of values writes LIST. The group boxes
		/// for each mode are shown by the separate ISRANGE, ISLOG and ISLIST flag nodes, so which
		/// box appears depends on those nodes and not directly on this selection.
		/// </summary>
		static public readonly CxvPropertyDeclaration ogrComp_MultiMap_Property = CxvPropertyDeclaration.Register
		(
			"ogrComp_MultiMap",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvMultiMapProperty()
			{
				Variables =
						               {
						               	new CxvMultiMapVariable { Name = "ogrComp_cvarvalue" , DataPath = "@main.Input.VARVALUE.#1" }
						               },
				Options =
				               {
				               	new CxvMultiMapOption()
				               		{
				               			// The option Value strings only identify the option inside
				               			// the map. What reaches the data is the CxvMultiMapValue
				               			// listed under each option.
				               			Display = "Equidistant",
				               			DisplayResourceKey = "MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_Equidistant",
				               			Value = "ogrComp_MultiMapOption_1",
				               			Values =
				               			               {
				               			               	new CxvMultiMapValue {Variable = "ogrComp_cvarvalue", Value = "RANGE"}
				               			               }
				               		},
				               	new CxvMultiMapOption()
				               		{
				               			Display = "Logarithmic",
				               			DisplayResourceKey = "MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_Logarithmic",
				               			Value = "ogrComp_MultiMapOption_2",
				               			Values =
				               			               {
				               			               	new CxvMultiMapValue {Variable = "ogrComp_cvarvalue", Value = "LOGARITHMIC"}
				               			               }
				               		},
				               	new CxvMultiMapOption()
				               		{
				               			Display = "List of values",
				               			DisplayResourceKey = "MMAnalysis_Pure_In_Pure_ViewModel__CxvMultiMapOption_Display_List_of_values",
				               			Value = "ogrComp_MultiMapOption_3",
				               			Values =
				               			               {
				               			               	new CxvMultiMapValue {Variable = "ogrComp_cvarvalue", Value = "LIST"}
				               			               }
				               		}
				               }
			}
		);
		/// <summary>
		/// Bound by the option group; a change to it is one of the five that refresh the warning
		/// image.
		/// </summary>
		public object ogrComp_MultiMap
		{
			get { return GetValue(ogrComp_MultiMap_Property); }
		}

		/// <summary>
		/// Group box for the equidistant range inputs, shown only while ISRANGE.#1 tests true.
		/// </summary>
		static public readonly CxvPropertyDeclaration MMGroupBox_CEquidistant_Property = CxvPropertyDeclaration.Register
		(
			"MMGroupBox_CEquidistant",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvLabelProperty()
			{
				IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ISRANGE.#1" }
			}
		);
		public object MMGroupBox_CEquidistant
		{
			get { return GetValue(MMGroupBox_CEquidistant_Property); }
		}

		/// <summary>
		/// Lower bound of the slot #1 range, stored in LOWER.#1; txtEndPoint stores the upper bound
		/// in UPPER.#1.
		/// </summary>
		static public readonly CxvPropertyDeclaration txtStartPoint_Property = CxvPropertyDeclaration.Register
		(
			"txtStartPoint",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.LOWER.#1"
			}
		);
		public object txtStartPoint
		{
			get { return GetValue(txtStartPoint_Property); }
		}

		/// <summary>
		/// Upper bound of the same range, with no enable or read-only condition.
		/// </summary>
		static public readonly CxvPropertyDeclaration txtEndPoint_Property = CxvPropertyDeclaration.Register
		(
			"txtEndPoint",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.UPPER.#1"
			}
		);
		public object txtEndPoint
		{
			get { return GetValue(txtEndPoint_Property); }
		}

		/// <summary>
		/// Chooses how the equidistant range is split: Number of points writes POINT to
		/// OPT_TPTINCR.#1, and Increment writes INCR. The spin box and the increment box are
		/// enabled by the separate POINTCC and INCRCC nodes, which the data model sets.
		/// </summary>
		static public readonly CxvPropertyDeclaration MMOptionGroup_CompMultiMap_Property = CxvPropertyDeclaration.Register
		(
			"MMOptionGroup_CompMultiMap",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvMultiMapProperty()
			{
				Variables =
										               {
										               	new CxvMultiMapVariable { Name = "orgopt-comp" , DataPath = "@main.Input.OPT_TPTINCR.#1" }
										               },
				Options =
								               {
								               	new CxvMultiMapOption()
								               		{
								               			// The display text is localized through the resource
								               			// key; only the POINT or INCR value below is stored.
								               			Display = "Number of points",
								               			DisplayResourceKey = "MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_Points",
								               			Value = "MMOptionGroup_CompMultiMapOption_1",
								               			Values =
								               			               	{
								               			               		new CxvMultiMapValue {Variable = "orgopt-comp", Value = "POINT"}
								               			               	}
								               		},
								               	new CxvMultiMapOption()
								               		{
								               			Display = "Increment",
								               			DisplayResourceKey = "MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_3",
								               			Value = "MMOptionGroup_CompMultiMapOption_2",
								               			Values =
								               			               	{
								               			               		new CxvMultiMapValue {Variable = "orgopt-comp", Value = "INCR"}
								               			               	}
								               		}

								               }
			}
		);
		public object MMOptionGroup_CompMultiMap
		{
			get { return GetValue(MMOptionGroup_CompMultiMap_Property); }
		}
		/// <summary>
		/// Edits NPOINT.#1, the same node as MMSpinBox_LogNPoint, so a point count entered in
		/// either group box appears in the other. Only this one is gated, by POINTCC.#1.
		/// </summary>
		static public readonly CxvPropertyDeclaration MMSpinBox_EquNPoint_Property = CxvPropertyDeclaration.Register
		(
			"MMSpinBox_EquNPoint",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.NPOINT.#1",
				IsEnabledCondition = new CxvLogicalTest()
					{
						DataPath = "@main.CC Nodes.POINTCC.#1"
					}
			}
		);
		public object MMSpinBox_EquNPoint
		{
			get { return GetValue(MMSpinBox_EquNPoint_Property); }
		}

		/// <summary>
		/// Step size stored in INCR.#1, enabled only while INCRCC.#1 tests true, which pairs it
		/// with the Increment option.
		/// </summary>
		static public readonly CxvPropertyDeclaration txtIncr_Property = CxvPropertyDeclaration.Register
		(
			"txtIncr",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.INCR.#1",
				IsEnabledCondition = new CxvLogicalTest()
					{
						DataPath = "@main.CC Nodes.INCRCC.#1"
					}
			}
		);
		public object txtIncr
		{
			get { return GetValue(txtIncr_Property); }
		}

		/// <summary>
		/// Unit label for slot #1; cboVariable_Unit0 binds the #0 slot of the same node.
		/// </summary>
		static public readonly CxvPropertyDeclaration cboVariable_Unit1_Property = CxvPropertyDeclaration.Register
		(
			"cboVariable_Unit1",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.UNITLABEL.#1"
			}
		);
		public object cboVariable_Unit1
		{
			get { return GetValue(cboVariable_Unit1_Property); }
		}


		/// <summary>
		/// Group box for the logarithmic inputs, shown only while ISLOG.#1 tests true.
		/// </summary>
		static public readonly CxvPropertyDeclaration MMGroupBox_Logarithmic_Property = CxvPropertyDeclaration.Register
		(
			"MMGroupBox_Logarithmic",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvLabelProperty()
			{
				 IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ISLOG.#1" }
			}
		);
		public object MMGroupBox_Logarithmic
		{
			get { return GetValue(MMGroupBox_Logarithmic_Property); }
		}

		/// <summary>
		/// Binds the same NPOINT.#1 node as MMSpinBox_EquNPoint, but with no enable condition.
		/// </summary>
		static public readonly CxvPropertyDeclaration MMSpinBox_LogNPoint_Property = CxvPropertyDeclaration.Register
		(
			"MMSpinBox_LogNPoint",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.NPOINT.#1"
			}
		);
		public object MMSpinBox_LogNPoint
		{
			get { return GetValue(MMSpinBox_LogNPoint_Property); }
		}

		/// <summary>
		/// Shows FACTOR.#1 as read-only, so this view never writes that node.
		/// </summary>
		static public readonly CxvPropertyDeclaration txtFactor_Property = CxvPropertyDeclaration.Register
		(
			"txtFactor",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.FACTOR.#1",
				IsReadOnly = true
			}
		);
		public object txtFactor
		{
			get { return GetValue(txtFactor_Property); }
		}

		/// <summary>
		/// Panel for the list-of-values mode, shown only while ISLIST.#1 tests true.
		/// </summary>
		static public readonly CxvPropertyDeclaration MList_State_Property = CxvPropertyDeclaration.Register
		(
			"MList_State",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvLabelProperty()
			{
				IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ISLIST.#1" }
			}
		);
		public object MList_State
		{
			get { return GetValue(MList_State_Property); }
		}


	public class grdCList_GridData_ItemTemplate : MMViewModel
	{
		#region Row Properties

		static public readonly CxvPropertyDeclaration txtCList_var1_Property = CxvPropertyDeclaration.Register
		(
			"txtCList_var1",
			typeof(grdCList_GridData_ItemTemplate),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.LIST.#1.@x"
			}
		);
		public object txtCList_var1
		{
			get { return GetValue(txtCList_var1_Property); }
		}

		#endregion
	}
		static public readonly CxvPropertyDeclaration grdCList_GridData_Property = CxvPropertyDeclaration.Register
		(
			"grdCList_GridData",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvVectorProperty()
			{
				ItemType = typeof(grdCList_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis()
				{
					DataPath = "@main.Input.LIST.#1",
					UseChildId = true,
					Name = "x"
				}
			}
		);
		public object grdCList_GridData
		{
			get { return GetValue(grdCList_GridData_Property); }
		}

		/// <summary>
		/// Takes its value from the SpecOpt2 parameter. Its Value sub-property is bound as the
		/// selection of cboVariable_AdvCollection2 and is the key the first selector tests.
		/// </summary>
		static public readonly CxvPropertyDeclaration cboSpecOpt_var2_Property = CxvPropertyDeclaration.Register
		(
			"cboSpecOpt_var2",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvParameterProperty()
			{
				Parameter = "SpecOpt2"
			}
		);
		public object cboSpecOpt_var2
		{
			get { return GetValue(cboSpecOpt_var2_Property); }
		}
		/// <summary>
		/// Offers the second spec choice, filtered by the first. A state first choice (Temperature,
		/// Pressure or Vapor fraction) leaves the other two states, and any flow or fraction first
		/// choice leaves all three states. For example, Mole flow in the first combo gives
		/// Temperature, Pressure and Vapor fraction here. Together the two selectors allow exactly
		/// the 24 pairs that UpdateComboboxes and OnSubPropertyDataChanged translate.
		/// </summary>
		static public readonly CxvPropertyDeclaration cboVariable_AdvCollection2_Property = CxvPropertyDeclaration.Register
		(
			"cboVariable_AdvCollection2",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvPropertySelector()
			{
				Choices =
				{
					new CxvPropertyChoice()
					{
						// Matches on the first combo's Value text, so a first choice written with
						// different spelling from these labels matches no choice.
						Conditions =
						{
							new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = Temperature }
						},
						Operator = CxvLogicalOperator.And,
						Property = new CxvAdvCollectionProperty()
						{
							UseItemsCollection = true,
							Items =
							                {
							                	new CxvAdvCollectionItem { Display = Pressure, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure", Prompt = "Pressure.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure_Prompt" },
							                	new CxvAdvCollectionItem { Display = VaporFraction, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", Prompt = "Vapor fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction_Prompt" },
							                	
							                },

							SelectedItemBinding = "cboSpecOpt_var2.Value",
						},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = Pressure }
						},
						Operator = CxvLogicalOperator.And,
						Property = new CxvAdvCollectionProperty()
						{
							UseItemsCollection = true,
							Items =
							                {
							                	new CxvAdvCollectionItem { Display = Temperature, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature", Prompt = "Temperature.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature_Prompt" },
							                	new CxvAdvCollectionItem { Display = VaporFraction, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", Prompt = "Vapor fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction_Prompt" },
							                	
							                },

							SelectedItemBinding = "cboSpecOpt_var2.Value",
						},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = VaporFraction }
						},
						Operator = CxvLogicalOperator.And,
						Property = new CxvAdvCollectionProperty()
						{
							UseItemsCollection = true,
							Items =
							                {
							                	new CxvAdvCollectionItem { Display = Temperature, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature", Prompt = "Temperature.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature_Prompt" },
							                	new CxvAdvCollectionItem { Display = Pressure, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure", Prompt = "Pressure.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure_Prompt" },
							                	
							                },

							SelectedItemBinding = "cboSpecOpt_var2.Value",
						},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = VaporFraction }
						},
						Operator = CxvLogicalOperator.And,
						Property = new CxvAdvCollectionProperty()
						{
							UseItemsCollection = true,
							Items =
							                {
							                	new CxvAdvCollectionItem { Display = Temperature, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature", Prompt = "Temperature.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature_Prompt" },
							                	new CxvAdvCollectionItem { Display = Pressure, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure", Prompt = "Pressure.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure_Prompt" },
							                },

							SelectedItemBinding = "cboSpecOpt_var2.Value",
						},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = MoleFlow }
						},
						Operator = CxvLogicalOperator.And,
						Property = new CxvAdvCollectionProperty()
						{
							UseItemsCollection = true,
							Items =
							                {
							                	new CxvAdvCollectionItem { Display = Temperature, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature", Prompt = "Temperature.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature_Prompt" },
							                	new CxvAdvCollectionItem { Display = Pressure, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure", Prompt = "Pressure.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure_Prompt" },
							                	new CxvAdvCollectionItem { Display = VaporFraction, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", Prompt = "Vapor fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction_Prompt" },
							                },

							SelectedItemBinding = "cboSpecOpt_var2.Value",
						},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = "Mass flow" }
						},
						Operator = CxvLogicalOperator.And,
						Property = new CxvAdvCollectionProperty()
						{
							UseItemsCollection = true,
							Items =
							                {
							                	new CxvAdvCollectionItem { Display = Temperature, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature", Prompt = "Temperature.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature_Prompt" },
							                	new CxvAdvCollectionItem { Display = Pressure, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure", Prompt = "Pressure.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure_Prompt" },
							                	new CxvAdvCollectionItem { Display = VaporFraction, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", Prompt = "Vapor fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction_Prompt" },
							                },

							SelectedItemBinding = "cboSpecOpt_var2.Value",
						},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = "Mole fraction" }
						},
						Operator = CxvLogicalOperator.And,
						Property = new CxvAdvCollectionProperty()
						{
							UseItemsCollection = true,
							Items =
							                {
							                	new CxvAdvCollectionItem { Display = Temperature, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature", Prompt = "Temperature.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature_Prompt" },
							                	new CxvAdvCollectionItem { Display = Pressure, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure", Prompt = "Pressure.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure_Prompt" },
							                	new CxvAdvCollectionItem { Display = VaporFraction, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", Prompt = "Vapor fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction_Prompt" },
							                },

							SelectedItemBinding = "cboSpecOpt_var2.Value",
						},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = "Mass fraction" }
						},
						Operator = CxvLogicalOperator.And,
						Property = new CxvAdvCollectionProperty()
						{
							UseItemsCollection = true,
							Items =
							                {
							                	new CxvAdvCollectionItem { Display = Temperature, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature", Prompt = "Temperature.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature_Prompt" },
							                	new CxvAdvCollectionItem { Display = Pressure, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure", Prompt = "Pressure.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure_Prompt" },
							                	new CxvAdvCollectionItem { Display = VaporFraction, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", Prompt = "Vapor fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction_Prompt" },
							                },

							SelectedItemBinding = "cboSpecOpt_var2.Value",
						},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = StdVolFlow }
						},
						Operator = CxvLogicalOperator.And,
						Property = new CxvAdvCollectionProperty()
						{
							UseItemsCollection = true,
							Items =
							                {
							                	new CxvAdvCollectionItem { Display = Temperature, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature", Prompt = "Temperature.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature_Prompt" },
							                	new CxvAdvCollectionItem { Display = Pressure, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure", Prompt = "Pressure.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure_Prompt" },
							                	new CxvAdvCollectionItem { Display = VaporFraction, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", Prompt = "Vapor fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction_Prompt" },
							                },

							SelectedItemBinding = "cboSpecOpt_var2.Value",
						},
					},
					new CxvPropertyChoice()
					{
						Conditions =
						{
							new CxvLogicalTest() { PropertyPath = "cboSpecOpt_var1.Value", Value = "StdVol fraction" }
						},
						Operator = CxvLogicalOperator.And,
						Property = new CxvAdvCollectionProperty()
						{
							UseItemsCollection = true,
							Items =
							                {
							                	new CxvAdvCollectionItem { Display = Temperature, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature", Prompt = "Temperature.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature_Prompt" },
							                	new CxvAdvCollectionItem { Display = Pressure, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure", Prompt = "Pressure.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure_Prompt" },
							                	new CxvAdvCollectionItem { Display = VaporFraction, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", Prompt = "Vapor fraction.", PromptResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction_Prompt" },
							                },

							SelectedItemBinding = "cboSpecOpt_var2.Value",
						},
					},
				}
			}
		);
		/// <summary>
		/// Collection data read by OnSubPropertyDataChanged for the second selection.
		/// </summary>
		public object cboVariable_AdvCollection2
		{
			get { return GetValue(cboVariable_AdvCollection2_Property); }
		}
		/// <summary>
		/// Unit label for slot #0 of UNITLABEL.
		/// </summary>
		static public readonly CxvPropertyDeclaration cboVariable_Unit0_Property = CxvPropertyDeclaration.Register
		(
			"cboVariable_Unit0",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.UNITLABEL.#0"
			}
		);
		public object cboVariable_Unit0
		{
			get { return GetValue(cboVariable_Unit0_Property); }
		}

	public class grdParList_GridData_ItemTemplate : MMViewModel
	{
		#region Row Properties

		static public readonly CxvPropertyDeclaration txtParList_list_Property = CxvPropertyDeclaration.Register
		(
			"txtParList_list",
			typeof(grdParList_GridData_ItemTemplate),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.LIST.#0.@y"
			}
		);
		public object txtParList_list
		{
			get { return GetValue(txtParList_list_Property); }
		}

		#endregion
	}
		static public readonly CxvPropertyDeclaration grdParList_GridData_Property = CxvPropertyDeclaration.Register
		(
			"grdParList_GridData",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvVectorProperty()
			{
				ItemType = typeof(grdParList_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis()
				{
					DataPath = "@main.Input.LIST.#0",
					UseChildId = true,
					Name = "y"
				}
			}
		);
		public object grdParList_GridData
		{
			get { return GetValue(grdParList_GridData_Property); }
		}

		/// <summary>
		/// Group box for the state inputs, enabled only while STATCC.#1 tests true.
		/// </summary>
		static public readonly CxvPropertyDeclaration StateVar_state_Property = CxvPropertyDeclaration.Register
		(
			"StateVar_state",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvGroupBoxProperty()
			{
				IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.STATCC.#1" }
			}
		);
		public object StateVar_state
		{
			get { return GetValue(StateVar_state_Property); }
		}

		/// <summary>
		/// Spec selector over three options, each tied to its own input node: TEMP, PRES or VFRAC.
		/// The three spcSpec1_var properties below bind those same nodes so each value can be
		/// edited directly.
		/// </summary>
		static public readonly CxvPropertyDeclaration spcSpec1_Property = CxvPropertyDeclaration.Register
		(
			"spcSpec1",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvSpecProperty()
			{
				Options =
						               {
						               	new CxvSpecOption { Display = Temperature, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Temperature", DataPath = "@main.Input.TEMP" },
						               	new CxvSpecOption { Display = Pressure, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Pressure", DataPath = "@main.Input.PRES" },
						               	new CxvSpecOption { Display = VaporFraction, DisplayResourceKey = "MMAPr_Anal_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Vapor_fraction", DataPath = "@main.Input.VFRAC" },
						               }
			}
		);
		public object spcSpec1
		{
			get { return GetValue(spcSpec1_Property); }
		}
		/// <summary>
		/// Direct binding of TEMP, the node behind the Temperature spec option.
		/// </summary>
		static public readonly CxvPropertyDeclaration spcSpec1_var1_Property = CxvPropertyDeclaration.Register
		(
			"spcSpec1_var1",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.TEMP"
			}
		);
		public object spcSpec1_var1
		{
			get { return GetValue(spcSpec1_var1_Property); }
		}
		/// <summary>
		/// Direct binding of PRES, the node behind the Pressure spec option.
		/// </summary>
		static public readonly CxvPropertyDeclaration spcSpec1_var2_Property = CxvPropertyDeclaration.Register
		(
			"spcSpec1_var2",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.PRES"
			}
		);
		public object spcSpec1_var2
		{
			get { return GetValue(spcSpec1_var2_Property); }
		}
		/// <summary>
		/// Direct binding of VFRAC, the node behind the Vapor fraction spec option.
		/// </summary>
		static public readonly CxvPropertyDeclaration spcSpec1_var3_Property = CxvPropertyDeclaration.Register
		(
			"spcSpec1_var3",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.VFRAC"
			}
		);
		public object spcSpec1_var3
		{
			get { return GetValue(spcSpec1_var3_Property); }
		}

		#endregion

		#region VarOpt processing

		/// <summary>
		/// Records the nodes read for VAR_OPT inside UpdateComboboxes. It is null when that read
		/// recorded nothing; otherwise it carries the cached handler, so a later data change
		/// re-syncs the combos.
		/// </summary>
		CxvPropertyWatch varOptDependencies;
		/// <summary>
		/// Backing field for the cached handler; it stays null until the property below is first
		/// read.
		/// </summary>
		EventHandler _varOptDependencies_PropertyDependencyChangedHandler;
		/// <summary>
		/// Read in OnSubPropertyDataChanged to tell user changes of the two combos apart from
		/// pushes made by UpdateComboboxes.
		/// </summary>
		bool _needUpdateVar = true;
		/// <summary>
		/// Cleared by OnSubPropertyDataChanged only while it writes VAR_OPT. The watch's change
		/// notice from that write then does not re-run UpdateComboboxes in the middle of it.
		/// </summary>
		bool _needUpdateCombos = true;

		/// <summary>
		/// Creates the lambda once and caches it. The same instance must come back each time,
		/// because UpdateComboboxes removes it with -= before adding it again. Removing a freshly
		/// built lambda would leave the old subscription in place, and the sync would then run more
		/// than once per change.
		/// </summary>
		EventHandler varOptDependencies_PropertyDependencyChangedHandler
		{
			get
			{
				return _varOptDependencies_PropertyDependencyChangedHandler ?? (_varOptDependencies_PropertyDependencyChangedHandler = (d, e) =>
				{
					// Skipped while a VAR_OPT write from OnSubPropertyDataChanged is in progress,
					// which has its own resync path.
					if (_needUpdateCombos)
					{
						UpdateComboboxes();
					}
				});
			}
		}

		/// <summary>
		/// Rebuilds the watch from scratch on every call. It unsubscribes, clears or creates the
		/// watch, reads VAR_OPT through it so the read is recorded, pushes the matching pair into
		/// both combos, then subscribes again only if something was recorded. Unsubscribing first
		/// keeps the handler attached at most once, however often this runs.
		/// </summary>
		void UpdateComboboxes()
		{
			if (varOptDependencies != null)
			{
				 varOptDependencies.PropertyDependencyChanged -= varOptDependencies_PropertyDependencyChangedHandler;
			}
			if (varOptDependencies != null)
			{
				// Clear reuses the existing watch object; a new one is made only when the previous
				// call left the field null.
				varOptDependencies.Clear();
			}
			else
			{
				varOptDependencies = new CxvPropertyWatch();
			}

			// Passing the watch as the last argument records the VAR_OPT dependency, which is what
			// later fires the handler when that node changes.
			string varOpt = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VAR_OPT", "value", null, varOptDependencies));
			// While false, a combo change caused by the pushes below is not turned back
			// into a VAR_OPT write in OnSubPropertyDataChanged. It must be restored to true after
			// the switch, or later user changes of either combo would be ignored.
			_needUpdateVar = false;
			var opt = CxsConverter.ValueToString(ResolveParameter("SpecOpt2"));
			// The codes are matched as exact strings, and each sets the first combo before the
			// second. For example, MOFLV sets Mole flow and Vapor fraction, and PT sets Pressure
			// and Temperature. A code not listed here, including an empty string or null, matches
			// no case and leaves both combos as they were.
			switch (varOpt)
			{
				case "TP":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", Temperature);
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", Pressure);
					break;
				case "TV":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", Temperature);
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", VaporFraction);
					break;
				case "PT":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", Pressure);
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", Temperature);
					break;
				case "PV":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", Pressure);
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", VaporFraction);
					break;
				case "VT":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", VaporFraction);
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", Temperature);
					break;
				case "VP":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", VaporFraction);
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", Pressure);
					break;
				case "MOFLT":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", MoleFlow);
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", Temperature);
					break;
				case "MOFLP":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", MoleFlow);
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", Pressure);
					break;
				case "MOFLV":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", MoleFlow);
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", VaporFraction);
					break;
				case "MAFLT":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Mass flow");
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", Temperature);
					break;
				case "MAFLP":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Mass flow");
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", Pressure);
					break;
				case "MAFLV":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Mass flow");
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", VaporFraction);
					break;
				case "STFLT":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", StdVolFlow);
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", Temperature);
					break;
				case "STFLP":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", StdVolFlow);
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", Pressure);
					break;
				case "STFLV":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", StdVolFlow);
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", VaporFraction);
					break;
				case "MOFRT":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Mole fraction");
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", Temperature);
					break;
				case "MOFRP":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Mole fraction");
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", Pressure);
					break;
				case "MOFRV":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Mole fraction");
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", VaporFraction);
					break;
				case "MAFRT":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Mass fraction");
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", Temperature);
					break;
				case "MAFRP":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Mass fraction");
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", Pressure);
					break;
				case "MAFRV":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Mass fraction");
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", VaporFraction);
					break;
				case "STFRT":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "StdVol fraction");
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", Temperature);
					break;
				case "STFRP":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "StdVol fraction");
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", Pressure);
					break;
				case "STFRV":
					ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "StdVol fraction");
					ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", VaporFraction);
					break;
			}
			_needUpdateVar = true;
			// An empty watch means the read recorded nothing to follow, so the field is dropped to
			// null and no handler is attached; the next call then creates a fresh watch.
			if (varOptDependencies.IsEmpty)
			{
				varOptDependencies = null;
			}
			else
			{
				// Attaches the cached handler, so the -= at the start of the next call removes
				// this exact subscription.
				varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
			}
		}

		/// <summary>
		/// Handles two groups of changes and always passes every change on to the base at the end.
		/// Edits reported for the range inputs and the two option groups refresh the warning image.
		/// Changes of the two spec combos are translated into a VAR_OPT code and written when it
		/// differs from the stored one.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			// Only the Value sub-property counts for these five names. The names are matched as
			// plain strings against pd.Name, so a change reported under any other name falls
			// through to the combo branch or straight to the base.
			if ((pd.Name == "txtCIncr" && subPropertyName == "Value") ||
				(pd.Name == "txtCStartPoint" && subPropertyName == "Value") ||
				(pd.Name == "txtCEndPoint" && subPropertyName == "Value") ||
				(pd.Name == "ogrComp_MultiMap" && subPropertyName == "Value") ||
				(pd.Name == "MMOptionGroup_CompMultiMap" && subPropertyName == "Value")
				)
			{
				// INTPT.#1 is read from the provider right after the edit. A stored 0 shows the
				// warning, while any other number, or a value that does not convert and gives
				// null, hides it. For example, 0 gives Visible and 1 gives Collapsed.
				var path = ExpandDataPath("@main.CC Nodes.INTPT.#1");
				int? pspflag = CxsConverter.ValueToInt32(ResolvedCxsProvider.BatchGet(path, "value", null));
				if (pspflag != null && pspflag == 0)
				{
					WarningImageVisibility = Visibility.Visible;
				}
				else
				{
					WarningImageVisibility = Visibility.Collapsed;
				}
			}
			else if ((pd.Name == "cboSpecOpt_var1" && _needUpdateVar) || (pd.Name == "cboSpecOpt_var2" && subPropertyName == "Value" && _needUpdateVar))
			{
				// The first combo is accepted on any sub-property and the second only on Value,
				// and both are ignored while _needUpdateVar is false. The selections are taken
				// from each collection's SelectedItem and compared with localized resource text,
				// not with the English constants used elsewhere in this class.
				var PropVar1 = cboVariable_AdvCollection1 as CxvAdvCollectionPropertyData;
				var PropVar2 = cboVariable_AdvCollection2 as CxvAdvCollectionPropertyData;
				// Stays null unless one of the 24 pairs below matches; a null code means nothing
				// is written.
				string displayvar = null;
				// Each block tests the first selection and then picks the code from the second.
				// The blocks are separate ifs, so if two resource texts were ever equal, the later
				// block's code would win. For example, Mass flow with Pressure gives MAFLP.
				if (PropVar1.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature))
				{
					if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure)){ displayvar = "TP"; }
					else if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction)) { displayvar = "TV"; }
				}
				if (PropVar1.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure))
				{
					if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature)) { displayvar = "PT"; }
					else if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction)) { displayvar = "PV"; }
				}
				if (PropVar1.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction))
				{
					if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature)) { displayvar = "VT"; }
					else if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure)) { displayvar = "VP"; }
				}
				if (PropVar1.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_flow))
				{
					if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature)) { displayvar = "MOFLT"; }
					else if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure)) { displayvar = "MOFLP"; }
					else if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction)) { displayvar = "MOFLV"; }
				}
				if (PropVar1.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_fraction))
				{
					if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature)) { displayvar = "MOFRT"; }
					else if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure)) { displayvar = "MOFRP"; }
					else if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction)) { displayvar = "MOFRV"; }
				}
				if (PropVar1.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_flow))
				{
					if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature)) { displayvar = "MAFLT"; }
					else if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure)) { displayvar = "MAFLP"; }
					else if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction)) { displayvar = "MAFLV"; }
				}
				if (PropVar1.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_fraction))
				{
					if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature)) { displayvar = "MAFRT"; }
					else if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure)) { displayvar = "MAFRP"; }
					else if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction)) { displayvar = "MAFRV"; }
				}
				if (PropVar1.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_flow))
				{
					if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature)) { displayvar = "STFLT"; }
					else if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure)) { displayvar = "STFLP"; }
					else if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction)) { displayvar = "STFLV"; }
				}
				if (PropVar1.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_fraction))
				{
					if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature)) { displayvar = "STFRT"; }
					else if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure)) { displayvar = "STFRP"; }
					else if (PropVar2.SelectedItem.Equals(BelneLia.LanroVex.Localization.Properties.Resources.MMAPr_Anal_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction)) { displayvar = "STFRV"; }
				}
				// Read again just before writing. If the chosen pair already matches the stored
				// VAR_OPT, nothing is written and the combos are left alone.
				var varValue = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VAR_OPT", "value"));
				if (!string.IsNullOrEmpty(displayvar) && varValue != displayvar)
				{
					// Blocks the watch handler for the duration of the write, because the write
					// itself changes VAR_OPT and would otherwise call UpdateComboboxes from inside
					// this handler.
					_needUpdateCombos = false;
					if (!ExpandDataPathAndSet("@main.Input.VAR_OPT", "value", displayvar))
					{
						// ExpandDataPathAndSet returns True if the node has independent value, otherwise False, so we must update comboboxes by setting up before this branch
						UpdateComboboxes();
						// Called on both collections after the resync, so each one takes up the
						// values UpdateComboboxes has just pushed into the combo parameters.
						PropVar1.RefreshSelectedItem();
						PropVar2.RefreshSelectedItem();
					}
					// Re-enabled, so that later changes to VAR_OPT made outside this handler
					// re-sync the combos through the watch.
					_needUpdateCombos = true;
				}
			}
			
			// Reached for every change, including the ones handled above, so the base behaviour is
			// never skipped.
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}
		#endregion 

		#region The Info Message
		/// <summary>
		/// Both fields start at the enum default, Visible, until OnUpdateData sets them on the
		/// first update.
		/// </summary>
		private Visibility _infoVisibility;
		private Visibility _gridVisibility;

		/// <summary>
		/// Bound by the info panel; set only on the initial update.
		/// </summary>
		public Visibility InfoVisibility
		{
			get
			{
				return _infoVisibility;
			}
			set
			{
				// The setter stores the value and raises a change notice on every assignment, even
				// when the value is unchanged.
				_infoVisibility = value;
				OnPropertyChanged("InfoVisibility");
			}
		}
		/// <summary>
		/// Bound by the composition grid. Only the property-with-stream case changes it from its
		/// default.
		/// </summary>
		public Visibility GridVisibility
		{
			get
			{
				return _gridVisibility;
			}
			set
			{
				_gridVisibility = value;
				OnPropertyChanged("GridVisibility");
			}
		}
		/// <summary>
		/// Binds the same INTPT.#1 node that OnSubPropertyDataChanged reads to decide the warning
		/// image.
		/// </summary>
		static public readonly CxvPropertyDeclaration INTPT_var1_Property = CxvPropertyDeclaration.Register
		(
			"INTPT_var1",
			typeof(MMAPr_Anal_Mix_In_Mixture_ViewModel),
			new CxvVariableProperty()
			{
				DataPath = "@main.CC Nodes.INTPT.#1"
			}
		);
		public object INTPT_var1
		{
			get { return GetValue(INTPT_var1_Property); }
		}

		#endregion

		/// <summary>
		/// Starts collapsed and changes only when one of the five range or option changes in
		/// OnSubPropertyDataChanged reads INTPT.#1.
		/// </summary>
		private Visibility _warningImageVisibility = Visibility.Collapsed;

		public Visibility WarningImageVisibility
		{
			get
			{
				return _warningImageVisibility;
			}
			// Like the other visibility setters, this raises the notice unconditionally.
			set
			{
				_warningImageVisibility = value;
				OnPropertyChanged("WarningImageVisibility");
			}
		}

	}
}
