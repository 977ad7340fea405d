/*
 * Tab page that records its view model type and then builds its content from XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [ProgId("MMRadfrac.MMRadfrac_TraSiz_Option")]
    public partial class MMRadfrac_TraSiz_Option : MMTabPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MMRadfrac_TraSiz_Option()
        {
            // Assigned ahead of InitializeComponent, matching the order in the other pages'
            // constructors.
            this.ViewModelType = typeof(MMRadfrac_TraSiz_Option_ViewModel);
            this.InitializeComponent();
        }
    }
}
