/*
 * Tab page whose view model type is set before InitializeComponent. Releasing the left mouse
 * button on the next button has the view model save checkbox changes without closing the form,
 * then raises the next-button handling. It does nothing when no view model of the expected type is
 * attached.
 */
using System.Runtime.InteropServices;
using System.Windows.Input;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.Polymers
{
    [ProgId("MMPolymers.MMPolymers_Charact_Attrib")]
    public partial class MMPolymers_Charact_Attrib : MMTabPage
    {
        public MMPolymers_Charact_Attrib()
        {
            this.ViewModelType = typeof(MMPolymers_Charact_Attrib_ViewModel);
            InitializeComponent();
        }
        private void btnnext_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var viewModel = this.ViewModel as MMPolymers_Charact_Attrib_ViewModel;
            if (viewModel != null)
            {
                viewModel.Done(closeForm: false);
                this.OnNextButtonClicked();
            }
        }
    }
}
