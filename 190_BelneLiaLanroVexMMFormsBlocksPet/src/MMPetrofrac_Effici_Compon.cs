/*
 * Constructs the tab page, setting MMPetrofrac_Effici_Compon_ViewModel as its view model type
 * before InitializeComponent loads the markup.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public partial class MMPetrofrac_Effici_Compon : MMTabPage
    {
        public MMPetrofrac_Effici_Compon()
        {
            this.ViewModelType = typeof(MMPetrofrac_Effici_Compon_ViewModel);
            InitializeComponent();
        }
    }
}
