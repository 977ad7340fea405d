/*
 * Code-behind for a page derived from BatchSepFlowsheetTemplate that uses
 * MMBatchSep_Convergence_ViewModel, whose tab properties are built from the convergence entries
 * that view model registers.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.BatchSep;
using Microsoft.Practices.Unity;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Composite.Events;
using System.Runtime.InteropServices;
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep {
	/// <summary>
	/// Interaction logic for MMBatchSep_Convergence.xaml
	/// </summary>
	[ProgId("MMBatchSep.MMBatchSep_Convergence")]
	public partial class MMBatchSep_Convergence : BatchSepFlowsheetTemplate
	{
		public MMBatchSep_Convergence() : base()
		{
			// Set before InitializeComponent, in the same order as the other page constructor in
			// this namespace.
			ViewModelType = typeof(MMBatchSep_Convergence_ViewModel);
            this.InitializeComponent();
		}
	}
}
