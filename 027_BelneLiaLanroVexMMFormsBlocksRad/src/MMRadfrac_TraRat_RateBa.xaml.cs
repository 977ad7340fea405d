/*
 * Code-behind for a page derived from MMTabPage rather than MMTabTemplate; its constructor names
 * MMRadfrac_TraRat_RateBa_ViewModel as the view model type and then builds the XAML content.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_TraRat_RateBa.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_TraRat_RateBa")]
    public partial class MMRadfrac_TraRat_RateBa : MMTabPage
    {

        public MMRadfrac_TraRat_RateBa()
        {
            // Assigned first, so the type is already set while InitializeComponent runs.
            this.ViewModelType = typeof(MMRadfrac_TraRat_RateBa_ViewModel);
            InitializeComponent();
        }
    }

}
