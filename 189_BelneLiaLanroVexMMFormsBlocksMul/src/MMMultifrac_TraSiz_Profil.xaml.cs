/*
 * Code-behind for a tab page of output values; its constructor picks the view model type, then
 * builds the controls from the XAML.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;//For localized strings

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Interaction logic for MMMultifrac_TraSiz_Profil.xaml
    /// </summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("MMMultifrac.MMMultifrac_TraSiz_Profil")]
    public partial class MMMultifrac_TraSiz_Profil : MMTabPage
    {
        #region .ctors    
        /// <summary>
        /// Initializes new instance.
        /// </summary>
        public MMMultifrac_TraSiz_Profil()
        {
            // The paired view model reads output data paths and fills a grid with one row per
            // child of the DIAM3outp value.
            ViewModelType = typeof(MMMultifrac_TraSiz_Profil_ViewModel);
            InitializeComponent();

        }
        #endregion
    }
}
