/*
 * Declares how each control on a supplementary-report settings tab binds to the data tree and when
 * it is enabled, and opens subsidiary forms for the selected report. The report list
 * mnbReportNo_var1 writes its selected item into mnbReportNo_var2, which exposes the parameter
 * "sreportno". Nearly all other data paths end in "@sreportno", the same name as that parameter.
 * Instance properties only pass their static declaration to GetValue. Command properties lazily
 * wrap private handlers, and each handler forwards the current report number to the form it opens
 * when that number is available.
 */
using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// Holds no per-instance state beyond the cached command objects; all binding rules live in the
    /// static declarations registered against this type.
    /// </summary>
    public class MMSetup_Report_Supple_ViewModel : MMTabPageViewModel
	{
		#region Command and Property Declarations (readonly)

		/// <summary>
		/// Tests the sreportno parameter rather than a data path, so the frame's enablement follows
		/// the report number selected through mnbReportNo_var2, not the presence of a node in the
		/// data tree.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMSetup_Report_Supple_ViewModel),
			new CxvGroupBoxProperty() {
				// Enable if 
				// Parameter "sreportno" is not equal to \"\"
				IsEnabledCondition = new CxvLogicalTest {
					Parameter = "sreportno",
					Operator = CxvLogicalOperator.NotEqualTo,
				}
			}
		);

		/// <summary>
		/// No Operator is set, so the test is the plain existence check on the SEXCLD entry; the
		/// include button below tests the separate SINCLD list, so the two buttons can be enabled
		/// independently.
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdExcludeStream_var1_Property = CxvPropertyDeclaration.Register("cmdExcludeStream_var1", typeof(MMSetup_Report_Supple_ViewModel),
			new CxvCmdButtonProperty() {
				// Enable if 
				// @main.ReportOptions.Stream-Report.CC Nodes.SEXCLD is a list, and
				//  @main.ReportOptions.Stream-Report.CC Nodes.SEXCLD.@sreportno exists
				IsEnabledCondition = new CxvLogicalTest {
					DataPath = "@main.ReportOptions.Stream-Report.CC Nodes.SEXCLD.@sreportno",
				}
			}
		);

		/// <summary>
		/// Mirrors the exclude-stream declaration above; only the list segment of the path differs,
		/// SINCLD instead of SEXCLD.
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdStream_var1_Property = CxvPropertyDeclaration.Register("cmdStream_var1", typeof(MMSetup_Report_Supple_ViewModel),
			new CxvCmdButtonProperty() {
				// Enable if 
				// @main.ReportOptions.Stream-Report.CC Nodes.SINCLD is a list, and
				//  @main.ReportOptions.Stream-Report.CC Nodes.SINCLD.@sreportno exists
				IsEnabledCondition = new CxvLogicalTest {
					DataPath = "@main.ReportOptions.Stream-Report.CC Nodes.SINCLD.@sreportno",
				}
			}
		);

		// Control Id: chkSReport_var1
		public static readonly CxvPropertyDeclaration chkSReport_var1_Property = CxvPropertyDeclaration.Register("chkSReport_var1", typeof(MMSetup_Report_Supple_ViewModel),
			new CxvBooleanProperty() {
				// Bind control to /config/bkp:Tree-data/bkp:Report/bkp:CC-Nodes/bkp:INPUT/bkp:SUPP_REPORT/bkp:DATA/std:list-node/std:org-node/@org-value
				DataPath = "@main.ReportOptions.Stream-Report.Input.SUPP_REPORT.@sreportno",
				TrueValue = "REPORT",
				FalseValue = "NOREPORT",
				DefaultValue = true,
			}
		);

		/// <summary>
		/// Uses the same parameter test as MMFrame1_state, so both frames enable and disable
		/// together when the selected report number changes.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraItems_state_Property = CxvPropertyDeclaration.Register("fraItems_state", typeof(MMSetup_Report_Supple_ViewModel),
			new CxvGroupBoxProperty() {
				// Enable if 
				// Parameter "sreportno" is not equal to \"\"
				IsEnabledCondition = new CxvLogicalTest {
					Parameter = "sreportno",
					Operator = CxvLogicalOperator.NotEqualTo,
				}
			}
		);

		/// <summary>
		/// Shares its SUPP data path with cmdPropSets_var1, opgSWide_MultiMap and the basis frames;
		/// changing the path here without the others would split controls that now switch on and
		/// off together.
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdAttribute_var1_Property = CxvPropertyDeclaration.Register("cmdAttribute_var1", typeof(MMSetup_Report_Supple_ViewModel),
			new CxvCmdButtonProperty() {
				// Enable if 
				// @main.ReportOptions.Stream-Report.CC Nodes.SUPP is a list, and
				//  @main.ReportOptions.Stream-Report.CC Nodes.SUPP.@sreportno exists
				IsEnabledCondition = new CxvLogicalTest {
					DataPath = "@main.ReportOptions.Stream-Report.CC Nodes.SUPP.@sreportno",
				}
			}
		);

		/// <summary>
		/// Same existence test as cmdAttribute_var1, so the property-sets and attribute buttons
		/// always have the same enabled state.
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdPropSets_var1_Property = CxvPropertyDeclaration.Register("cmdPropSets_var1", typeof(MMSetup_Report_Supple_ViewModel),
			new CxvCmdButtonProperty() {
				// Enable if 
				// @main.ReportOptions.Stream-Report.CC Nodes.SUPP is a list, and
				//  @main.ReportOptions.Stream-Report.CC Nodes.SUPP.@sreportno exists
				IsEnabledCondition = new CxvLogicalTest {
					DataPath = "@main.ReportOptions.Stream-Report.CC Nodes.SUPP.@sreportno",
				}
			}
		);

		/// <summary>
		/// Maps a two-option group onto one stored value: choosing option 1 writes NARROW to
		/// SUPP_WIDE and choosing option 2 writes WIDE. The option Value strings only identify the
		/// options and are never written to the data. The group is enabled by the same SUPP test as
		/// the buttons.
		/// </summary>
		public static readonly CxvPropertyDeclaration opgSWide_MultiMap_Property = CxvPropertyDeclaration.Register("opgSWide_MultiMap", typeof(MMSetup_Report_Supple_ViewModel),
			new CxvMultiMapProperty() {
				Variables = {
					new CxvMultiMapVariable
					{
						// This name must match the Variable field of every CxvMultiMapValue below;
						// renaming it in only one place would leave the options writing to a
						// variable that has no data path.
						Name = "opgSWide_wide",
						DataPath = "@main.ReportOptions.Stream-Report.Input.SUPP_WIDE.@sreportno",
					},
				},
				Options = {
					new CxvMultiMapOption {
						// Display and DisplayResourceKey describe the same label text for this
						// option; any change to the wording should keep both in step.
						Display = "Standard (80 characters)",
						DisplayResourceKey = "MMSetup_Report_Supple_ViewModel__CxvMultiMapOption_Display_Standard__80_column_",
						Value = "opgSWide_MultiMapOption_1",
						Values = {
							new CxvMultiMapValue { Variable = "opgSWide_wide", Value = "NARROW" },
						},
					},
					new CxvMultiMapOption {
						Display = "Wide (132 characters)",
						DisplayResourceKey = "MMSetup_Report_Supple_ViewModel__CxvMultiMapOption_Display_Wide__132_column_",
						Value = "opgSWide_MultiMapOption_2",
						Values = {
							new CxvMultiMapValue { Variable = "opgSWide_wide", Value = "WIDE" },
						},
					},
				},
				IsEnabledCondition = new CxvLogicalTest {
					DataPath = "@main.ReportOptions.Stream-Report.CC Nodes.SUPP.@sreportno",
				},
			}
		);

		// Control Id: chkSSort_sort
		public static readonly CxvPropertyDeclaration chkSSort_sort_Property = CxvPropertyDeclaration.Register("chkSSort_sort", typeof(MMSetup_Report_Supple_ViewModel),
			new CxvBooleanProperty() {
				// Bind control to /config/bkp:Tree-data/bkp:Report/bkp:CC-Nodes/bkp:INPUT/bkp:SUPP_SORT/bkp:DATA/std:list-node/std:org-node/@org-value
				DataPath = "@main.ReportOptions.Stream-Report.Input.SUPP_SORT.@sreportno",
				TrueValue = "SORT",
				FalseValue = "NOSORT",
				DefaultValue = true,
			}
		);

		/// <summary>
		/// Unlike the Items frame, this frame tests the SUPP data path rather than the sreportno
		/// parameter, so it stays disabled for a selected number that has no SUPP entry.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraFlowBasis_state_Property = CxvPropertyDeclaration.Register("fraFlowBasis_state", typeof(MMSetup_Report_Supple_ViewModel),
			new CxvGroupBoxProperty() {
				// Enable if 
				// @main.ReportOptions.Stream-Report.CC Nodes.SUPP.@sreportno exists
				IsEnabledCondition = new CxvLogicalTest {
					DataPath = "@main.ReportOptions.Stream-Report.CC Nodes.SUPP.@sreportno",
				}
			}
		);

		// Control Id: chkSFlowMole_moleflow
		public static readonly CxvPropertyDeclaration chkSFlowMole_moleflow_Property = CxvPropertyDeclaration.Register("chkSFlowMole_moleflow", typeof(MMSetup_Report_Supple_ViewModel),
			new CxvBooleanProperty() {
				// Bind control to /config/bkp:Tree-data/bkp:Report/bkp:CC-Nodes/bkp:INPUT/bkp:SUP_MOLEFLOW/bkp:DATA/std:list-node/std:org-node/@org-value
				DataPath = "@main.ReportOptions.Stream-Report.Input.SUP_MOLEFLOW.@sreportno",
				TrueValue = "MOLEFLOW",
				FalseValue = "NOMOLEFLOW",
				DefaultValue = true,
			}
		);

		// Control Id: chkSFlowMass_massflow
		public static readonly CxvPropertyDeclaration chkSFlowMass_massflow_Property = CxvPropertyDeclaration.Register("chkSFlowMass_massflow", typeof(MMSetup_Report_Supple_ViewModel),
			new CxvBooleanProperty() {
				// Bind control to /config/bkp:Tree-data/bkp:Report/bkp:CC-Nodes/bkp:INPUT/bkp:SUP_MASSFLOW/bkp:DATA/std:list-node/std:org-node/@org-value
				DataPath = "@main.ReportOptions.Stream-Report.Input.SUP_MASSFLOW.@sreportno",
				TrueValue = "MASSFLOW",
				FalseValue = "NOMASSFLOW",
				DefaultValue = false,
			}
		);

		// Control Id: chkSFlowStd_stdvolflow
		public static readonly CxvPropertyDeclaration chkSFlowStd_stdvolflow_Property = CxvPropertyDeclaration.Register("chkSFlowStd_stdvolflow", typeof(MMSetup_Report_Supple_ViewModel),
			new CxvBooleanProperty() {
				// Bind control to /config/bkp:Tree-data/bkp:Report/bkp:CC-Nodes/bkp:INPUT/bkp:S_STDVOLFLOW/bkp:DATA/std:list-node/std:org-node/@org-value
				DataPath = "@main.ReportOptions.Stream-Report.Input.S_STDVOLFLOW.@sreportno",
				TrueValue = "STDVOLFLOW",
				FalseValue = "NOVOLFLOW",
				DefaultValue = false,
			}
		);

		/// <summary>
		/// Same condition as fraFlowBasis_state; the three fraction checkboxes declare no condition
		/// of their own. Only chkSZero_zero below repeats the SUPP test on the checkbox itself.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraFracBasis_state_Property = CxvPropertyDeclaration.Register("fraFracBasis_state", typeof(MMSetup_Report_Supple_ViewModel),
			new CxvGroupBoxProperty() {
				// Enable if 
				// @main.ReportOptions.Stream-Report.CC Nodes.SUPP.@sreportno exists
				IsEnabledCondition = new CxvLogicalTest {
					DataPath = "@main.ReportOptions.Stream-Report.CC Nodes.SUPP.@sreportno",
				}
			}
		);

		// Control Id: chkSFracMole_molefrac
		public static readonly CxvPropertyDeclaration chkSFracMole_molefrac_Property = CxvPropertyDeclaration.Register("chkSFracMole_molefrac", typeof(MMSetup_Report_Supple_ViewModel),
			new CxvBooleanProperty() {
				// Bind control to /config/bkp:Tree-data/bkp:Report/bkp:CC-Nodes/bkp:INPUT/bkp:SUP_MOLEFRAC/bkp:DATA/std:list-node/std:org-node/@org-value
				DataPath = "@main.ReportOptions.Stream-Report.Input.SUP_MOLEFRAC.@sreportno",
				TrueValue = "MOLEFRAC",
				FalseValue = "NOMOLEFRAC",
				DefaultValue = false,
			}
		);

		// Control Id: chkSFracMass_massfrac
		public static readonly CxvPropertyDeclaration chkSFracMass_massfrac_Property = CxvPropertyDeclaration.Register("chkSFracMass_massfrac", typeof(MMSetup_Report_Supple_ViewModel),
			new CxvBooleanProperty() {
				// Bind control to /config/bkp:Tree-data/bkp:Report/bkp:CC-Nodes/bkp:INPUT/bkp:SUP_MASSFRAC/bkp:DATA/std:list-node/std:org-node/@org-value
				DataPath = "@main.ReportOptions.Stream-Report.Input.SUP_MASSFRAC.@sreportno",
				TrueValue = "MASSFRAC",
				FalseValue = "NOMASSFRAC",
				DefaultValue = false,
			}
		);

		// Control Id: chkSFracStd_stdvolfrac
		public static readonly CxvPropertyDeclaration chkSFracStd_stdvolfrac_Property = CxvPropertyDeclaration.Register("chkSFracStd_stdvolfrac", typeof(MMSetup_Report_Supple_ViewModel),
			new CxvBooleanProperty() {
				// Bind control to /config/bkp:Tree-data/bkp:Report/bkp:CC-Nodes/bkp:INPUT/bkp:S_STDVOLFRAC/bkp:DATA/std:list-node/std:org-node/@org-value
				DataPath = "@main.ReportOptions.Stream-Report.Input.S_STDVOLFRAC.@sreportno",
				TrueValue = "STDVOLFRAC",
				FalseValue = "NOVOLFRAC",
				DefaultValue = false,
			}
		);

		// Control Id: chkSZero_zero
		public static readonly CxvPropertyDeclaration chkSZero_zero_Property = CxvPropertyDeclaration.Register("chkSZero_zero", typeof(MMSetup_Report_Supple_ViewModel),
			new CxvBooleanProperty() {
				// Bind control to /config/bkp:Tree-data/bkp:Report/bkp:CC-Nodes/bkp:INPUT/bkp:SUP_ZEROFLOW/bkp:DATA/std:list-node/std:org-node/@org-value
				DataPath = "@main.ReportOptions.Stream-Report.Input.SUP_ZEROFLOW.@sreportno",
				TrueValue = "ZEROFLOW",
				FalseValue = "NOZEROFLOW",
				DefaultValue = true,
				IsEnabledCondition = new CxvLogicalTest {
					// Enable if
					// @main.ReportOptions.Stream-Report.CC Nodes.SUPP.@sreportno exists
					DataPath = "@main.ReportOptions.Stream-Report.CC Nodes.SUPP.@sreportno",
				},
			}
		);

		/// <summary>
		/// Exposes the "sreportno" parameter as a bindable value. mnbReportNo_var1 writes its
		/// selection into this property's Value, and every command handler reads that Value when it
		/// opens a form.
		/// </summary>
		public static readonly CxvPropertyDeclaration mnbReportNo_var2_Property = CxvPropertyDeclaration.Register("mnbReportNo_var2", typeof(MMSetup_Report_Supple_ViewModel),
			new CxvParameterProperty {
				Parameter = "sreportno",
			}
		);

		/// <summary>
		/// Lists the entries under SUPP_REPORT and pushes the chosen one into
		/// mnbReportNo_var2.Value. New entries are prompted for with a numeric mask of at most
		/// three characters, so keys such as 7 or 125 fit and a four-digit number does not.
		/// </summary>
		public static readonly CxvPropertyDeclaration mnbReportNo_var1_Property = CxvPropertyDeclaration.Register("mnbReportNo_var1", typeof(MMSetup_Report_Supple_ViewModel),
			new CxvAdvCollectionProperty() {
				DataPath = "@main.ReportOptions.Stream-Report.Input.SUPP_REPORT",
				SelectedItemBinding = "mnbReportNo_var2.Value",
				CreateNewPrompt = "Supplementary report number:",
				CreateNewPromptResourceKey = "MMSetup_Report_Supple_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Supplementary_report_numbe",
				CreateNewInputMask = CxvInputMaskType.Numeric,
				CreateNewMaxLength = 3,
			}
		);
		#endregion // Command and Property Declarations (readonly)

		#region Command Properties

		/// <summary>
		/// Each command is created on first access by the ?? in its getter and then reused, so
		/// every binding sees the same ICommand instance. The same pattern repeats for all six
		/// commands.
		/// </summary>
		private ICommand _cmdStream_Command;
		public ICommand cmdStream_Command {
			get { return _cmdStream_Command ?? (_cmdStream_Command = new CxvDelegateCommand<object>(cmdStream_CommandExecute)); }
		}

		private ICommand _cmdExcludeStream_Command;
		public ICommand cmdExcludeStream_Command {
			get { return _cmdExcludeStream_Command ?? (_cmdExcludeStream_Command = new CxvDelegateCommand<object>(cmdExcludeStream_CommandExecute)); }
		}

		private ICommand _cmdPropSets_Command;
		public ICommand cmdPropSets_Command {
			get { return _cmdPropSets_Command ?? (_cmdPropSets_Command = new CxvDelegateCommand<object>(cmdPropSets_CommandExecute)); }
		}

		private ICommand _cmdAttribute_Command;
		public ICommand cmdAttribute_Command {
			get { return _cmdAttribute_Command ?? (_cmdAttribute_Command = new CxvDelegateCommand<object>(cmdAttribute_CommandExecute)); }
		}

		private ICommand _cmdSubr_Command;
		public ICommand cmdSubr_Command {
			get { return _cmdSubr_Command ?? (_cmdSubr_Command = new CxvDelegateCommand<object>(cmdSubr_CommandExecute)); }
		}

		/// <summary>
		/// The only command that passes nothing to its target; its handler just closes the form.
		/// </summary>
		private ICommand _cmdClose_Command;
		public ICommand cmdClose_Command {
			get { return _cmdClose_Command ?? (_cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute)); }
		}
		#endregion // Command Properties

		#region Properties
		/// <summary>
		/// Every property getter returns the value produced by GetValue for its declaration, typed
		/// as object. The concrete type depends on the declaration kind, as the cast to
		/// CxvParameterPropertyData in the handlers shows for mnbReportNo_var2.
		/// </summary>
		public object MMFrame1_state {
			get { return GetValue(MMFrame1_state_Property); }
		}

		public object cmdExcludeStream_var1 {
			get { return GetValue(cmdExcludeStream_var1_Property); }
		}

		public object cmdStream_var1 {
			get { return GetValue(cmdStream_var1_Property); }
		}

		// Control Id: chkSReport_var1
		public object chkSReport_var1 {
			get { return GetValue(chkSReport_var1_Property); }
		}

		public object fraItems_state {
			get { return GetValue(fraItems_state_Property); }
		}

		public object cmdAttribute_var1 {
			get { return GetValue(cmdAttribute_var1_Property); }
		}

		public object cmdPropSets_var1 {
			get { return GetValue(cmdPropSets_var1_Property); }
		}

		public object opgSWide_MultiMap {
			get { return GetValue(opgSWide_MultiMap_Property); }
		}

		// Control Id: chkSSort_sort
		public object chkSSort_sort {
			get { return GetValue(chkSSort_sort_Property); }
		}

		public object fraFlowBasis_state {
			get { return GetValue(fraFlowBasis_state_Property); }
		}

		// Control Id: chkSFlowMole_moleflow
		public object chkSFlowMole_moleflow {
			get { return GetValue(chkSFlowMole_moleflow_Property); }
		}

		// Control Id: chkSFlowMass_massflow
		public object chkSFlowMass_massflow {
			get { return GetValue(chkSFlowMass_massflow_Property); }
		}

		// Control Id: chkSFlowStd_stdvolflow
		public object chkSFlowStd_stdvolflow {
			get { return GetValue(chkSFlowStd_stdvolflow_Property); }
		}

		public object fraFracBasis_state {
			get { return GetValue(fraFracBasis_state_Property); }
		}

		// Control Id: chkSFracMole_molefrac
		public object chkSFracMole_molefrac {
			get { return GetValue(chkSFracMole_molefrac_Property); }
		}

		// Control Id: chkSFracMass_massfrac
		public object chkSFracMass_massfrac {
			get { return GetValue(chkSFracMass_massfrac_Property); }
		}

		// Control Id: chkSFracStd_stdvolfrac
		public object chkSFracStd_stdvolfrac {
			get { return GetValue(chkSFracStd_stdvolfrac_Property); }
		}

		// Control Id: chkSZero_zero
		public object chkSZero_zero {
			get { return GetValue(chkSZero_zero_Property); }
		}

		/// <summary>
		/// The handlers read this property and cast it with "as", so any value of another type
		/// counts as no selected report.
		/// </summary>
		public object mnbReportNo_var2 {
			get { return GetValue(mnbReportNo_var2_Property); }
		}

		/// <summary>
		/// Backs the report-number list control; the selection it makes is read back through
		/// mnbReportNo_var2, not through this property.
		/// </summary>
		public object mnbReportNo_var1 {
			get { return GetValue(mnbReportNo_var1_Property); }
		}
		#endregion // Properties


		#region Private Command Methods
		/// <summary>
		/// Opens the stream-inclusion form for the current report. The form identifier, help topic
		/// and short name are fixed here, and the window is marked resizable.
		/// </summary>
		private void cmdStream_CommandExecute(object parameter)
		{
			// The "as" cast yields null rather than throwing when the value is not parameter data,
			// and the check below relies on that.
			var reportNo = mnbReportNo_var2 as CxvParameterPropertyData;
			var p = new DisplayFormEventArgs {
				FormProgId = "MMSetup.MMSetup_Report_SupInc",
				LegacyFlags = 0,
				HelpId = 305,
				HelpFile = "setup.hlp",
				ShowPrompts = true,
				ShortName = WpfFormsResources.MMSetup_Report_Supple_Display1,
				ResizeMode = ResizeMode.CanResize,
			};
			// When no report number is available the form still opens, only without the sreportno
			// parameter.
			if (reportNo != null)
			{
				// Passes the selected number under the same "sreportno" key the declarations test,
				// so the opened form sees the report chosen on this tab.
				p.Parameters.Add("sreportno", reportNo.Value);
			}
			DisplayForm(p);
		}

		/// <summary>
		/// Same steps as cmdStream_CommandExecute; only the form identifier, help id and short name
		/// differ, pointing at the exclusion form.
		/// </summary>
		private void cmdExcludeStream_CommandExecute(object parameter)
		{
			var reportNo = mnbReportNo_var2 as CxvParameterPropertyData;
			var p = new DisplayFormEventArgs {
				FormProgId = "MMSetup.MMSetup_Report_SupExc",
				LegacyFlags = 0,
				HelpId = 313,
				HelpFile = "setup.hlp",
				ShowPrompts = true,
				ShortName = WpfFormsResources.MMSetup_Report_Supple_Display2,
				ResizeMode = ResizeMode.CanResize,
			};
			if (reportNo != null)
			{
				p.Parameters.Add("sreportno", reportNo.Value);
			}
			DisplayForm(p);
		}

		/// <summary>
		/// The only handler that sets PreferredHeight, here 300. Otherwise it follows the same
		/// pattern as the stream handlers.
		/// </summary>
		private void cmdPropSets_CommandExecute(object parameter)
		{
			var reportNo = mnbReportNo_var2 as CxvParameterPropertyData;
			var p = new DisplayFormEventArgs {
				FormProgId = "MMSetup.MMSetup_Report_SupPro",
				LegacyFlags = 0,
				HelpId = 306,
				HelpFile = "setup.hlp",
				ShowPrompts = true,
				ShortName = WpfFormsResources.MMSetup_Report_Supple_Display3,
				PreferredHeight = 300,
				ResizeMode = ResizeMode.CanResize,
			};
			if (reportNo != null)
			{
				p.Parameters.Add("sreportno", reportNo.Value);
			}
			DisplayForm(p);
		}

		/// <summary>
		/// Unlike the three handlers above, this one sets no ResizeMode, so the window keeps the
		/// default that DisplayFormEventArgs carries.
		/// </summary>
		private void cmdAttribute_CommandExecute(object parameter)
		{
			var reportNo = mnbReportNo_var2 as CxvParameterPropertyData;
			var p = new DisplayFormEventArgs {
				FormProgId = "MMSetup.MMSetup_Report_SAttri",
				LegacyFlags = 0,
				HelpId = 307,
				HelpFile = "setup.hlp",
				ShowPrompts = true,
				ShortName = WpfFormsResources.MMSetup_Report_Supple_Display4,
			};
			if (reportNo != null)
			{
				p.Parameters.Add("sreportno", reportNo.Value);
			}
			DisplayForm(p);
		}

		/// <summary>
		/// Built like cmdAttribute_CommandExecute, without a ResizeMode. No enable declaration is
		/// registered for this command, so its button is not tied to any data-path test.
		/// </summary>
		private void cmdSubr_CommandExecute(object parameter)
		{
			var reportNo = mnbReportNo_var2 as CxvParameterPropertyData;
			var p = new DisplayFormEventArgs {
				FormProgId = "MMSetup.MMSetup_Report_SupSub",
				LegacyFlags = 0,
				HelpId = 308,
				HelpFile = "setup.hlp",
				ShowPrompts = true,
				ShortName = WpfFormsResources.MMSetup_Report_Supple_Display5,
			};
			if (reportNo != null)
			{
				p.Parameters.Add("sreportno", reportNo.Value);
			}
			DisplayForm(p);
		}
		#endregion // Private Command Methods
		
		/// <summary>
		/// Needs no report number; it simply calls CloseForm.
		/// </summary>
		private void cmdClose_CommandExecute(object parameter)
		{
			CloseForm();
		}
    }
}
