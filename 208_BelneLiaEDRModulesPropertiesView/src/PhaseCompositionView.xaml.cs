namespace BelneLia.EDR.Modules.PropertiesViews
{
    /// <summary>
    /// The composition of each phase of the stream.
    /// </summary>
    public partial class PhaseCompositionView
    {
        public PhaseCompositionView()
        {
            InitializeComponent();
        }
    }
}
