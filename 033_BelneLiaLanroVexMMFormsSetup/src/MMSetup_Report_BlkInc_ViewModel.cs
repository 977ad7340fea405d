/*
 * Backs the block-inclusion picker, mirroring the exclusion picker. It has a selection-typed value
 * bound to INCL_BLOCKS, a group-box state enabled by a logical test on the report's BLOCK node,
 * and a close command. Each declaration is registered statically against this view model type and
 * read back through a getter over GetValue.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
	#region MMSetup_Report_BlkInc ViewModel class
	
	public class MMSetup_Report_BlkInc_ViewModel : MMTabPageViewModel
	{
		
		#region Constructor
		
		public MMSetup_Report_BlkInc_ViewModel() : base()
		{
			
		}
		
		#endregion
		
		#region Initialization
		
		#endregion
		
		#region Commands and Delegates
		
		
		/// <summary>
		/// Backing field for the close command; it is null until the getter first builds it.
		/// </summary>
		private ICommand _cmdClose_Command = null;
		
		public ICommand cmdClose_Command
		{
			get
			{
				// The command is built on the first read, and later reads return that same
				// instance.
				if (_cmdClose_Command == null)
				{
					_cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
				}
				
				return _cmdClose_Command;
			}
		}
		
		#endregion
		
		
		#region Value Properties
		
		/// <summary>
		/// Exposed with the Selection type code and bound to INCL_BLOCKS. The exclusion view model
		/// declares a property with the same member name against EXCL_BLOCKS.
		/// </summary>
		public static readonly CxvPropertyDeclaration lstpkInclBl_var1_Property =
			CxvPropertyDeclaration.Register("lstpkInclBl_var1",
			                                typeof(MMSetup_Report_BlkInc_ViewModel),
			                                (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)
			                                new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			                                {
			                                	ExposeAs = CxvVariableTypeCode.Selection,
			                                	DataPath = "@main.ReportOptions.Block-Report.Input.INCL_BLOCKS",
			                                }
			                               );
		
		public object lstpkInclBl_var1 {
			get
			{
				return GetValue(lstpkInclBl_var1_Property);
			}
		}
		
		#endregion // Properties
		
		#region Methods
		
		
		/// <summary>
		/// The parameter is unused, and closing is delegated to CloseForm.
		/// </summary>
		private void cmdClose_CommandExecute(object parameter)
		{
			CloseForm();
		}
		/// <summary>
		/// The group box is enabled by a logical test on the Top.appModelv8 BLOCK node, the same
		/// path the exclusion picker and the block tab's frame use.
		/// </summary>
		public static readonly CxvPropertyDeclaration lstpkInclBl_state_Property =
			CxvPropertyDeclaration.Register("lstpkInclBl_state",
			                                typeof(MMSetup_Report_BlkInc_ViewModel),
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
		
		public object lstpkInclBl_state {
			get
			{
				return GetValue(lstpkInclBl_state_Property);
			}
		}
		#endregion
	}
	
	#endregion // MMSetup_Report_BlkInc ViewModel class
}
