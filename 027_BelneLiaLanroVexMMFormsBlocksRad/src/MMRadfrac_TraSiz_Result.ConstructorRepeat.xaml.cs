/*
 * Gives the results tab page a COM ProgId and a constructor that sets
 * MMRadfrac_TraSiz_Result_ViewModel as its view model type before InitializeComponent loads the
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [ProgId("MMRadfrac.MMRadfrac_TraSiz_Result")]
    public partial class MMRadfrac_TraSiz_Result : MMTabPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MMRadfrac_TraSiz_Result()
        {
            this.ViewModelType = typeof(MMRadfrac_TraSiz_Result_ViewModel);
            this.InitializeComponent();
        }
    }
}
