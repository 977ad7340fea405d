/*
 * Code-behind for the Input tab template: the constructor names MMScreen_Input_ViewModel as the
 * view model type, then builds the XAML-defined components.
 */
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Screen
{
	///<summary>	
	///Input
	///</summary>
	[ProgId("MMScreen.MMScreen_Input")]
	public partial class MMScreen_Input : MMControls.MMTabTemplate
    {
		
		public MMScreen_Input() :base()
		{ 
            ViewModelType = typeof(MMScreen_Input_ViewModel);
            InitializeComponent();			
		}
    }
}
