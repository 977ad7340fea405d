/*
 * Declares the view model for the default report options page; the MMSetup_Report_Default page
 * sets its ViewModelType to this class. Each static declaration registers one named value against
 * a path under "@main.ReportOptions.Report". Check-box values pair an input path with the text
 * stored for the checked and unchecked states plus a default. The spin box maps straight to a
 * path, and two group-box states take their enabled condition from one shared path. Each read-only
 * wrapper property just returns GetValue for its declaration.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
	public class MMSetup_Report_Default_ViewModel: MMTabPageViewModel
	{
		/// <summary>
		/// The registered name is spelled the same as the wrapper property below it, with this
		/// class as owner type; keep both in step when renaming. Checked stores "REPORT", unchecked
		/// stores "NOREPORT", and the box starts checked.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkReport_var1_Property = 
			CxvPropertyDeclaration.Register(
				"chkReport_var1",
				typeof(MMSetup_Report_Default_ViewModel),
				new CxvBooleanProperty()
				{
					DataPath = "@main.ReportOptions.Report.Input.REPORT",
					TrueValue = "REPORT",
					FalseValue = "NOREPORT",
					DefaultValue = true
				}
			);
		/// <summary>
		/// No setter is declared; the value is only read through GetValue with the matching
		/// declaration.
		/// </summary>
		public object chkReport_var1 { get { return GetValue(chkReport_var1_Property); } }

		/// <summary>
		/// Enabling of MMFrame3 is tied to the logical test at the CC Nodes.GLOB path.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame3_state_Property = 
			CxvPropertyDeclaration.Register(
				"MMFrame3_state",
				typeof(MMSetup_Report_Default_ViewModel),
				new CxvGroupBoxProperty()
				{
					IsEnabledCondition = new CxvLogicalTest()
					{
						DataPath = "@main.ReportOptions.Report.CC Nodes.GLOB"
					}
				}
			);
		public object MMFrame3_state { get { return GetValue(MMFrame3_state_Property); } }

		/// <summary>
		/// Unlike the check boxes, the spin box's value is declared with no true or false text and
		/// no default; only the LINES path is given.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnLine_var1_Property = 
			CxvPropertyDeclaration.Register(
				"spnLine_var1",
				typeof(MMSetup_Report_Default_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = "@main.ReportOptions.Report.Input.LINES",
				}
			);
		public object spnLine_var1 { get { return GetValue(spnLine_var1_Property); } }

		/// <summary>
		/// MMFrame1 and MMFrame3 use the same condition path, so changing one path without the
		/// other splits their enabled states.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property = 
			CxvPropertyDeclaration.Register(
				"MMFrame1_state",
				typeof(MMSetup_Report_Default_ViewModel),
				new CxvGroupBoxProperty()
				{
					IsEnabledCondition = new CxvLogicalTest()
					{
						DataPath = "@main.ReportOptions.Report.CC Nodes.GLOB"
					}
				}
			);
		public object MMFrame1_state { get { return GetValue(MMFrame1_state_Property); } }

		public static readonly CxvPropertyDeclaration chkSens_var1_Property = 
			CxvPropertyDeclaration.Register(
				"chkSens_var1",
				typeof(MMSetup_Report_Default_ViewModel),
				new CxvBooleanProperty()
				{
					DataPath = "@main.ReportOptions.Report.Input.SENSITIVITY",
					TrueValue = "SENSITIVITY",
					FalseValue = "NOSENSITIVIT",
					DefaultValue = true
				}
			);
		public object chkSens_var1 { get { return GetValue(chkSens_var1_Property); } }

		public static readonly CxvPropertyDeclaration chkProp_var1_Property = 
			CxvPropertyDeclaration.Register(
				"chkProp_var1",
				typeof(MMSetup_Report_Default_ViewModel),
				new CxvBooleanProperty()
				{
					DataPath = "@main.ReportOptions.Report.Input.PROPERTIES",
					TrueValue = "PROPERTIES",
					FalseValue = "NOPROPERTIES",
					DefaultValue = true
				}
			);
		public object chkProp_var1 { get { return GetValue(chkProp_var1_Property); } }

		public static readonly CxvPropertyDeclaration chkBlocks_var1_Property = 
			CxvPropertyDeclaration.Register(
				"chkBlocks_var1",
				typeof(MMSetup_Report_Default_ViewModel),
				new CxvBooleanProperty()
				{
					DataPath = "@main.ReportOptions.Report.Input.BLOCKS",
					TrueValue = "BLOCKS",
					FalseValue = "NOBLOCKS",
					DefaultValue = true
				}
			);
		public object chkBlocks_var1 { get { return GetValue(chkBlocks_var1_Property); } }

		/// <summary>
		/// The chkSensit box is bound to the STREAMS input path and stores "STREAMS" or
		/// "NOSTREAMS"; the SENSITIVITY path belongs to chkSens above.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkSensit_var1_Property = 
			CxvPropertyDeclaration.Register(
				"chkSensit_var1",
				typeof(MMSetup_Report_Default_ViewModel),
				new CxvBooleanProperty()
				{
					DataPath = "@main.ReportOptions.Report.Input.STREAMS",
					TrueValue = "STREAMS",
					FalseValue = "NOSTREAMS",
					DefaultValue = true
				}
			);
		public object chkSensit_var1 { get { return GetValue(chkSensit_var1_Property); } }

		public static readonly CxvPropertyDeclaration chkFlowsheet_var1_Property = 
			CxvPropertyDeclaration.Register(
				"chkFlowsheet_var1",
				typeof(MMSetup_Report_Default_ViewModel),
				new CxvBooleanProperty()
				{
					DataPath = "@main.ReportOptions.Report.Input.FLOWSHEET",
					TrueValue = "FLOWSHEET",
					FalseValue = "NOFLOWSHEET",
					DefaultValue = true
				}
			);
		public object chkFlowsheet_var1 { get { return GetValue(chkFlowsheet_var1_Property); } }

		public static readonly CxvPropertyDeclaration chkAda_var1_Property = 
			CxvPropertyDeclaration.Register(
				"chkAda_var1",
				typeof(MMSetup_Report_Default_ViewModel),
				new CxvBooleanProperty()
				{
					DataPath = "@main.ReportOptions.Report.Input.ADA",
					TrueValue = "ADA",
					FalseValue = "NOADA",
					DefaultValue = true
				}
			);
		public object chkAda_var1 { get { return GetValue(chkAda_var1_Property); } }

		public static readonly CxvPropertyDeclaration chkInsert_var1_Property = 
			CxvPropertyDeclaration.Register(
				"chkInsert_var1",
				typeof(MMSetup_Report_Default_ViewModel),
				new CxvBooleanProperty()
				{
					DataPath = "@main.ReportOptions.Report.Input.INSERT",
					TrueValue = "INSERT",
					FalseValue = "NOINSERT",
					DefaultValue = true
				}
			);
		public object chkInsert_var1 { get { return GetValue(chkInsert_var1_Property); } }

		/// <summary>
		/// chkInput is the one check box here whose default is false, so it starts unchecked while
		/// every other box in this class starts checked.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkInput_var1_Property = 
			CxvPropertyDeclaration.Register(
				"chkInput_var1",
				typeof(MMSetup_Report_Default_ViewModel),
				new CxvBooleanProperty()
				{
					DataPath = "@main.ReportOptions.Report.Input.INPUT",
					TrueValue = "INPUT",
					FalseValue = "NOINPUT",
					DefaultValue = false
				}
			);
		public object chkInput_var1 { get { return GetValue(chkInput_var1_Property); } }

	}
}
