/*
 * Code-behind for a setup form that names MMBatchOp_Setup_ViewModel as its view model and then
 * loads its XAML.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Infrastructure;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	/// <summary>
	///     Interaction logic for MMBatchOp_Setup.xaml
	/// </summary>
	[ProgId("MMBatchOp.MMBatchOp_Setup")]
	public partial class MMBatchOp_Setup : BatchOpFlowsheetTemplate
	{
		public MMBatchOp_Setup()
		{
			// This is assigned before InitializeComponent, so the type is already set while the
			// XAML loads.
			ViewModelType = typeof (MMBatchOp_Setup_ViewModel);
			InitializeComponent();
		}
	}
}
