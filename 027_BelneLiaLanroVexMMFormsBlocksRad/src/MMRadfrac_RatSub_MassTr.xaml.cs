namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    using System.Windows.Markup;

    /// <summary>
    /// Interaction logic for MMRadfrac_RatSub_MassTr.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_RatSub_MassTr")]
    public partial class MMRadfrac_RatSub_MassTr : MMTabPage, IComponentConnector
    {
        #region Class Constructors

        /// <summary>
        /// Initializes a new instance of the MMRadfrac_RatSub_MassTr class.
        /// </summary>
        public MMRadfrac_RatSub_MassTr()
        {
            // The view model type must be set before InitializeComponent, because the XAML
            // bindings resolve against that view model.
            this.ViewModelType = typeof(MMRadfrac_RatSub_MassTr_ViewModel);
            this.InitializeComponent();
        }

        #endregion Class Constructors
    }
}
