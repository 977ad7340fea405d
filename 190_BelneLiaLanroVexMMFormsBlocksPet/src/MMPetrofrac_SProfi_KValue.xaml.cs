/*
 * Code-behind for a tab page that names MMPetrofrac_SProfi_KValue_ViewModel as its view model type
 * and then loads its XAML layout. That view model is declared in the same namespace.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Interaction logic for MMPetrofrac_SProfi_KValue.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_SProfi_KValue")]
    public partial class MMPetrofrac_SProfi_KValue : MMTabPage
    {
        public MMPetrofrac_SProfi_KValue()
        {
            this.ViewModelType = typeof(MMPetrofrac_SProfi_KValue_ViewModel);
            InitializeComponent();
        }
    }
}
