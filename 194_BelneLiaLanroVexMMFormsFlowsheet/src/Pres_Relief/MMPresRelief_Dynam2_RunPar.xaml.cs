/*
 * Code-behind for a tab page whose constructor names MMPresRelief_Dynam2_RunPar_ViewModel as the
 * page's view-model type and then loads the page's XAML markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	/// <summary>
	/// MMPresRelief_Dynam2_RunPar.
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMPresRelief.MMPresRelief_Dynam2_RunPar")]
	public partial class MMPresRelief_Dynam2_RunPar : MMTabPage
	{
		public MMPresRelief_Dynam2_RunPar()
		{
			ViewModelType = typeof(MMPresRelief_Dynam2_RunPar_ViewModel);
			InitializeComponent();
		}
	}
}
