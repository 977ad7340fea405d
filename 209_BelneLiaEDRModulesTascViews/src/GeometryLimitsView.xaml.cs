/*
 * Geometry Limits tab page that, once its grid has loaded, sets paEditBox's width to the grid's
 * actual width minus twice the edit control's left margin.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TascViews
{
	/// <summary>
	/// This class defines the Geometry Limits view.
	/// </summary>
    public partial class GeometryLimitsView : EDRTabPage
    {
        public GeometryLimitsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// For example, a 600-wide grid with a left margin of 10 gives a box width of 580.
        /// </summary>
        void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            this.paEditBox.Width = this.containGrid.ActualWidth - this.editControl.Margin.Left * 2;

        }
    }
}
