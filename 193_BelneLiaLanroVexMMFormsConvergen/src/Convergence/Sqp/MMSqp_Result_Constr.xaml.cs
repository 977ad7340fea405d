/*
 * Code-behind for a tab page whose constructor assigns MMSqp_Result_Constr_ViewModel as its
 * ViewModelType and then calls InitializeComponent to load the markup.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Sqp
{
    ///<summary>
    ///Interaction logic for MMSqp_Result_Constr.xaml
    ///</summary>
    [System.Runtime.InteropServices.ProgId("MMSqp.MMSqp_Result_Constr")]
    public partial class MMSqp_Result_Constr : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMSqp_Result_Constr()
        {
            this.ViewModelType = typeof(MMSqp_Result_Constr_ViewModel);
            InitializeComponent();
        }
    }
}
