/*
 * Code-behind for a tab template control, exposed to COM under a ProgId, whose constructor names
 * MMMultifrac_PacSiz_ViewModel as its view-model type and then loads its XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;


using BelneLia.Common;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

    [ProgId("MMMultifrac.MMMultifrac_PacSiz")]
    public partial class MMMultifrac_PacSiz : MMTabTemplate
    {
        public MMMultifrac_PacSiz() 
        {
            this.ViewModelType = typeof(MMMultifrac_PacSiz_ViewModel);

            this.InitializeComponent();
        }
    }
}
