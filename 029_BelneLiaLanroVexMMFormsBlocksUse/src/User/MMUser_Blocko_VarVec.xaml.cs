/*
 * Code-behind for a tab page. Its constructor names MMUser_Blocko_VarVec_ViewModel as the page's
 * view model type and then loads the XAML-defined controls.
 */
using System.Windows;
using System.Windows.Markup;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.Localization;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User
{
    #region Class MMUser_Blocko_VarVec

    /// <summary>
    /// Interaction logic for MMUser_Blocko_VarVec.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMUser.MMUser_Blocko_VarVec")]
    public partial class MMUser_Blocko_VarVec : MMTabPage
    {
        public MMUser_Blocko_VarVec()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the markup is being built.
            this.ViewModelType = typeof(MMUser_Blocko_VarVec_ViewModel);
            this.InitializeComponent();
        }
    }
    #endregion
}
