/*
 * Code-behind for a WPF tab page that is exposed to COM under a ProgID. Its constructor names
 * MMPetrofrac_Advanc_Advanc_ViewModel as the view model type and then loads the XAML-generated
 * component.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Interaction logic for MMPetrofrac_Advanc_Advanc.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_Advanc_Advanc")]
    public partial class MMPetrofrac_Advanc_Advanc : MMTabPage
    {
        #region Constructors

        public MMPetrofrac_Advanc_Advanc()
        {
            this.ViewModelType = typeof(MMPetrofrac_Advanc_Advanc_ViewModel);
            InitializeComponent();
        }

        #endregion
    }
}
