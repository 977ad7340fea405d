/*
 * Tab page that names its view model type, then builds itself from XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [ProgId("MMRadfrac.MMRadfrac_TraRat_Trayla")]
    public partial class MMRadfrac_TraRat_Trayla : MMTabPage
    {
        public MMRadfrac_TraRat_Trayla()
        {
            // Set before InitializeComponent so the type is in place before the XAML content is
            // built.
            this.ViewModelType = typeof(MMRadfrac_TraRat_Trayla_ViewModel);

            this.InitializeComponent();
        }
    }
}
