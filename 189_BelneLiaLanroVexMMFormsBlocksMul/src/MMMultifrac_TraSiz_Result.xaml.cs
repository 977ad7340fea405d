/*
 * Code-behind for a tab page whose constructor names MMMultifrac_TraSiz_Result_ViewModel as its
 * view model type and then loads its XAML.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	[ProgId("MMMultifrac.MMMultifrac_TraSiz_Result")]
	public partial class MMMultifrac_TraSiz_Result : MMTabPage
	{
		public MMMultifrac_TraSiz_Result()
		{
			ViewModelType = typeof(MMMultifrac_TraSiz_Result_ViewModel);
			InitializeComponent();
		}
	}
}
