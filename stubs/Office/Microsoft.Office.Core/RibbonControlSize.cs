// Stand-in for Microsoft.Office.Core's RibbonControlSize: the size a ribbon control is drawn at.
namespace Microsoft.Office.Core
{
    public enum RibbonControlSize
    {
        RibbonControlSizeRegular = 0,
        RibbonControlSizeLarge = 1
    }
}
