/*
 * Tab container whose constructor records MMUser3_Parame_ViewModel as its view model type before
 * loading the XAML; unlike the sibling pages it derives from MMTabTemplate.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMUser3_Parame.xaml
    /// </summary>
    [ProgId("MMUser3.MMUser3_Parame")]
    public partial class MMUser3_Parame : MMTabTemplate
    {
        public MMUser3_Parame()
            : base()
        {
            this.ViewModelType = typeof(MMUser3_Parame_ViewModel);
            InitializeComponent();
        }
    }
}
