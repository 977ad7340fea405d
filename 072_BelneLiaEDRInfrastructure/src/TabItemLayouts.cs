/*
 * Chooses between a normal (0) and a filling (1) tab layout; every other name aliases one of these
 * two.
 */
namespace BelneLia.EDR.Infrastructure
{
    public enum TabItemLayouts
    {
        Normal = 0,
        Fill = 1,
        WithoutGrid = Normal, Diagram = Fill, Advanced = Normal,
        Zone2FillWidth = Fill,
        DesiredWidthStretched = Fill, FullSize = Fill, Large = Fill, PictureTile = Fill, GRID = Fill,
        NotSpecified = Normal, AlwaysShowTabName = Normal, Horizontal = Normal, Vertical = Normal, WrapInScrollViewer = Normal, SimpleKIPlusIcon = Normal, TEXTBOX = Normal, Scrollable = Normal, AlwaysOnScreen = Normal,
        LeftTabLayout = Normal,
        TopTabLayout = Normal,
        /// <summary>
        /// Names such as Scrollable, WrapInScrollViewer, Horizontal and Vertical all give 0, so
        /// they select no layout different from Normal.
        /// </summary>
        CommandBar = Normal, FullScreen = Fill, LargeLayout = Fill, Single = Normal
    }
}
