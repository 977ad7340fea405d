using System.Windows.Media;


namespace BelneLia.IntegratedUI.Controls.Plot {
    /// <summary>
    /// Scooter properties.
    /// </summary>
    internal class ScooterProperties {

        /// <summary>
        /// Scooter label text.
        /// </summary>
        internal string LabelText;
        /// <summary>
        /// Colour of the label text.
        /// </summary>
        internal Color LabelColour;
        /// <summary>
        /// Scooter label background colour.
        /// </summary>
        internal Color LabelBackgroundColour;
        /// <summary>
        /// Typeface used to draw the scooter label text.
        /// </summary>
        internal Typeface LabelTypeface;
        /// <summary>
        /// Scooter object.
        /// </summary>
        internal IGraphScooter Scooter;
        /// <summary>
        /// Dash pattern of the scooter line. Width and colour are held separately.
        /// </summary>
        internal LineStyle LineStyle;
        /// <summary>
        /// Width of the scooter line.
        /// </summary>
        internal double LineWidth;
        /// <summary>
        /// Colour of the scooter line.
        /// </summary>
        internal Color LineColour;
        /// <summary>
        /// Controls visibility of the scooter.
        /// </summary>
        internal bool Visible;
        /// <summary>
        /// Scooter type defines the kind of scooter: <see cref="ScooterType"/>
        /// </summary>
        internal ScooterType ScooterType;
        /// <summary>
        /// Axis the scooter is linked to. Non-axis slice scooters convert their positions against
        /// the linked axis.
        /// </summary>
        internal PlotAxisID LinkedAxisId;
        /// <summary>
        /// Vertical only. Controls visibility of the points where the scooter intersects data series.
        /// </summary>
        internal bool ShowIntersectValues;
        /// <summary>
        /// Vertical only. Controls visibility of the ticks pointing to the intersection points of the scooter and data series.
        /// </summary>
        internal bool ShowIntersectTicks;

        /// <summary>
        /// Scooter label. If not specified, the 'unnamed' resource text is shown.
        /// </summary>
        /// <value>The name.</value>
        public string Label {
            // Null and empty label text both fall back to the 'unnamedText' resource, so this
            // getter never returns an empty label. The value comes from PlotSupport.Resources and
            // is cast to string.
            get { return string.IsNullOrEmpty(LabelText) ? (string)PlotSupport.Resources["unnamedText"] : LabelText;  }
        }
    }
}
