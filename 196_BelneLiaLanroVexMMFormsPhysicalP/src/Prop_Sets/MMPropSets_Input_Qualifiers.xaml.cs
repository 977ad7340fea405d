/*
 * Gives the qualifiers tab page its view model type, assigned before the markup loads through
 * InitializeComponent.
 */
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Prop_Sets
{
    [System.Runtime.InteropServices.ProgIdAttribute("MMPropSets.MMPropSets_Input_Qualifiers")]
	public partial class MMPropSets_Input_Qualifiers : MMTabPage
	{
		public MMPropSets_Input_Qualifiers()
		{
            ViewModelType = typeof(MMPropSets_Input_Qualifiers_ViewModel);

            this.InitializeComponent();
		}
	}
}
