/*
 * Code-behind for a tab page control registered under a COM ProgId. Its constructor names the view
 * model type for the page and then builds the layout declared in the matching XAML.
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
    /// Interaction logic for MMRadfrac_Dynam_SumpHT.xaml
    /// </summary>
	[ProgId("MMRadfrac.MMRadfrac_Dynam_SumpHT")]
    public partial class MMRadfrac_Dynam_SumpHT : MMTabPage
    {
		/// <summary>
        /// Constructor
        /// </summary>
        public MMRadfrac_Dynam_SumpHT()
        {
            // Set view model type
            ViewModelType = typeof(MMRadfrac_Dynam_SumpHT_ViewModel);

            // This runs after ViewModelType is assigned, so the view model type is already set
            // when the XAML content is created.
            InitializeComponent();
        }
    }
}
