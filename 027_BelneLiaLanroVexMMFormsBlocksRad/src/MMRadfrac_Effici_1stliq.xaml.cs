/*
 * Tab page whose constructor first records which view-model type pairs with it, then builds the
 * controls declared in its XAML by calling InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.Radfrac;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
  /// <summary>
  /// Interaction logic for MMRadfrac_Effici_1stliq.xaml
  /// </summary>
  [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_Effici_1stliq")]
  public partial class MMRadfrac_Effici_1stliq : MMTabPage, System.Windows.Markup.IComponentConnector {

	#region Constructor(s)    
	public MMRadfrac_Effici_1stliq() {
	this.ViewModelType = typeof(MMRadfrac_Effici_1stliq_ViewModel);
		this.InitializeComponent();
	}
	#endregion
  }
}
