/*
 * Supplies the values for the flowsheet report options page, whose MMSetup_Report_FlowSh class
 * sets ViewModelType to this type. Ten check-box declarations each pair a path under
 * "@main.ReportOptions.Flowsheet-Report.Input" with the text for the checked and unchecked states
 * and a default of true. One group-box declaration enables MMFrame1 from the CC Nodes.FLOWS path
 * in the Report section. Every wrapper property is read-only and returns GetValue of its
 * declaration.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
	public class MMSetup_Report_FlowSh_ViewModel: MMTabPageViewModel
	{
		/// <summary>
		/// Checked stores "CONSTRAINT" and unchecked stores "NOCONSTRAINT". The registered name
		/// string repeats the wrapper property's name and must change with it.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkConstraint_var1_Property = 
			CxvPropertyDeclaration.Register(
				"chkConstraint_var1",
				typeof(MMSetup_Report_FlowSh_ViewModel),
				new CxvBooleanProperty()
				{
					DataPath = "@main.ReportOptions.Flowsheet-Report.Input.CONSTRAINT",
					TrueValue = "CONSTRAINT",
					FalseValue = "NOCONSTRAINT",
					DefaultValue = true
				}
			);
		public object chkConstraint_var1 { get { return GetValue(chkConstraint_var1_Property); } }

		public static readonly CxvPropertyDeclaration chkTransfer_var1_Property = 
			CxvPropertyDeclaration.Register(
				"chkTransfer_var1",
				typeof(MMSetup_Report_FlowSh_ViewModel),
				new CxvBooleanProperty()
				{
					DataPath = "@main.ReportOptions.Flowsheet-Report.Input.TRANSFER",
					TrueValue = "TRANSFER",
					FalseValue = "NOTRANSFER",
					DefaultValue = true
				}
			);
		public object chkTransfer_var1 { get { return GetValue(chkTransfer_var1_Property); } }

		/// <summary>
		/// The path key uses an underscore, DESIGN_SPEC, while the stored values use a hyphen:
		/// checked gives "DESIGN-SPEC" and unchecked gives "NODESIGN-SPE".
		/// </summary>
		public static readonly CxvPropertyDeclaration chkDesign_var1_Property = 
			CxvPropertyDeclaration.Register(
				"chkDesign_var1",
				typeof(MMSetup_Report_FlowSh_ViewModel),
				new CxvBooleanProperty()
				{
					DataPath = "@main.ReportOptions.Flowsheet-Report.Input.DESIGN_SPEC",
					TrueValue = "DESIGN-SPEC",
					FalseValue = "NODESIGN-SPE",
					DefaultValue = true
				}
			);
		public object chkDesign_var1 { get { return GetValue(chkDesign_var1_Property); } }

		/// <summary>
		/// The unchecked text is "NOOPTIMIZATI", not "NO" plus the full checked text, so any
		/// comparison against stored values must use the strings exactly as declared.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkOptimi_var1_Property = 
			CxvPropertyDeclaration.Register(
				"chkOptimi_var1",
				typeof(MMSetup_Report_FlowSh_ViewModel),
				new CxvBooleanProperty()
				{
					DataPath = "@main.ReportOptions.Flowsheet-Report.Input.OPTIMIZATION",
					TrueValue = "OPTIMIZATION",
					FalseValue = "NOOPTIMIZATI",
					DefaultValue = true
				}
			);
		public object chkOptimi_var1 { get { return GetValue(chkOptimi_var1_Property); } }

		public static readonly CxvPropertyDeclaration chkFortran_var1_Property = 
			CxvPropertyDeclaration.Register(
				"chkFortran_var1",
				typeof(MMSetup_Report_FlowSh_ViewModel),
				new CxvBooleanProperty()
				{
					DataPath = "@main.ReportOptions.Flowsheet-Report.Input.FORTRAN",
					TrueValue = "FORTRAN",
					FalseValue = "NOFORTRAN",
					DefaultValue = true
				}
			);
		public object chkFortran_var1 { get { return GetValue(chkFortran_var1_Property); } }

		public static readonly CxvPropertyDeclaration chkDescrip_var1_Property = 
			CxvPropertyDeclaration.Register(
				"chkDescrip_var1",
				typeof(MMSetup_Report_FlowSh_ViewModel),
				new CxvBooleanProperty()
				{
					DataPath = "@main.ReportOptions.Flowsheet-Report.Input.DESCRIPTION",
					TrueValue = "DESCRIPTION",
					FalseValue = "NODESCRIPTIO",
					DefaultValue = true
				}
			);
		public object chkDescrip_var1 { get { return GetValue(chkDescrip_var1_Property); } }

		/// <summary>
		/// These two balance boxes share names with the chkCompbal and chkTotbal boxes on the block
		/// page, but here they are bound to Flowsheet-Report paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkCompbal_var1_Property = 
			CxvPropertyDeclaration.Register(
				"chkCompbal_var1",
				typeof(MMSetup_Report_FlowSh_ViewModel),
				new CxvBooleanProperty()
				{
					DataPath = "@main.ReportOptions.Flowsheet-Report.Input.COMPBAL",
					TrueValue = "COMPBAL",
					FalseValue = "NOCOMPBAL",
					DefaultValue = true
				}
			);
		public object chkCompbal_var1 { get { return GetValue(chkCompbal_var1_Property); } }

		public static readonly CxvPropertyDeclaration chkTotbal_var1_Property = 
			CxvPropertyDeclaration.Register(
				"chkTotbal_var1",
				typeof(MMSetup_Report_FlowSh_ViewModel),
				new CxvBooleanProperty()
				{
					DataPath = "@main.ReportOptions.Flowsheet-Report.Input.TOTBAL",
					TrueValue = "TOTBAL",
					FalseValue = "NOTOTBAL",
					DefaultValue = true
				}
			);
		public object chkTotbal_var1 { get { return GetValue(chkTotbal_var1_Property); } }

		/// <summary>
		/// Checked stores "SEQUENCE" and unchecked stores "NOSEQUENCE"; the box starts checked like
		/// every box in this class.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkSeq_var1_Property = 
			CxvPropertyDeclaration.Register(
				"chkSeq_var1",
				typeof(MMSetup_Report_FlowSh_ViewModel),
				new CxvBooleanProperty()
				{
					DataPath = "@main.ReportOptions.Flowsheet-Report.Input.SEQUENCE",
					TrueValue = "SEQUENCE",
					FalseValue = "NOSEQUENCE",
					DefaultValue = true
				}
			);
		public object chkSeq_var1 { get { return GetValue(chkSeq_var1_Property); } }

		public static readonly CxvPropertyDeclaration chkConverge_var1_Property = 
			CxvPropertyDeclaration.Register(
				"chkConverge_var1",
				typeof(MMSetup_Report_FlowSh_ViewModel),
				new CxvBooleanProperty()
				{
					DataPath = "@main.ReportOptions.Flowsheet-Report.Input.CONVERGENCE",
					TrueValue = "CONVERGENCE",
					FalseValue = "NOCONVERGENC",
					DefaultValue = true
				}
			);
		public object chkConverge_var1 { get { return GetValue(chkConverge_var1_Property); } }

		/// <summary>
		/// Unlike the check-box paths, this enabled condition reads from the Report section (CC
		/// Nodes.FLOWS) rather than Flowsheet-Report. It sits next to the GLOB path that the
		/// default page's frames use.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property = 
			CxvPropertyDeclaration.Register(
				"MMFrame1_state",
				typeof(MMSetup_Report_FlowSh_ViewModel),
				new CxvGroupBoxProperty()
				{
					IsEnabledCondition = new CxvLogicalTest()
					{
						DataPath = "@main.ReportOptions.Report.CC Nodes.FLOWS"
					}
				}
			);
		/// <summary>
		/// The property is read-only like the others; the frame's enabled state comes only from the
		/// declared condition.
		/// </summary>
		public object MMFrame1_state { get { return GetValue(MMFrame1_state_Property); } }

	}
}
