/*
 * Code-behind for a COM-visible WPF tab page. The constructor first sets ViewModelType to
 * MMPetrofrac_Advanc_Algori_ViewModel and then calls InitializeComponent to build the page from
 * its XAML.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Interaction logic for MMPetrofrac_Advanc_Algori.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_Advanc_Algori")]
    public partial class MMPetrofrac_Advanc_Algori : MMTabPage
    {
        #region Constructors

        public MMPetrofrac_Advanc_Algori()
        {
            this.ViewModelType = typeof(MMPetrofrac_Advanc_Algori_ViewModel);
            InitializeComponent();
        }

        #endregion
    }
}
