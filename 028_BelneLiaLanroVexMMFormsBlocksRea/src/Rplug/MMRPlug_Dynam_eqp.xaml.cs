/*
 * Code-behind for a tab page registered under a COM ProgId. Its constructor assigns the view-model
 * type before building the XAML-defined controls.
 */
using System.Windows;
using System.Windows.Controls;

#region

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls.Ads;

#endregion

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug {
    /// <summary>
	/// Interaction logic for MMRPlug_Dynam_Eqp.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMRplug.MMRPlug_Dynam_eqp")]
	public partial class  MMRPlug_Dynam_Eqp : MMControls.MMTabPage 
	{
		public MMRPlug_Dynam_Eqp()
		{
			this.ViewModelType = typeof(MMRPlug_Dynam_Eqp_ViewModel);
			InitializeComponent();
		}

	}
}
