/*
 * Code-behind for a tab page whose constructor names MMEOConv_LSSAdv_Hessi1_ViewModel as its view
 * model type and then builds the XAML-defined content.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
	/// <summary>
	/// Interaction logic for MMEOConv_LSSAdv_Hessi1.xaml
	/// </summary>
	[ProgId("MMEOConv.MMEOConv_LSSAdv_Hessi1")]
	public partial class MMEOConv_LSSAdv_Hessi1 : MMTabPage
	{
		public MMEOConv_LSSAdv_Hessi1()
		{
			this.ViewModelType = typeof(MMEOConv_LSSAdv_Hessi1_ViewModel);
			this. InitializeComponent();
		}
	}
}
