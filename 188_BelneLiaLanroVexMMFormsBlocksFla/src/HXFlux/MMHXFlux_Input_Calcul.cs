/*
 * Tab-page code-behind that names MMHXFlux_Input_Calcul_ViewModel as its view-model type, then
 * builds its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.HXFlux
	{
		/// <summary>
		/// Interaction logic for MMHXFlux_Input_Calcul.xaml
		/// </summary>
		[System.Runtime.InteropServices.ProgId("MMHXFlux.MMHXFlux_Input_Calcul")]
		public partial class MMHXFlux_Input_Calcul : MMTabPage
		{			
			public MMHXFlux_Input_Calcul()
				: base()
				{
                    // Set before InitializeComponent, so the type is already known when the layout
                    // is built.
                    base.ViewModelType = typeof(MMHXFlux_Input_Calcul_ViewModel);
					InitializeComponent();
				}			
		}	
}
