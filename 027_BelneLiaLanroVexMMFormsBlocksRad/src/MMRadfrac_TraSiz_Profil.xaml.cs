/*
 * Code-behind for the profile tab page: it registers a COM ProgId for the page. Its constructor
 * names MMRadfrac_TraSiz_Profil_ViewModel as the view model type before InitializeComponent loads
 * the markup.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [ProgId("MMRadfrac.MMRadfrac_TraSiz_Profil")]
    public partial class MMRadfrac_TraSiz_Profil : MMTabPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MMRadfrac_TraSiz_Profil()
        {
            this.ViewModelType = typeof(MMRadfrac_TraSiz_Profil_ViewModel);
            this.InitializeComponent();
        }
    }
}
