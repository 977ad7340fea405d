/*
 * Code-behind for a tab page whose constructor sets the view model type to
 * MMPolymers_Charact_Polymer_ViewModel before InitializeComponent loads the controls declared in
 * markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.Polymers
{
    [ProgId("MMPolymers.MMPolymers_Charact_Polymer")]
    public partial class MMPolymers_Charact_Polymer : MMTabPage
    {
        public MMPolymers_Charact_Polymer()
        {
            ViewModelType = typeof(MMPolymers_Charact_Polymer_ViewModel);

            InitializeComponent();
        }
    }
}
