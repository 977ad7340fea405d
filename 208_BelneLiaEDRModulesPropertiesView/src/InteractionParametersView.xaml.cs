namespace BelneLia.EDR.Modules.PropertiesViews
{
    /// <summary>
    /// The binary interaction parameters of the stream's components.
    /// </summary>
    public partial class InteractionParametersView
    {
        public InteractionParametersView()
        {
            InitializeComponent();
        }
    }
}
