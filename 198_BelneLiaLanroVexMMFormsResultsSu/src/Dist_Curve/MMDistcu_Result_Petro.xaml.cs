/*
 * A tab page with a COM ProgId that gives its base page a view-model type, then loads its XAML
 * layout.
 */
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Dist_Curve
{
	// Interaction logic for MMDistcu_Result_Petro.xaml
    [ProgId("MMDistcu.MMDistcu_Result_Petro")]
    public partial class MMDistcu_Result_Petro : MMTabPage
	{
		public MMDistcu_Result_Petro()
		{
            // The view-model type is handed to the base page before the XAML markup is loaded.
            base.ViewModelType = typeof(MMDistcu_Result_Petro_ViewModel);
            this.InitializeComponent();
		}
	}
}
