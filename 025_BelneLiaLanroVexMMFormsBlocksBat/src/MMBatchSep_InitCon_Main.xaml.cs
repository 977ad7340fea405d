/*
 * Defines two tab pages for the initial-condition part of a batch separation form, each exposed
 * under a COM ProgId, and a view model for the second page. Each page constructor sets its
 * ViewModelType before InitializeComponent runs. The view model registers four declarations: two
 * group-box states whose enabling follows a logical test on a CC Nodes data path, and two unsorted
 * list pickers bound to Input data paths.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls; 
using BelneLia.CydaRa.CxsViewModel;


namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
	[ProgId("MMBatchSep.MMBatchSep_InitCon_Main")]	
	public partial class MMBatchSep_InitCon_Main : MMInputTabPage
	{	
		public MMBatchSep_InitCon_Main()
			: base()
		{
			this.ViewModelType = typeof(MMBatchSep_InitCon_Main_ViewModel);
			InitializeComponent();
		}
	}

	[ProgId("MMBatchSep.MMBatchSep_InitCon_RecvRecycle")]	
	public partial class MMBatchSep_InitCon_RecvRecycle : MMInputTabPage
	{	
		public MMBatchSep_InitCon_RecvRecycle()
			: base()
		{
			// The receiver/recycle page is tied to the view model declared below this class.
			this.ViewModelType = typeof(MMBatchSep_InitCon_RecvRecycle_ViewModel);
			InitializeComponent();
		}
	}

	public class MMBatchSep_InitCon_RecvRecycle_ViewModel : MMTabPageViewModel
	{
		#region Value Property Declarations
			
		/// <summary>
		/// This group box is enabled only when the test on the CONFG20 node path holds.
		/// </summary>
		public static readonly CxvPropertyDeclaration DRecvList_state_Property = CxvPropertyDeclaration.Register("DRecvList_state", typeof(MMBatchSep_InitCon_RecvRecycle_ViewModel),new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CONFG20"}});

		/// <summary>
		/// AllowSort is false, so the picker does not reorder the DISTRECV entries.
		/// </summary>
		public static readonly CxvPropertyDeclaration lstpDRecv_Property = CxvPropertyDeclaration.Register("lstpDRecv", typeof(MMBatchSep_InitCon_RecvRecycle_ViewModel),new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.ListPicker,DataPath = "@main.Input.DISTRECV", AllowSort = false});

		/// <summary>
		/// Enabling follows the NOSDREV2 node path, separate from the CONFG20 test above.
		/// </summary>
		public static readonly CxvPropertyDeclaration SDRecvList_state_Property = CxvPropertyDeclaration.Register("SDRecvList_state", typeof(MMBatchSep_InitCon_RecvRecycle_ViewModel),new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.NOSDREV2"}});

		public static readonly CxvPropertyDeclaration lstpSDRecv_Property = CxvPropertyDeclaration.Register("lstpSDRecv", typeof(MMBatchSep_InitCon_RecvRecycle_ViewModel),new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.ListPicker,DataPath = "@main.Input.SDRECEIVERS", AllowSort = false});
		
		#endregion

		#region Value Property Accessors
			
		/// <summary>
		/// These read-only accessors return GetValue on the matching declaration and have no
		/// setters.
		/// </summary>
		public object DRecvList_state { get { return GetValue(DRecvList_state_Property); } }

		public object lstpDRecv { get { return GetValue(lstpDRecv_Property); } }

		public object SDRecvList_state { get { return GetValue(SDRecvList_state_Property); } }

		public object lstpSDRecv { get { return GetValue(lstpSDRecv_Property); } }
		#endregion
		
		#region Command Definitions
			
		#endregion

	}
}
