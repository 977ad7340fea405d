/*
 * Plate details tab page whose only added member exposes the ApleDiagram element from its XAML.
 */
using ATVApleDiagram;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>
    /// Interaction logic for PlateDetailsView.xaml
    /// </summary>
    public partial class PlateDetailsView : EDRTabPage
    {
        public PlateDetailsView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Read-only; returns the live element from the layout, not a copy.
        /// </summary>
        public ApleDiagram Diagram
        {
            get
            {
                return this.ApleDiagram;
            }
        }
    }
}
