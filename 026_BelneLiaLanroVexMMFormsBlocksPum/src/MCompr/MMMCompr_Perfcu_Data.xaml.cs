/*
 * Code-behind for a COM-registered tab page: the constructor records which view-model class backs
 * the page, then loads the page's XAML markup through InitializeComponent.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
	/// <summary>
	/// Interaction logic for MMMCompr_Perfcu_Data.xaml
	/// </summary>
	[ProgId("MMMCompr.MMMCompr_Perfcu_Data")]
	public partial class MMMCompr_Perfcu_Data : MMTabPage
	{
		public MMMCompr_Perfcu_Data()
		{
			this.ViewModelType = typeof(MMMCompr_Perfcu_Data_ViewModel);
			InitializeComponent();
		}
	}
}
