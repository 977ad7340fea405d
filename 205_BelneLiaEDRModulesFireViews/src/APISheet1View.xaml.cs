using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for APISheet1View.xaml
    /// </summary>
    public partial class APISheet1View : EDRTabPage
    {
        public APISheet1View()
        {
            // Markup-only page; there is no code-behind logic.
            InitializeComponent();
        }
    }
}
