/*
 * Tab page, exposed to COM under the ProgId below, whose constructor names
 * MMStepgrow_React_Usumtop_ViewModel as its view-model type before loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth
{
    [System.Runtime.InteropServices.ProgId("MMStepgrow.MMStepgrow_React_Usumtop")]
    public partial class MMStepgrow_React_Usumtop : MMTabPage
    {
        public MMStepgrow_React_Usumtop()
        {
            this.ViewModelType = typeof(MMStepgrow_React_Usumtop_ViewModel);
            this.InitializeComponent();
        }
    }
}
