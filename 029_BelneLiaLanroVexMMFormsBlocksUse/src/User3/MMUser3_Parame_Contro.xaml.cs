/*
 * Tab page whose constructor sets MMUser3_Parame_Contro_ViewModel as the view model type, then
 * InitializeComponent loads the XAML; ProgId names it for COM.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMUser3_Parame_Contro.xaml
    /// </summary>
    [ProgId("MMUser3.MMUser3_Parame_Contro")]
    public partial class MMUser3_Parame_Contro : MMTabPage
    {
        public MMUser3_Parame_Contro()
            : base()
        {
            this.ViewModelType = typeof(MMUser3_Parame_Contro_ViewModel);
            InitializeComponent();
        }
    }
}
