/*
 * Code-behind for a tab page with no logic of its own; the constructor only builds the content
 * defined in XAML.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for PropertiesView.xaml
    /// </summary>
    public partial class PropertiesView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage
    {
        public PropertiesView()
        {
            this.InitializeComponent();
        }
    }
}
