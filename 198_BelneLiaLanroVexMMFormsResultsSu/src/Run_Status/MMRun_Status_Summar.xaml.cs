/*
 * Code-behind for a tab page that, when constructed, names MMRun_Status_Summar_ViewModel as its
 * view-model type and then loads its XAML content.
 */
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Run_Status
{
	[ProgId("MMRun_Stat.MMRun_Status_Summar")]
	public partial class MMRun_Status_Summar : MMTabPage
	{
		public MMRun_Status_Summar()
		{
			this.ViewModelType = typeof(MMRun_Status_Summar_ViewModel);
			this.InitializeComponent();
		}
	}
}
