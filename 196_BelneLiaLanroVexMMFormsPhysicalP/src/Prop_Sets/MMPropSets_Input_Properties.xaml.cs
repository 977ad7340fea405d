/*
 * Code-behind for the physical-properties input form: the constructor sets ViewModelType to
 * MMPropSets_Input_Properties_ViewModel before InitializeComponent loads the markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Prop_Sets
{
	[ProgId("MMPropSets.MMPropSets_Input_Properties")]
	public partial class MMPropSets_Input_Properties
	{
		public MMPropSets_Input_Properties()
		{
			ViewModelType = typeof(MMPropSets_Input_Properties_ViewModel);
			InitializeComponent();
		}
	}
}
