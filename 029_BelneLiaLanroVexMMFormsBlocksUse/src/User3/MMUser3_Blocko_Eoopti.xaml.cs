/*
 * Hosts a tab page whose constructor records MMUser3_Blocko_Eoopti_ViewModel as its view model
 * type and only then calls InitializeComponent to load the XAML layout. The ProgId attribute gives
 * the class a COM programmatic identifier.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
    using BelneLia.CydaRa.CxsViewModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interaction logic for MMUser3_Blocko_Eoopti.xaml
    /// </summary>
    [ProgId("MMUser3.MMUser3_Blocko_Eoopti")]
    public partial class MMUser3_Blocko_Eoopti : MMTabPage
    {
        public MMUser3_Blocko_Eoopti()
            : base()
        {
            this.ViewModelType = typeof(MMUser3_Blocko_Eoopti_ViewModel);
            InitializeComponent();
        }
    }
}
