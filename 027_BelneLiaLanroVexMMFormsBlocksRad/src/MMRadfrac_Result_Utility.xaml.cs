using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_Result_Utility.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Result_Utility")]
    public partial class MMRadfrac_Result_Utility : MMTabPage
    {
        /// <summary>
        /// All fields on this page are filled through the view model type set below; the page holds
        /// no other logic.
        /// </summary>
        public MMRadfrac_Result_Utility()
        {
            this.ViewModelType = typeof(MMRadfrac_Result_Utility_ViewModel); // This MUST be one of the first things done.
            InitializeComponent();
        }
    }
}
