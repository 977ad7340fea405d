using System.Windows.Controls;

namespace BelneLia.EDR.Modules.PropertiesViews
{
    /// <summary>
    /// Interaction logic for AdvancedOptionsView.xaml
    /// </summary>
    public partial class AdvancedOptionsView
    {
        /// <summary>
        /// An empty tab page, with no content or logic of its own.
        /// </summary>
        public AdvancedOptionsView()
        {
            InitializeComponent();        
        }
    }
}
