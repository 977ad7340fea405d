/*
 * Follows the same pattern as the other tab pages here: the constructor records
 * MMUser3_Blocko_Simula_ViewModel as the view model type, then InitializeComponent loads the XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMUser3_Blocko_Simula.xaml
    /// </summary>
    [ProgId("MMUser3.MMUser3_Blocko_Simula")]
    public partial class MMUser3_Blocko_Simula : MMTabPage
    {
        public MMUser3_Blocko_Simula()
            : base()
        {
            this.ViewModelType = typeof(MMUser3_Blocko_Simula_ViewModel);
            InitializeComponent();
        }
    }
}
