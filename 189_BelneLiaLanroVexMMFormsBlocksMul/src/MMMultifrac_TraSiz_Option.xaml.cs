/*
 * Code-behind for a tab page; its constructor picks the view model type, then builds the controls
 * from the XAML.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;//For localized strings

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Interaction logic for MMMultifrac_TraSiz_Option.xaml
    /// </summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("MMMultifrac.MMMultifrac_TraSiz_Option")]
    public partial class MMMultifrac_TraSiz_Option : MMTabPage
    {
        #region .ctors    
        /// <summary>
        /// Initializes new instance.
        /// </summary>
        public MMMultifrac_TraSiz_Option()
        {
            // The paired view model maps the page's controls to input data paths; it is named
            // before the XAML loads.
            ViewModelType = typeof(MMMultifrac_TraSiz_Option_ViewModel);
            InitializeComponent();
            
        }
        #endregion
    }
}
