/*
 * Tab page view that records which view model type it pairs with, then builds its controls from
 * the matching markup.
 */
#region Auto-generated classes for radfrac(MMRadfrac_Profil_Target)

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// \addtogroup Radfrac
    /// \{

    //View MMRadfrac_Profil_Target
    /// <summary>
    ///  MMRadfrac_Profil_Target
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Profil_Target")]

    public partial class MMRadfrac_Profil_Target : MMControls.MMTabPage
    {

		/// <summary>
		/// Constructor
		/// </summary>
        public MMRadfrac_Profil_Target()
        {
            // The view model type is set on the base tab page before the markup below is loaded.
            ViewModelType = typeof(MMRadfrac_Profil_Target_ViewModel);

            // Standard WPF call that builds the controls declared in this class's XAML.
            InitializeComponent();
        }
    }
   // \}
}

#endregion
