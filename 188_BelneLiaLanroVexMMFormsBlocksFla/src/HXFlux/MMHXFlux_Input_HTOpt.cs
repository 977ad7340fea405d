/*
 * Tab-page code-behind that names MMHXFlux_Input_HTOpt_ViewModel as its view-model type, then
 * builds its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.HXFlux
	{
		/// <summary>
		/// Interaction logic for MMHXFlux_Input_HTOpt.xaml
		/// </summary>
		[System.Runtime.InteropServices.ProgId("MMHXFlux.MMHXFlux_Input_HTOpt")]
		public partial class MMHXFlux_Input_HTOpt : MMTabPage
		{			
			public MMHXFlux_Input_HTOpt()
				: base()
				{
                    // Set before InitializeComponent, as on the Calcul page, so the type is known
                    // when the layout is built.
                    base.ViewModelType = typeof(MMHXFlux_Input_HTOpt_ViewModel);
					InitializeComponent();
				}			
		}	
}
