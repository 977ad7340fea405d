/*
 * Code-behind for the advanced SQP input form, registered under a COM ProgId: the constructor
 * names MMSqp_Input_Advanc_ViewModel as its view model type, then loads the XAML components.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Sqp
{
    /// <summary>
    /// Interaction logic for MMSqp_Input_Advanc.xaml
    /// </summary>
    [ProgId("MMSqp.MMSqp_Input_Advanc")]
    public partial class MMSqp_Input_Advanc
    {
        public MMSqp_Input_Advanc()
        {
            ViewModelType = typeof(MMSqp_Input_Advanc_ViewModel);
            InitializeComponent();

        }
    }
}
