/*
 * Page orientation, with an attribute naming Portrait, value 0, as the default.
 */
namespace BelneLia.EDR.Infrastructure.CommonControls
{
    [System.ComponentModel.DefaultValue(PrintOrientation.Portrait)]
    public enum PrintOrientation
    {
        Portrait,
        Landscape
    }
}
