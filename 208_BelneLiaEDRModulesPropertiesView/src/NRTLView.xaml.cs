namespace BelneLia.EDR.Modules.PropertiesViews
{
    /// <summary>
    /// The NRTL parameters of the stream's components.
    /// </summary>
    public partial class NRTLView
    {
        public NRTLView()
        {
            InitializeComponent();
        }
    }
}
