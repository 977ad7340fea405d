/*
 * Code-behind for the profile tab template, which is registered under a ProgId and uses
 * MMMultifrac_Profil_ViewModel as its view model type.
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
    /// Interaction logic for MMMultifrac_Profil
    /// </summary>
    [ProgId("MMMultifrac.MMMultifrac_Profil")]
    public partial class MMMultifrac_Profil : MMTabTemplate
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public MMMultifrac_Profil()
        {
            // ViewModelType is assigned before InitializeComponent, so the type is already set
            // when the markup content is built.
            this.ViewModelType = typeof(MMMultifrac_Profil_ViewModel);
            InitializeComponent();
        }
    }
}
