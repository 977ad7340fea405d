namespace BelneLia.EDR.Modules.PropertiesViews
{
    /// <summary>
    /// The property package and the phase models with their methods.
    /// </summary>
    public partial class PropertyMethodsView
    {
        public PropertyMethodsView()
        {
            InitializeComponent();
        }
    }
}
