/*
 * Keeps the inlet circuit grid inside the page: on each resize its maximum width and height become
 * the new page size less 30 units, clamped at zero.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.TascViews
{
    public partial class InletPipingElementsView : EDRTabPage
    {
        public InletPipingElementsView()
        {
            InitializeComponent();

            // Subscribing here recomputes the limits on every size change, including the first
            // layout.
            this.SizeChanged += InletPipingElementsView_SizeChanged;
        }

        private void InletPipingElementsView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Get the MaxWidth -> For MaxWitdh of the DataGrid
            double gridMaxWidth = e.NewSize.Width - 30;
            double gridMaxHeight = e.NewSize.Height - 30;

            // Example: a page 20 wide gives -10, so MaxWidth becomes 0, since WPF rejects negative
            // maximum sizes.
            if (gridMaxWidth > 0)
            {
                this.grdbInletCircuit.MaxWidth = gridMaxWidth;
            }
            else
            {
                this.grdbInletCircuit.MaxWidth = 0;
            }

            if (gridMaxHeight > 0)
            {
                this.grdbInletCircuit.MaxHeight = gridMaxHeight;
            }
            else
            {
                this.grdbInletCircuit.MaxHeight = 0;
            }
        }
    }
}
