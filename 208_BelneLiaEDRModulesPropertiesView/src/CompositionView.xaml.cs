namespace BelneLia.EDR.Modules.PropertiesViews
{
    /// <summary>
    /// The components of the stream and their composition.
    /// </summary>
    public partial class CompositionView
    {
        public CompositionView()
        {
            InitializeComponent();
        }
    }
}
