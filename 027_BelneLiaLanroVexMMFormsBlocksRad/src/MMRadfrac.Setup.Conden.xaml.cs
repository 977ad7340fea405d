/*
 * Code-behind for a XAML view that can be created through COM by its ProgId and records its view
 * model type when constructed.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac.Setup.Conden.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Setup_Conden")]
    public partial class MMRadfrac_Setup_Conden
    {
        public MMRadfrac_Setup_Conden() : base()
        {
            // The view model type is set before InitializeComponent loads the XAML markup.
            this.ViewModelType = typeof(MMRadfrac_Setup_Conden_ViewModel);
            InitializeComponent();
        }
    }
}
