// Stand-in for Xceed.Zip.Licenser: holds the key the application registers; this stand-in needs none.
namespace Xceed.Zip
{
    public static class Licenser
    {
        public static string LicenseKey { get; set; }
    }
}
