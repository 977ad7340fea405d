/*
 * Tab page whose constructor names MMPresRelief_Dynam2_XYZ_ViewModel as its ViewModelType and then
 * calls InitializeComponent to load the page's markup.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	[ProgId("MMPresRelief.MMPresRelief_Dynam2_XYZ")]
	public partial class MMPresRelief_Dynam2_XYZ : MMTabPage
	{
		public  MMPresRelief_Dynam2_XYZ()
		{
			ViewModelType = typeof(MMPresRelief_Dynam2_XYZ_ViewModel);
			this.InitializeComponent();
		}
	}
}
