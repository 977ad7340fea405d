using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for APISheet2View.xaml
    /// </summary>
    public partial class APISheet2View : EDRTabPage
    {
        public APISheet2View()
        {
            // Markup-only page; there is no code-behind logic.
            InitializeComponent();
        }
    }
}
