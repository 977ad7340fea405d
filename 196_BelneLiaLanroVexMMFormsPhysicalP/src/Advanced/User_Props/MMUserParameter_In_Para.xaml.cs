/*
 * A tab page view that uses the user-parameter grid view model, with the view model type set
 * before InitializeComponent loads the markup.
 */
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.User_Props
{
    /// <summary>
    /// Interaction logic for MMUserParameter_In_Para.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMUserParameter.MMUserParameter_In_Para")]
    public partial class MMUserParameter_In_Para : MMTabPage
    {
        public MMUserParameter_In_Para()
        {
            this.ViewModelType = typeof(MMUserParameter_In_Para_ViewModel);
            this.InitializeComponent();
        }
    }
}
