/*
 * Code-behind for a tab built on MMTabTemplate; the constructor sets ViewModelType to
 * MMPropSets_Input_ViewModel before InitializeComponent loads the markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Prop_Sets
{
    [ProgId("MMPropSets.MMPropSets_Input")]
    public partial class MMPropSets_Input : MMTabTemplate
    {
        public MMPropSets_Input()
        {
            this.ViewModelType = typeof(MMPropSets_Input_ViewModel);
            this.InitializeComponent();
        }
    }

}
