using System.Windows;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
///<summary>
///Class MMMultifrac_Setup_Reboil
///<para/><para/>
///Locale: en_US
///<para/><para/>
///Design time title: Setup - Reboil
///</summary>
[ProgId("MMMultifrac.MMMultifrac_Setup_Reboil")]
public partial class MMMultifrac_Setup_Reboil : MMTabPage
{
	public MMMultifrac_Setup_Reboil()
	{
		// ViewModelType must be assigned before InitializeComponent runs.
		ViewModelType = typeof(MMMultifrac_Setup_Reboil_ViewModel);
		InitializeComponent();
	}
}
}
