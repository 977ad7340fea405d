/*
 * Code-behind for a ribbon tab with details and print buttons. The constructor builds the XAML
 * content and then fills the button captions, screen tip headers and tooltips from string
 * resources.
 */
using BelneLia.Exchange.Launcher;
using System.Windows;
using BelneLia.Exchange.Resource;

namespace BelneLia.Exchange.RibbonUI
{
    /// <summary>
    /// Interaction logic for CommonViewersTab.xaml
    /// </summary>
    public partial class CommonViewersTab
    {
        /// <summary>
        /// Reads and writes the tab item's DataContext, so bindings inside the tab item resolve
        /// against the value set here.
        /// </summary>
        public object DataContext
        {
            get { return calveRia_CommonViewersTabItem.DataContext; }
            set { calveRia_CommonViewersTabItem.DataContext = value; }
        }

        public CommonViewersTab()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the named controls exist only once the XAML
            // is loaded.
            LoadText();
        }

        private void LoadText()
        {
            detailButton.Caption = ResourceLoader.LoadString("ViewDetails");
            detailButtonScreenTip.Header = ResourceLoader.LoadString("ViewDetails");
            detailButtonTooltip.Text = ResourceLoader.LoadString("ViewDetailsToolTip");

            printButton.Caption = ResourceLoader.LoadString("Print");
            printButtonScreenTip.Header = ResourceLoader.LoadString("Print");
            printButtonTooltip.Text = ResourceLoader.LoadString("PrintToolTip");
            featureButtonTooltip.Text = ResourceLoader.LoadString("ReleatedString");
        }

        public CommonViewersTab(IProductCommunication pCommu) : this()
        {
        }

        public static void Test()
        {

        }
    }
}
