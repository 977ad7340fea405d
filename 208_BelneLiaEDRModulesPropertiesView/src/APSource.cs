/*
 * Lists four source kinds with the fixed values 0 to 3.
 */
namespace BelneLia.EDR.Modules.PropertiesViews
{
    public enum APSource
    {
        None = 0,
        Local = 1,
        Import = 2,
        Refer = 3
    }
}
