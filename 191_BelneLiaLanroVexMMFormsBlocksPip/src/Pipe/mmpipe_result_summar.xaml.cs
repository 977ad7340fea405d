namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    /// <summary>
    /// Control for results summary tab sheet of Pipe block
    /// </summary>
    [global::System.Runtime.InteropServices.ProgId("MMPipe.MMPipe_Result_Summar")]
    public partial class MMPipe_Result_Summar : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMPipe_Result_Summar()
        {
            // Set before InitializeComponent so the view model type is already known when the XAML
            // is loaded.
            this.ViewModelType = typeof(MMPipe_Result_Summar_ViewModel);
            InitializeComponent();
        }
    }
}
