/*
 * Code-behind for a COM-registered tab template control. Its constructor names
 * MMRadfrac_Effici_ViewModel as the view model type and then builds the XAML layout.
 */
using System.Windows;
using System.CodeDom.Compiler;
using System.Windows.Markup;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_Effici.xaml
    /// </summary>
	[ProgId("MMRadfrac.MMRadfrac_Effici")]
    public partial class MMRadfrac_Effici : MMTabTemplate
    {
		/// <summary>
        /// Constructor
        /// </summary>
        public MMRadfrac_Effici()
        {
            // Set view model type
            ViewModelType = typeof(MMRadfrac_Effici_ViewModel);

            // ViewModelType is set first, so it is in place before the XAML content is created.
            InitializeComponent();
        }
    }
}
