using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User
{
    //  XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    

    [ProgId("MMUser.MMUser_Blocko_VarWiz")]
    public partial class MMUser_Blocko_VarWiz : MMTabPage
    {
        /// <summary>
        /// The view model type is assigned before InitializeComponent, the same order every other
        /// page of this block uses.
        /// </summary>
        public MMUser_Blocko_VarWiz()
        {
            this.ViewModelType = typeof(MMUser_Blocko_VarWiz_ViewModel);

            this.InitializeComponent();
        }
    }
}
