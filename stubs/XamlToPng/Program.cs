// Stand-in for the XamlToPng helper program (outside tool XamlToPng): callers only ask where it is installed.
namespace XamlToPng
{
    public static class Program
    {
        /// <summary>
        /// Full path of the XamlToPng assembly; the metadata SDK is installed beside it.
        /// </summary>
        public static string GetLocation()
        {
            return typeof(Program).Assembly.Location;
        }
    }
}
