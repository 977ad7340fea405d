/*
 * Hosts the ionic reaction edit tab page, naming MMIonic_React_Edit_ViewModel as its view model
 * before loading its XAML layout.
 */
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Ionic
{
    using MMControls;
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;

    /// <summary>
    /// Interaction logic for MMIonic_React_Edit.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMIonic.MMIonic_React_Edit")]
    public partial class MMIonic_React_Edit : MMTabPage
    {
        #region Constructor
        public MMIonic_React_Edit()
        {
            // Assigned ahead of InitializeComponent, so the type is already set while the markup
            // content is built.
            this.ViewModelType = typeof(MMIonic_React_Edit_ViewModel);
            this.InitializeComponent();
        } 
        #endregion
    }
}
