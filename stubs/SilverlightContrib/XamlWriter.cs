// Stand-in for SilverlightContrib.Xaml.XamlWriter (SilverlightContrib library): writes an object as XAML text.
namespace SilverlightContrib.Xaml
{
    public static class XamlWriter
    {
        public static string Save(object obj)
        {
            return System.Windows.Markup.XamlWriter.Save(obj);
        }
    }
}
