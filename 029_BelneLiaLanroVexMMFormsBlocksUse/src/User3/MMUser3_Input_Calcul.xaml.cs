/*
 * Tab page whose constructor records MMUser3_Input_Calcul_ViewModel as the view model type before
 * InitializeComponent loads the XAML; ProgId exposes it to COM.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMUser3_Input_Calcul.xaml
    /// </summary>
    [ProgId("MMUser3.MMUser3_Input_Calcul")]
    public partial class MMUser3_Input_Calcul : MMTabPage
    {
        public MMUser3_Input_Calcul()
            : base()
        {
            this.ViewModelType = typeof(MMUser3_Input_Calcul_ViewModel);
            InitializeComponent();
        }
    }
}
