namespace BelneLia.LanroVex.WpfPropertyControl.DataHelper
{
    /// <summary>The page the property pages open on.</summary>
    public enum PageEnum
    {
        Display,
        TierlineView,
        MarkerView,
        CurveView
    }

    /// <summary>How the property pages were left: Accept (OK) applies the pages, Default resets the plot's style.</summary>
    public enum Settings
    {
        Cancel,
        Accept,
        Default
    }

    public class AboutProps
    {
        public string ProductName { get; set; }
        public string Release { get; set; }
        public string Version { get; set; }
    }

    public class GeneralProps
    {
        public bool Coord { get; set; }
        public bool BoilingPoint { get; set; }
        public bool Transparent { get; set; }
        public bool Stages { get; set; }
        /// <summary>0 centre, 1 top, 2 bottom, 3 left, 4 right.</summary>
        public int ToolBarPos { get; set; }
        public string Font { get; set; }
        public int FontSize { get; set; }
    }

    public class MarkerProps
    {
        public int MarkerColour { get; set; }
        public int MarkerStyle { get; set; }
        public int MarkerSize { get; set; }
    }

    public class LineProps
    {
        public int LineColour { get; set; }
        public int LineStyle { get; set; }
        public int MarkerStyle { get; set; }
        public int MarkerSize { get; set; }
    }

    public class EnvelopeProps
    {
        public int EnvColour { get; set; }
        public int EnvPatern { get; set; }
        public int LineColour { get; set; }
        public int LineStyle { get; set; }
        public int LineMarkerStyle { get; set; }
        public int VapMarkerStyle { get; set; }
        public int VapMarkerSize { get; set; }
    }

    public class CurveProps
    {
        public int Curve1Colour { get; set; }
        public int Curve1Style { get; set; }
        public int Curve1MarkerStyle { get; set; }
        public int Curve1MarkerSize { get; set; }
        public int Curve2Colour { get; set; }
        public int Curve2Style { get; set; }
        public int Curve2MarkerStyle { get; set; }
        public int Curve2MarkerSize { get; set; }
    }

    /// <summary>The settings the property pages show and edit, one group a page.</summary>
    public class PropPage
    {
        public PropPage()
        {
            AboutProps = new AboutProps();
            GeneralProps = new GeneralProps();
            AzeoProps = new MarkerProps();
            BoundayProps = new MarkerProps();
            EnvelopeProps = new EnvelopeProps();
            CurveProps = new CurveProps();
            MarkerProps = new MarkerProps();
            FreeHandProps = new LineProps();
            MatBalProps = new LineProps();
            ProductProps = new MarkerProps();
            FeedProps = new MarkerProps();
            ProfilesProps = new CurveProps();
            DecanterProps = new LineProps();
            ColumnVapourProps = new MarkerProps();
        }

        public GeneralProps GeneralProps { get; private set; }
        public MarkerProps AzeoProps { get; private set; }
        public MarkerProps BoundayProps { get; private set; }
        public EnvelopeProps EnvelopeProps { get; private set; }
        public CurveProps CurveProps { get; private set; }
        public MarkerProps MarkerProps { get; private set; }
        public LineProps FreeHandProps { get; private set; }
        public LineProps MatBalProps { get; private set; }
        public MarkerProps ProductProps { get; private set; }
        public MarkerProps FeedProps { get; private set; }
        public CurveProps ProfilesProps { get; private set; }
        public LineProps DecanterProps { get; private set; }
        public MarkerProps ColumnVapourProps { get; private set; }
        public AboutProps AboutProps { get; private set; }
    }
}
