namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interaction logic for MMRadfrac_Setup_Dialog.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Setup_Dialog")]
    public partial class MMRadfrac_Setup_Dialog
    {
        /// <summary>
        /// Initializes Setup_Dialog Dialog
        /// </summary>
        public MMRadfrac_Setup_Dialog()
        {
            // The dialog page uses the view model defined in the Setup_Config file; it must be set
            // before InitializeComponent so the Command1 binding resolves.
            this.ViewModelType = typeof(MMRadfrac_Setup_Dialog_ViewModel);
            this.InitializeComponent();
        }
    }
}
