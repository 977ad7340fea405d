/*
 * Draws a pie chart on a canvas and a matching legend grid from a collection of PieSegment items.
 * Assigning DataSource is what triggers drawing: the setter either clears and disables the control
 * or calls ResetPie, which rebuilds the slices and then the legend from the current items. The
 * setter compares against the current title, so Title should be assigned before DataSource. Slices
 * run clockwise from the top, and each slice's angle is its share of the summed values.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.ActivationDashboard.EdrActivation.Views
{
    /// <summary>
    /// Interaction logic for PieChart.xaml
    /// </summary>
    public partial class PieChart : UserControl
    {
        private string _title;
        private ObservableCollection<PieSegment> _dataSource;
        /// <summary>
        /// Font size for the legend's label and value text.
        /// </summary>
        private double _fontSize = 9;
        /// <summary>
        /// Used as the pie's diameter, not its radius: the circle is centred at (_radius/2,
        /// _radius/2) with radius _radius/2, so 30 gives a 30-unit-wide pie.
        /// </summary>
        private double _radius = 30;
        /// <summary>
        /// Width and height of each legend colour swatch.
        /// </summary>
        private double _rectSize = 5;

        public PieChart()
        {
            InitializeComponent();
        }

        public string Title
        {
            get { return _title; }
            set
            {
                this._title = value;
                // Pushes the text straight into the named text block, so later changes to _title
                // alone would not show.
                title.Text = this._title;
            }
        }

        public ObservableCollection<PieSegment> DataSource
        {
            get { return _dataSource; } 
            set 
            {
                _dataSource = value;
                // The last segment equals the total only when all the other segments sum to zero,
                // e.g. {0, 0, 5} with total 5. For the risk title, outside a "Sub"-tagged chart,
                // that case shows an empty, disabled chart. The null and count checks come first
                // so that GetTotal and Last are never called on a null or empty collection.
                if (_title == global::BelneLia.ActivationDashboard.EdrActivation.Resource.pieChartTitle_Risk && _dataSource != null && _dataSource.Count > 0 && _dataSource.Last().Value == GetTotal() && !"Sub".Equals(Tag))
                {
                    IsEnabled = false;
                    canvPie.Children.Clear();
                    gridLegend.Children.Clear();

                }
                else
                {
                    // A "Sub"-tagged chart is always disabled but still drawn.
                    IsEnabled = "Sub".Equals(Tag) ? false : true;
                    ResetPie();
                }
            }
        }

        private void CreatePie()
        {
            canvPie.Children.Clear();
            if (DataSource != null)
            {
                double total = GetTotal();
                // A total of zero or less draws no slices, while CreateLegend still lists the
                // items.
                if (total > 0)
                {
                    // Minus π/2 puts the first slice edge at the top, because WPF's y axis points
                    // down: sin(-π/2) = -1 gives the point (15, 0) when _radius is 30.
                    double startRadian = -0.5 * Math.PI;
                    foreach (var item in DataSource)
                    {
                        Path path = new Path();
                        Geometry geometryPath;

                        // A slice covering the whole total would start and end its arc at the same
                        // point and draw nothing, so it is drawn as a full ellipse instead.
                        if (item.Value == total)
                        {
                            geometryPath = new EllipseGeometry(new Point(_radius / 2, _radius / 2), _radius / 2, _radius / 2);
                        }
                        else
                        {
                            geometryPath = new PathGeometry();

                            double x = Math.Cos(startRadian) * _radius / 2 + _radius / 2;
                            double y = Math.Sin(startRadian) * _radius / 2 + _radius / 2;

                            LineSegment firstLine = new LineSegment(new Point(x, y), true);

                            // Converts the slice's share to degrees: a value of 25 out of 100
                            // gives 90°, moving startRadian from -π/2 to 0, so the arc ends at
                            // (30, 15).
                            double adjacent = (item.Value / total) * 360.0;
                            startRadian += Math.PI * adjacent / 180.0;

                            x = Math.Cos(startRadian) * _radius / 2 + _radius / 2;
                            y = Math.Sin(startRadian) * _radius / 2 + _radius / 2;
                            // The large-arc flag is needed above 180° because WPF would otherwise
                            // pick the shorter of the two possible arcs. A zero value gives a
                            // zero-length arc and leaves startRadian unchanged.
                            ArcSegment arc = new ArcSegment(new Point(x, y), new Size(_radius / 2, _radius / 2), adjacent, adjacent > 180.0, SweepDirection.Clockwise, false);

                            LineSegment secondLine = new LineSegment(new Point(_radius / 2, _radius / 2), true);

                            // Each figure runs from the centre out to the arc start, along the arc
                            // and back to the centre. The fill covers the wedge even though the
                            // figure is not marked closed.
                            PathFigure figure = new PathFigure(new Point(_radius / 2, _radius / 2), new PathSegment[]{firstLine, arc, secondLine}, false);
                            ((PathGeometry)geometryPath).Figures.Add(figure);
                        }
                        SolidColorBrush brush = new SolidColorBrush();
                        brush.Color = item.Color;
                        path.Fill = brush;
                        path.Data = geometryPath;
                        canvPie.Children.Add(path);
                    }
                }
            }
        }

        private void CreateLegend()
        {
            gridLegend.Children.Clear();
            if (DataSource != null)
            {
                int count = DataSource.Count;
                if (count > 0)
                {
                    // Each segment gets its own auto-height row, with the swatch in column 0, the
                    // label in column 1 and the value in column 2.
                    for (int index = 0; index < count; index++)
                    {
                        RowDefinition row = new RowDefinition();
                        row.Height = GridLength.Auto;
                        gridLegend.RowDefinitions.Add(row);

                        Rectangle rect = new Rectangle();
                        SolidColorBrush brush = new SolidColorBrush();
                        brush.Color = DataSource[index].Color;
                        rect.Width = _rectSize;
                        rect.Height = _rectSize;
                        rect.Fill = brush;
                        rect.VerticalAlignment = VerticalAlignment.Center;
                        rect.Margin = new Thickness(2, 0, 0, 0);
                        Grid.SetRow(rect, index);
                        Grid.SetColumn(rect, 0);
                        gridLegend.Children.Add(rect);

                        TextBlock txt = new TextBlock();
                        txt.Text = DataSource[index].Label;
                        txt.FontSize = _fontSize;
                        txt.Margin = new Thickness(2, 0, 0, 0);
                        Grid.SetRow(txt, index);
                        Grid.SetColumn(txt, 1);
                        gridLegend.Children.Add(txt);

                        TextBlock val = new TextBlock();
                        // Uses default double formatting for the current culture.
                        val.Text = DataSource[index].Value.ToString();
                        val.FontSize = _fontSize;
                        val.Margin = new Thickness(3, 0, 0, 0);
                        Grid.SetRow(val, index);
                        Grid.SetColumn(val, 2);
                        gridLegend.Children.Add(val);
                    }
                }
            }
        }

        private double GetTotal()
        {
            // Throws if DataSource is null; every caller checks for null first.
            return DataSource.Sum(a => a.Value);
        }

        /// <summary>
        /// Rebuilds both the pie and the legend from the current DataSource.
        /// </summary>
        private void ResetPie()
        {
            CreatePie();
            CreateLegend();
        }
    }

    /// <summary>
    /// One slice of data; Color fills both the slice and its legend swatch.
    /// </summary>
    public class PieSegment
    {
        public string Label { get; set; }
        public double Value { get; set; }
        public System.Windows.Media.Color Color { get; set; }
    }
}
