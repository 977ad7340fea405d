/*
 * Code-behind for a tab page that pairs its XAML with MMReactdist_Input_Equili_ViewModel and is
 * registered for COM under a ProgId.
 */
using System.Runtime.InteropServices;
using System.Xaml;
using System.Windows.Markup;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Reactdistil
{
    /// <summary>
    /// Interaction logic for MMReactdist_Input_Equili.xaml
    /// </summary>
    [ProgId("MMReactdist.MMReactdist_Input_Equili")]
    public partial class MMReactdist_Input_Equili : MMTabPage, IComponentConnector
    {
        public MMReactdist_Input_Equili()
        {
            // Set before InitializeComponent, so the view model type is already assigned when the
            // XAML content is built.
            this.ViewModelType = typeof(MMReactdist_Input_Equili_ViewModel);
            this.InitializeComponent();
        }
    }
}
