/*
 * Code-behind for a COM-visible WPF tab page. The constructor assigns
 * MMPetrofrac_Advanc_Conver_ViewModel as its view model type before InitializeComponent loads the
 * generated XAML content.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Interaction logic for MMPetrofrac_Advanc_Conver.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_Advanc_Conver")]
    public partial class MMPetrofrac_Advanc_Conver : MMTabPage
    {
        #region Constructors

        public MMPetrofrac_Advanc_Conver()
        {
            this.ViewModelType = typeof(MMPetrofrac_Advanc_Conver_ViewModel);
            InitializeComponent();
        }

        #endregion
    }
}
