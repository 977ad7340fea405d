/*
 * Page control for the secant SpecHi results: it names MMSecant_Result_SpecHi_ViewModel as its
 * view-model type, then loads its XAML, and carries the COM name MMSecant.MMSecant_Result_SpecHi.
 */
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Secant
{
	/// <summary>
	/// Interaction logic for MMSecant_Result_SpecHi.xaml
	/// </summary>
	[ProgId("MMSecant.MMSecant_Result_SpecHi")]
	public partial class MMSecant_Result_SpecHi : MMTabPage
	{
		public MMSecant_Result_SpecHi()
		{
			this.ViewModelType = typeof(MMSecant_Result_SpecHi_ViewModel);
			this.InitializeComponent();
		}
	}
}
