/*
 * Keeps the thermosiphon spreadsheet 30 units smaller than the view on each axis, holding each
 * limit at 0 when the view is smaller than that.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for ThermosiphonDefinitionView.xaml
    /// </summary>
    public partial class ThermosiphonDefinitionView : EDRTabPage
    {
        public ThermosiphonDefinitionView()
        {
            InitializeComponent();
            this.SizeChanged += ThermosiphonDefinitionView_SizeChanged;
        }

        private void ThermosiphonDefinitionView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // For a view 25 wide, width is -5, so MaxWidth is set to 0 and does not go negative.
            double width = e.NewSize.Width - 30;
            double height = e.NewSize.Height - 30;
            if (width > 0)
            {
                spreadThermosiphons.MaxWidth = width;
            }
            else
            {
                spreadThermosiphons.MaxWidth = 0;
            }
            if (height > 0)
            {
                spreadThermosiphons.MaxHeight = height;
            }
            else
            {
                spreadThermosiphons.MaxHeight = 0;
            }
        }

    }
}
