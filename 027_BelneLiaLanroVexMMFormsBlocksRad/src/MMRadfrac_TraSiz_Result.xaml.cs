/*
 * Code-behind for the results tab under the MMRadfrac.MMRadfrac_TraSiz_Result ProgId. Its
 * constructor selects MMRadfrac_TraSiz_Result_ViewModel and then calls InitializeComponent, so the
 * type is already set when the markup loads.
 */
using System.Runtime.InteropServices;

using System.Windows;
using System.Windows.Controls;

using BelneLia.WpfControls.Engineering;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_TraSiz_Result.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_TraSiz_Result")]
    public partial class MMRadfrac_TraSiz_Result : MMTabPage
    {
        public MMRadfrac_TraSiz_Result()
        {
            this.ViewModelType = typeof(MMRadfrac_TraSiz_Result_ViewModel);
            InitializeComponent();
        }
    }
}
