/*
 * Tab page whose constructor names MMReactdist_Input_Subrou_ViewModel as its view-model type and
 * then loads its XAML layout through InitializeComponent; the ProgId attribute gives it a COM
 * identifier.
 */
using System.Windows;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Reactdistil
{
    [System.Runtime.InteropServices.ProgId("MMReactdist.MMReactdist_Input_Subrou")]
    public partial class MMReactdist_Input_Subrou : MMTabPage
    {

        public MMReactdist_Input_Subrou()
        {
            this.ViewModelType = typeof(MMReactdist_Input_Subrou_ViewModel);

            InitializeComponent();
        }
    }
}
