namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp.Controls
{
    /// <summary>
    /// Interaction logic for HeatXferControl.xaml
    /// </summary>
    public partial class HeatXferControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HeatXferControl" /> class.
        /// </summary>
        public HeatXferControl()
        {
            // Loads the XAML markup, which creates rootContent; before this call the field is null
            // and the view has no content.
            InitializeComponent();
        }
    }
}
