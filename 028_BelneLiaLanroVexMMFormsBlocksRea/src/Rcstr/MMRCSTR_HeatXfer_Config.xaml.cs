namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    using System.Runtime.InteropServices;
    
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia;
    using BelneLia.LanroVex;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.Controls;

    /// <summary>
    /// MMForm Heat Transfer Configuration page for an RCSTR block
    /// </summary>
    [ProgId("MMRCSTR.MMRCSTR_HeatXfer_Config")]
    public partial class MMRCSTR_HeatXfer_Config : MMTabPage 
    {
        /// <summary>
        /// Creates instance of MMRCSTR_HeatXfer_Config
        /// </summary>
        public MMRCSTR_HeatXfer_Config()
        {
            // ViewModelType is set before InitializeComponent, so the view model type is already
            // known when the XAML-declared controls are created. Keep this order if steps are
            // added or moved.
            ViewModelType = typeof (MMRCSTR_HeatXfer_Config_ViewModel);            
            InitializeComponent();
        }
    }
}
