/*
 * Code-behind for a compressor results tab page: the constructor names
 * MMCompr_Results_Summar_ViewModel as its view model type, then loads the XAML-defined layout.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Markup;
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;


namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
	[ProgId("MMCompr.MMCompr_Results_Summar")]
	public partial class MMCompr_Results_Summar : MMTabPage
	{
		public MMCompr_Results_Summar()
		{
			this.ViewModelType = typeof(MMCompr_Results_Summar_ViewModel);
			InitializeComponent();
		}
	}
}
