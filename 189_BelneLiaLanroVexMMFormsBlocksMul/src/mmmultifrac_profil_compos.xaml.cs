/*
 * Code-behind for the composition tab page, which is registered under its ProgId and uses
 * MMMultifrac_Profil_Compos_ViewModel as its view model type.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMMultifrac_Profil_Compos
    /// </summary>
    [ProgId("MMMultifrac.MMMultifrac_Profil_Compos")]
    public partial class MMMultifrac_Profil_Compos : MMControls.MMTabPage
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public MMMultifrac_Profil_Compos()
        {
            // This is assigned ahead of InitializeComponent, so the view model type is set before
            // the markup-defined content loads.
            this.ViewModelType = typeof(MMMultifrac_Profil_Compos_ViewModel);
            InitializeComponent();
        }
    }
}
