/*
 * Code-behind for the MMRadfrac_TraRat_RatSep page, an MMTabTemplate whose only logic is its
 * constructor.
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
    /// Interaction logic for MMRadfrac_TraRat_RatSep.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_TraRat_RatSep")]
    public partial class MMRadfrac_TraRat_RatSep : MMTabTemplate
    {

        public MMRadfrac_TraRat_RatSep()
        {
            // ViewModelType is assigned before InitializeComponent, so it is already set while the
            // XAML content is loaded.
            this.ViewModelType = typeof(MMRadfrac_TraRat_RatSep_ViewModel);
            InitializeComponent();
        }
    }

}
