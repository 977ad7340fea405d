/*
 * Backs the block report tab. Six check boxes map boolean states to keyword strings in the
 * Block-Report input. Two commands open the include and exclude block forms, and three state
 * declarations enable a frame and those two buttons from logical tests on the app model. Each
 * command builds a DisplayFormEventArgs, names the target form by an "MMSetup.<class>" ProgId
 * string, and hands it to DisplayForm. On the first data update, the view model also fetches the
 * REPORT input value before the base update runs.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.ComponentModel;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Setup
{
	#region MMSetup_Report_Block ViewModel class
	
	public partial class MMSetup_Report_Block_ViewModel : MMTabPageViewModel
	{
		
		#region Constructor
		
		/// <summary>
		/// Both the instance and the static constructors are empty, so all setup lives in the
		/// static field initializers, which run before the static constructor body.
		/// </summary>
		public MMSetup_Report_Block_ViewModel() : base()
		{
			
		}
		#endregion
		
		#region Initialization
		
		static MMSetup_Report_Block_ViewModel()
		{
			
		}
		
		#endregion
		
		#region Commands and Delegates
		
		#endregion
		
		
		#region Value Properties
		
		/// <summary>
		/// Check box for COMPBAL. A true state corresponds to the string "COMPBAL" and a false
		/// state to "NOCOMPBAL", and DefaultValue is false.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkCompbal_var1_Property =
			CxvPropertyDeclaration.Register("chkCompbal_var1",
			                                typeof(MMSetup_Report_Block_ViewModel),
			                                (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)
			                                new BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty
			                                {
			                                	DataPath = "@main.ReportOptions.Block-Report.Input.COMPBAL",
			                                	TrueValue = "COMPBAL",
			                                	FalseValue = "NOCOMPBAL",
			                                	DefaultValue = false,
			                                }
			                               );
		
		public object chkCompbal_var1 {
			get
			{
				return GetValue(chkCompbal_var1_Property);
			}
		}
		
		/// <summary>
		/// Maps true to "INPUT" and false to "NOINPUT". Unlike COMPBAL, its DefaultValue is true.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkInput_var1_Property =
			CxvPropertyDeclaration.Register("chkInput_var1",
			                                typeof(MMSetup_Report_Block_ViewModel),
			                                (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)
			                                new BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty
			                                {
			                                	DataPath = "@main.ReportOptions.Block-Report.Input.INPUT",
			                                	TrueValue = "INPUT",
			                                	FalseValue = "NOINPUT",
			                                	DefaultValue = true,
			                                }
			                               );
		
		public object chkInput_var1 {
			get
			{
				return GetValue(chkInput_var1_Property);
			}
		}
		
		/// <summary>
		/// Maps true to "TOTBAL" and false to "NOTOTBAL", with DefaultValue true.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkTotbal_var1_Property =
			CxvPropertyDeclaration.Register("chkTotbal_var1",
			                                typeof(MMSetup_Report_Block_ViewModel),
			                                (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)
			                                new BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty
			                                {
			                                	DataPath = "@main.ReportOptions.Block-Report.Input.TOTBAL",
			                                	TrueValue = "TOTBAL",
			                                	FalseValue = "NOTOTBAL",
			                                	DefaultValue = true,
			                                }
			                               );
		
		public object chkTotbal_var1 {
			get
			{
				return GetValue(chkTotbal_var1_Property);
			}
		}
		
		/// <summary>
		/// Maps true to "RESULTS" and false to "NORESULTS", with DefaultValue true.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkResults_var1_Property =
			CxvPropertyDeclaration.Register("chkResults_var1",
			                                typeof(MMSetup_Report_Block_ViewModel),
			                                (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)
			                                new BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty
			                                {
			                                	DataPath = "@main.ReportOptions.Block-Report.Input.RESULTS",
			                                	TrueValue = "RESULTS",
			                                	FalseValue = "NORESULTS",
			                                	DefaultValue = true,
			                                }
			                               );
		
		public object chkResults_var1 {
			get
			{
				return GetValue(chkResults_var1_Property);
			}
		}
		
		/// <summary>
		/// The member name is generic, but the path is NEWPAGE, mapping to "NEWPAGE" or
		/// "NONEWPAGE". Of the six check boxes, only this one and COMPBAL have DefaultValue false.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property =
			CxvPropertyDeclaration.Register("MMCheckBox2_var1",
			                                typeof(MMSetup_Report_Block_ViewModel),
			                                (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)
			                                new BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty
			                                {
			                                	DataPath = "@main.ReportOptions.Block-Report.Input.NEWPAGE",
			                                	TrueValue = "NEWPAGE",
			                                	FalseValue = "NONEWPAGE",
			                                	DefaultValue = false,
			                                }
			                               );
		
		public object MMCheckBox2_var1 {
			get
			{
				return GetValue(MMCheckBox2_var1_Property);
			}
		}
		
		/// <summary>
		/// Maps true to "SORT" and false to "NOSORT", with DefaultValue true.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkSort_var1_Property =
			CxvPropertyDeclaration.Register("chkSort_var1",
			                                typeof(MMSetup_Report_Block_ViewModel),
			                                (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)
			                                new BelneLia.CydaRa.CxsViewModel.CxvBooleanProperty
			                                {
			                                	DataPath = "@main.ReportOptions.Block-Report.Input.SORT",
			                                	TrueValue = "SORT",
			                                	FalseValue = "NOSORT",
			                                	DefaultValue = true,
			                                }
			                               );
		
		public object chkSort_var1 {
			get
			{
				return GetValue(chkSort_var1_Property);
			}
		}
		
		#endregion // Properties
		
		#region Commands and Delegates
		
		
		/// <summary>
		/// Backing field for the include command; it is null until the getter first runs.
		/// </summary>
		private ICommand _cmdIncludeBlock_Command = null;
		
		public ICommand cmdIncludeBlock_Command
		{
			get
			{
				// The command is created on the first read and then reused.
				if (_cmdIncludeBlock_Command == null)
				{
					_cmdIncludeBlock_Command = new CxvDelegateCommand<object>(cmdIncludeBlock_CommandExecute);
				}
				
				return _cmdIncludeBlock_Command;
			}
		}
		
		
		/// <summary>
		/// Backing field for the exclude command, filled on first read in the same way.
		/// </summary>
		private ICommand _cmdExcludeBlock_Command = null;
		
		public ICommand cmdExcludeBlock_Command
		{
			get
			{
				if (_cmdExcludeBlock_Command == null)
				{
					_cmdExcludeBlock_Command = new CxvDelegateCommand<object>(cmdExcludeBlock_CommandExecute);
				}
				
				return _cmdExcludeBlock_Command;
			}
		}
		
		#endregion
		
		#region Methods
		
		
		/// <summary>
		/// Opens the include form named by the ProgId "MMSetup.MMSetup_Report_BlkInc", with HelpId
		/// 17 in setup.hlp, prompts shown, a resizable window and a short name taken from
		/// WpfFormsResources. The button's enable test is declared separately in
		/// cmdIncludeBlock_var1_Property and is not checked in this handler.
		/// </summary>
		private void cmdIncludeBlock_CommandExecute(object parameter)
		{
			var e_cmdIncludeBlock = new BelneLia.LanroVex.MMControls.CompositeEvents.DisplayFormEventArgs
			{
				FormProgId = "MMSetup.MMSetup_Report_BlkInc",
				LegacyFlags = 0,
				HelpId = 17,
				HelpFile = "setup.hlp",
				ShowPrompts = true,
				ShortName = WpfFormsResources.MMSetup_Report_Block_Display1,
				ResizeMode = System.Windows.ResizeMode.CanResize,
			};
			// The arguments object is built fresh on each execution, so nothing is shared between
			// calls.
			this.DisplayForm(e_cmdIncludeBlock);
		}
		
		
		/// <summary>
		/// Same as the include handler, except that it uses the ProgId
		/// "MMSetup.MMSetup_Report_BlkExc", HelpId 18 and the second display resource string.
		/// </summary>
		private void cmdExcludeBlock_CommandExecute(object parameter)
		{
			var e_cmdExcludeBlock = new BelneLia.LanroVex.MMControls.CompositeEvents.DisplayFormEventArgs
			{
				FormProgId = "MMSetup.MMSetup_Report_BlkExc",
				LegacyFlags = 0,
				HelpId = 18,
				HelpFile = "setup.hlp",
				ShowPrompts = true,
				ShortName = WpfFormsResources.MMSetup_Report_Block_Display2,
				ResizeMode = System.Windows.ResizeMode.CanResize,
			};
			this.DisplayForm(e_cmdExcludeBlock);
		}
		/// <summary>
		/// The frame is enabled by the Report-level BLOCK node. The include and exclude view models
		/// test this same path for their group boxes.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame2_state_Property =
			CxvPropertyDeclaration.Register("MMFrame2_state",
			                                typeof(MMSetup_Report_Block_ViewModel),
			                                (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)
			                                new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty
			                                {
			                                	IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
			                                	{
			                                		DataPath = "Top.appModelv8.Setup.ReportOptions.Report.CC Nodes.BLOCK",
			                                	}
			                                	,
			                                }
			                               );
		
		public object MMFrame2_state {
			get
			{
				return GetValue(MMFrame2_state_Property);
			}
		}
		
		/// <summary>
		/// The exclude button's state is enabled by the Block-Report EXCLD node, not by the
		/// Report-level BLOCK node that drives the frame.
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdExcludeBlock_var1_Property =
			CxvPropertyDeclaration.Register("cmdExcludeBlock_var1",
			                                typeof(MMSetup_Report_Block_ViewModel),
			                                (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)
			                                new BelneLia.CydaRa.CxsViewModel.CxvCmdButtonProperty
			                                {
			                                	IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
			                                	{
			                                		DataPath = "Top.appModelv8.Setup.ReportOptions.Block-Report.CC Nodes.EXCLD",
			                                	}
			                                	,
			                                }
			                               );
		
		public object cmdExcludeBlock_var1 {
			get
			{
				return GetValue(cmdExcludeBlock_var1_Property);
			}
		}
		
		/// <summary>
		/// The include button's state is enabled by the Block-Report INCLD node, in parallel with
		/// the EXCLD test above.
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdIncludeBlock_var1_Property =
			CxvPropertyDeclaration.Register("cmdIncludeBlock_var1",
			                                typeof(MMSetup_Report_Block_ViewModel),
			                                (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)
			                                new BelneLia.CydaRa.CxsViewModel.CxvCmdButtonProperty
			                                {
			                                	IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
			                                	{
			                                		DataPath = "Top.appModelv8.Setup.ReportOptions.Block-Report.CC Nodes.INCLD",
			                                	}
			                                	,
			                                }
			                               );
		
		public object cmdIncludeBlock_var1 {
			get
			{
				return GetValue(cmdIncludeBlock_var1_Property);
			}
		}
		
		/// <summary>
		/// Only on the first update, when IsInitialUpdate is set, it fetches the REPORT input
		/// through ExpandDataPathAndGet with "value". The returned value is discarded, so only the
		/// act of fetching matters here. Later updates skip the fetch and go straight to the base.
		/// </summary>
		protected override void OnUpdateData()
		{
			if (IsInitialUpdate) {
				ExpandDataPathAndGet("Top.appModelv8.Setup.ReportOptions.Report.Input.REPORT", "value");
			}
			// The base update runs after the one-time fetch, so that fetch has already happened
			// when base.OnUpdateData starts on the first pass.
			base.OnUpdateData();
		}
		#endregion
	}
	
	#endregion // MMSetup_Report_Block ViewModel class

}
