/*
 * Code-behind for the Design tab template; its constructor points ViewModelType at
 * MMMultifrac_Design_ViewModel, then InitializeComponent loads the markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	[ProgId("MMMultifrac.MMMultifrac_Design")]
	public partial class MMMultifrac_Design : MMTabTemplate
	{
		public MMMultifrac_Design()
		{
			base.ViewModelType = typeof(MMMultifrac_Design_ViewModel);
			InitializeComponent();
		}
	}
}
