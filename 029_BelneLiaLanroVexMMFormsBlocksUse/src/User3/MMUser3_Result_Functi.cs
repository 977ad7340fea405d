namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms;
    using BelneLia.CydaRa.CxsViewModel;

    /// <summary>
    /// MMControls Tab Page MMUser3_Result_Functi manages property page Result Functions.
    /// </summary>
    [ProgId("MMUser3.MMUser3_Result_Functi")]
    public partial class MMUser3_Result_Functi : MMTabPage
    {
        ///<summary>
        /// Initializes a new instance of the MMUser3_Result_Functi class.
        ///</summary>
        public MMUser3_Result_Functi()
        {
            // The view model type is set before InitializeComponent so that bindings created while
            // the page loads can resolve against it.
            ViewModelType = typeof(MMUser3_Result_Functi_ViewModel);

            InitializeComponent();
        }
    }
}
