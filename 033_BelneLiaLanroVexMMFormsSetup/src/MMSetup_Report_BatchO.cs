/*
 * Backs a batch-operation report setup tab. A tab-page view model exposes operation, down and
 * cycle time values plus a per-row grid, and a tab-page view ties itself to that view model by
 * type. Every value property is a static declaration registered against its owning type with a
 * data path, paired with a read-only getter that returns GetValue for that declaration. The grid
 * declares a vector whose rows are SABatchO_GridData_ItemTemplate objects over an index basis
 * named "y", and the row paths that end in ".@y" use that same name. The one command closes the
 * form.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.WpfControls.Engineering;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
	#region MMSetup_Report_BatchO ViewModel class
	
	/// <summary>
	/// View model for the batch-operation tab. Its only instance field is the cached close command,
	/// so all data reads go through the static declarations below and the base class GetValue.
	/// </summary>
	public class MMSetup_Report_BatchO_ViewModel : MMTabPageViewModel
	{
		
		#region Constructor
		
		public MMSetup_Report_BatchO_ViewModel() : base()
		{
			
		}
		
		#endregion
		
		#region Initialization
		
		#endregion
		
		#region Commands and Delegates
		
		
		/// <summary>
		/// Backing field for cmdClose_Command; it stays null until the getter first runs.
		/// </summary>
		private ICommand _cmdClose_Command = null;
		
		public ICommand cmdClose_Command
		{
			get
			{
				// The command is built on the first read and then reused, so a binding that reads
				// the property again gets the same command object.
				if (_cmdClose_Command == null)
				{
					// The delegate sends Execute to cmdClose_CommandExecute, which ignores the
					// parameter it receives.
					_cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
				}
				
				return _cmdClose_Command;
			}
		}
		
		#endregion
		
		
		#region Value Properties
		
		/// <summary>
		/// Declares a scalar value read from the OP_TIME input under the batch-operation report
		/// options. Only a getter is offered, so this class gives no way to assign it directly.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuOptime_var1_Property =
			CxvPropertyDeclaration.Register("lbtuOptime_var1",
			                                typeof(MMSetup_Report_BatchO_ViewModel),
			                                (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)
			                                new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			                                {
			                                	DataPath = "@main.ReportOptions.Batch-Operation.Input.OP_TIME",
			                                }
			                               );
		
		public object lbtuOptime_var1 {
			get
			{
				return GetValue(lbtuOptime_var1_Property);
			}
		}
		
		/// <summary>
		/// Same shape as the OP_TIME declaration above, but bound to the DOWN_TIME input.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuDown_var1_Property =
			CxvPropertyDeclaration.Register("lbtuDown_var1",
			                                typeof(MMSetup_Report_BatchO_ViewModel),
			                                (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)
			                                new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			                                {
			                                	DataPath = "@main.ReportOptions.Batch-Operation.Input.DOWN_TIME",
			                                }
			                               );
		
		public object lbtuDown_var1 {
			get
			{
				return GetValue(lbtuDown_var1_Property);
			}
		}
		
		/// <summary>
		/// Bound to CYCLE_TIME, the same path that the grid's index basis below is pointed at.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuCycle_var1_Property =
			CxvPropertyDeclaration.Register("lbtuCycle_var1",
			                                typeof(MMSetup_Report_BatchO_ViewModel),
			                                (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)
			                                new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			                                {
			                                	DataPath = "@main.ReportOptions.Batch-Operation.Input.CYCLE_TIME",
			                                }
			                               );
		
		public object lbtuCycle_var1 {
			get
			{
				return GetValue(lbtuCycle_var1_Property);
			}
		}
		
		/// <summary>
		/// Vector property behind the grid. Its rows are SABatchO_GridData_ItemTemplate instances,
		/// and its index basis is a CxvChildCountIndexBasis over the CYCLE_TIME path with
		/// UseChildId switched on.
		/// </summary>
		public static readonly CxvPropertyDeclaration SABatchO_GridData_Property =
			CxvPropertyDeclaration.Register("SABatchO_GridData",
			                                typeof(MMSetup_Report_BatchO_ViewModel),
			                                (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)
			                                new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty
			                                {
			                                	// The row paths refer to this index through their
			                                	// ".@y" suffix, which matches Name = "y". If this
			                                	// Name changes, every ".@y" in the row template's
			                                	// DataPath strings has to change with it.
			                                	ItemType = typeof(SABatchO_GridData_ItemTemplate),
			                                	IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis
			                                	{
			                                		Name = "y",
			                                		DataPath = "@main.ReportOptions.Batch-Operation.Input.CYCLE_TIME",
			                                		UseChildId = true,
			                                	}
			                                	,
			                                }
			                               );
		
		/// <summary>
		/// The value comes back typed as object, so whatever binds to it receives the vector as the
		/// declaration produces it.
		/// </summary>
		public object SABatchO_GridData {
			get
			{
				return GetValue(SABatchO_GridData_Property);
			}
		}
		
		#endregion // Properties
		
		#region Methods
		
		
		/// <summary>
		/// Handler for cmdClose_Command. The parameter is not used, and closing is left to
		/// CloseForm from the base class.
		/// </summary>
		private void cmdClose_CommandExecute(object parameter)
		{
			CloseForm();
		}
		#endregion
		#region SABatchO_GridData
		/// <summary>
		/// Row type for SABatchO_GridData. Most of its paths end in ".@y", so they name the per-row
		/// entries of NTRAIN, OP_TIME, DOWN_TIME and CYCLE_TIME.
		/// </summary>
		public class SABatchO_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration spnNtrain_var1_Property =
				CxvPropertyDeclaration.Register("spnNtrain_var1",
				                                typeof(MMSetup_Report_BatchO_ViewModel.SABatchO_GridData_ItemTemplate),
				                                (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)
				                                new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
				                                {
				                                	// Per-row NTRAIN entry, selected through the "y"
				                                	// index of the grid's index basis.
				                                	DataPath = "@main.ReportOptions.Batch-Operation.Input.NTRAIN.@y",
				                                }
				                               );
			
			public object spnNtrain_var1 {
				get
				{
					return GetValue(spnNtrain_var1_Property);
				}
			}
			
			public static readonly CxvPropertyDeclaration txtOptime_var1_Property =
				CxvPropertyDeclaration.Register("txtOptime_var1",
				                                typeof(MMSetup_Report_BatchO_ViewModel.SABatchO_GridData_ItemTemplate),
				                                (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)
				                                new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
				                                {
				                                	// Per-row OP_TIME entry; the scalar lbtuOptime_var1
				                                	// on the outer view model reads the same node
				                                	// without the ".@y" suffix.
				                                	DataPath = "@main.ReportOptions.Batch-Operation.Input.OP_TIME.@y",
				                                }
				                               );
			
			public object txtOptime_var1 {
				get
				{
					return GetValue(txtOptime_var1_Property);
				}
			}
			
			public static readonly CxvPropertyDeclaration txtDownTime_var1_Property =
				CxvPropertyDeclaration.Register("txtDownTime_var1",
				                                typeof(MMSetup_Report_BatchO_ViewModel.SABatchO_GridData_ItemTemplate),
				                                (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)
				                                new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
				                                {
				                                	// Per-row DOWN_TIME entry, following the same
				                                	// pattern as the OP_TIME row value.
				                                	DataPath = "@main.ReportOptions.Batch-Operation.Input.DOWN_TIME.@y",
				                                }
				                               );
			
			public object txtDownTime_var1 {
				get
				{
					return GetValue(txtDownTime_var1_Property);
				}
			}
			
			public static readonly CxvPropertyDeclaration txtCycleTime_var1_Property =
				CxvPropertyDeclaration.Register("txtCycleTime_var1",
				                                typeof(MMSetup_Report_BatchO_ViewModel.SABatchO_GridData_ItemTemplate),
				                                (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)
				                                new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
				                                {
				                                	// Per-row CYCLE_TIME entry; CYCLE_TIME is also the
				                                	// node the grid's index basis is declared over.
				                                	DataPath = "@main.ReportOptions.Batch-Operation.Input.CYCLE_TIME.@y",
				                                }
				                               );
			
			public object txtCycleTime_var1 {
				get
				{
					return GetValue(txtCycleTime_var1_Property);
				}
			}
			
			/// <summary>
			/// This is the only row property that sets ExposeAs, and it sets it to the Enumeration
			/// type code.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboStream_var1_Property =
				CxvPropertyDeclaration.Register("cboStream_var1",
				                                typeof(MMSetup_Report_BatchO_ViewModel.SABatchO_GridData_ItemTemplate),
				                                (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)
				                                new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
				                                {
				                                	// The Enumeration type code changes how the value is
				                                	// exposed, but the data path keeps the same ".@y"
				                                	// per-row form.
				                                	ExposeAs = CxvVariableTypeCode.Enumeration,
				                                	DataPath = "@main.ReportOptions.Batch-Operation.Input.CYCLE_TIME.@y",
				                                }
				                               );
			
			public object cboStream_var1 {
				get
				{
					return GetValue(cboStream_var1_Property);
				}
			}
			
			/// <summary>
			/// This path has no ".@y" suffix, so every row declares the identical NTRAIN path
			/// instead of one keyed by its own y index.
			/// </summary>
			public static readonly CxvPropertyDeclaration lblNtrain_var1_Property =
				CxvPropertyDeclaration.Register("lblNtrain_var1",
				                                typeof(MMSetup_Report_BatchO_ViewModel.SABatchO_GridData_ItemTemplate),
				                                (BelneLia.CydaRa.CxsViewModel.CxvPropertyBase)
				                                new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
				                                {
				                                	DataPath = "@main.ReportOptions.Batch-Operation.Input.NTRAIN",
				                                }
				                               );
			
			public object lblNtrain_var1 {
				get
				{
					return GetValue(lblNtrain_var1_Property);
				}
			}
			
			/// <summary>
			/// Row objects hold no fields of their own; all of their values come from the static
			/// declarations above.
			/// </summary>
			public SABatchO_GridData_ItemTemplate() : base()
			{
			}
		}
		#endregion SABatchO_GridData
	}
	
	#endregion // MMSetup_Report_BatchO ViewModel class

	[ProgId("MMSetup.MMSetup_Report_BatchO")]
	public partial class MMSetup_Report_BatchO: MMTabPage
	{
		#region Constructor
		
		/// <summary>
		/// View page for the tab. The COM ProgId "MMSetup.MMSetup_Report_BatchO" uses the same
		/// "MMSetup.&lt;class&gt;" form as the FormProgId strings passed to DisplayForm by the
		/// block report tab.
		/// </summary>
		public MMSetup_Report_BatchO() : base()
		{
			// ViewModelType names the view model class declared above, and it is assigned before
			// InitializeComponent builds the page's markup content.
			this.ViewModelType = typeof(MMSetup_Report_BatchO_ViewModel);
			InitializeComponent();
		}
		
		#endregion
	}

}
