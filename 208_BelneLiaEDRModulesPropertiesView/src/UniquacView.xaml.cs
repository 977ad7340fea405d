namespace BelneLia.EDR.Modules.PropertiesViews
{
    /// <summary>
    /// The UNIQUAC parameters of the stream's components.
    /// </summary>
    public partial class UniquacView
    {
        public UniquacView()
        {
            InitializeComponent();
        }
    }
}
