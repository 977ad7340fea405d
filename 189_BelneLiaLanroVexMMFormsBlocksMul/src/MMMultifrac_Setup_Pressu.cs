using System.Windows;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
///<summary>
///Class MMMultifrac_Setup_Pressu
///<para/><para/>
///Locale: en_US
///<para/><para/>
///Design time title: Setup - Pressures
///</summary>
[ProgId("MMMultifrac.MMMultifrac_Setup_Pressu")]
public partial class MMMultifrac_Setup_Pressu : MMTabPage
{
	public MMMultifrac_Setup_Pressu()
	{
		// ViewModelType has to be set before InitializeComponent so the base page builds the
		// matching view model for the bindings.
		ViewModelType = typeof(MMMultifrac_Setup_Pressu_ViewModel);
		InitializeComponent();
	}
}
}
