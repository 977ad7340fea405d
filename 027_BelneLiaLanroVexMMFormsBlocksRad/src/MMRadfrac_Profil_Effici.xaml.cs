/*
 * Code-behind for a tab page registered under a COM ProgId: its only constructor names
 * MMRadfrac_Profil_Effici_ViewModel as the page's view-model type and then loads the XAML layout
 * through InitializeComponent.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Model Manager Form.
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Profil_Effici")]
    public partial class MMRadfrac_Profil_Effici : MMTabPage
    {
        public MMRadfrac_Profil_Effici()
        {
            this.ViewModelType = typeof(MMRadfrac_Profil_Effici_ViewModel);
            InitializeComponent();
        }
    }
}
