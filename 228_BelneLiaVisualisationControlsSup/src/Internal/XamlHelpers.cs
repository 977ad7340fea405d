namespace BelneLia.Visualisation.Controls.Support.Internal
{
    using System;
    using System.Reflection;
    using System.Windows;

    /// <summary>
    /// Loads XAML compiled into an assembly.
    /// </summary>
    public static class XamlHelpers
    {
        /// <summary>
        /// Loads the resource dictionary at path (e.g. "component/Resources.xaml") inside assembly,
        /// through its pack URI "/AssemblyName;component/...".
        /// </summary>
        public static ResourceDictionary LoadResourceDictionaryFromAssembly(Assembly assembly, string path)
        {
            string uri = "/" + assembly.GetName().Name + ";" + path.TrimStart('/');
            return (ResourceDictionary)Application.LoadComponent(new Uri(uri, UriKind.Relative));
        }
    }
}
