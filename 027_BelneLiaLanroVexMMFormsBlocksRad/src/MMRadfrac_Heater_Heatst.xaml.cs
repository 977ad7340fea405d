using System.ComponentModel; 
using System.Windows; 
using System.Windows.Markup; 
using System.Windows.Resources; 
using BelneLia.LanroVex.MMControls;
 
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	/// Description for MMRadfrac_Heater_Heatst.
	/// </summary>
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_Heater_Heatst")]
    public partial class MMRadfrac_Heater_Heatst : MMTabPage
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public MMRadfrac_Heater_Heatst()
		{		    
			
			// Set before InitializeComponent so that the page knows its view model type when the
			// XAML loads.
			this.ViewModelType = typeof(MMRadfrac_Heater_Heatst_ViewModel);
			
			// Required to initialize variables
			InitializeComponent();

            
		}
		

	}
}
