namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Provides settings for the RGibbs Atomic Inventory.
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRGibbs.MMRGibbs_Advanc_Atom")]
    public partial class MMRGibbs_Advanc_Atom : MMTabPage
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the RGibbs Atom Advanced control.
        /// </summary>
        public MMRGibbs_Advanc_Atom()
        {
            // The view model type is set before InitializeComponent so that the page can create
            // and attach it as the XAML builds its bindings.
            this.ViewModelType = typeof(MMRGibbs_Advanc_Atom_ViewModel);

            this.InitializeComponent();
        }

        #endregion
    }
}
