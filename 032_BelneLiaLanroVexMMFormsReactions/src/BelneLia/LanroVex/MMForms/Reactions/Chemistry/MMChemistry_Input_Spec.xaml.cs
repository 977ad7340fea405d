/*
 * Code-behind for a tab page that names MMChemistry_Input_Spec_ViewModel as its view model type
 * and then loads its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Chemistry 
{
    [ProgId("MMChemistry.MMChemistry_Input_Spec")]
    public partial class MMChemistry_Input_Spec : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMChemistry_Input_Spec()
        {
            ViewModelType = typeof (MMChemistry_Input_Spec_ViewModel);
            InitializeComponent();
        }
    }
}
