namespace BelneLia.EDR.Modules.PropertiesViews
{
    /// <summary>
    /// The property curves of the stream.
    /// </summary>
    public partial class PropertiesView
    {
        public PropertiesView()
        {
            InitializeComponent();
        }
    }
}
