/*
 * Connects MMMultifrac_TraRat_ViewModel to a tab template, then builds the XAML content; the
 * ProgId attribute makes the form reachable through COM.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	[ProgId("MMMultifrac.MMMultifrac_TraRat")]
	public partial class MMMultifrac_TraRat : MMTabTemplate
	{
		public MMMultifrac_TraRat()
		{
			base.ViewModelType = typeof(MMMultifrac_TraRat_ViewModel);
			this.InitializeComponent();
		}
	}
}
