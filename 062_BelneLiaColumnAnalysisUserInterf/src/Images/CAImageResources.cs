/*
 * Resolves image files embedded under Images in this assembly into WPF image sources or pack URI
 * strings, caching both by file name. Each resource URI is built from the assembly's full name, so
 * it points at this assembly's own resources and not at the entry application's. The static
 * constructor must create the dictionaries before InitAppImage runs, because the property getters
 * it calls already read them. Image properties return cached, frozen BitmapImage objects. URI
 * properties return only strings for XAML or other callers to load.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Images
{
    public static class CAImageResources
    {
        /// <summary>
        /// Image cache keyed by file name. A file that failed to load is stored as null, so it is
        /// never retried and every later request returns null.
        /// </summary>
        private static readonly Dictionary<string, ImageSource> _imageSources;

        private static readonly Dictionary<string, ImageSource> _PropImageSourceMap;

        /// <summary>
        /// Keyed by both file names and property names. Both kinds of key map to the same URI
        /// string.
        /// </summary>
        private static readonly Dictionary<string, string> _uriDictionary;

        private static string _assemblyFullName;

        static CAImageResources()
        {
            _imageSources = new Dictionary<string, ImageSource>();
            _PropImageSourceMap = new Dictionary<string, ImageSource>();
            _uriDictionary = new Dictionary<string, string>();
            _assemblyFullName = null;
            // Called last, because it reads the image and URI properties, which need the
            // dictionaries and the null assembly name already set.
            InitAppImage();
        }

        private static void InitAppImage()
        {
            // Reading these properties loads the two images now, and this map keeps the same
            // instances the cache holds.
            _PropImageSourceMap.Add("CarouselCompressed", CarouselCompressed);
            _PropImageSourceMap.Add("CarouselNoData", CarouselNoData);
            // The ColumnView getter first adds an entry under "SFColumn_view32.png". This Add then
            // stores the same URI under "ColumnView".
            _uriDictionary.Add("ColumnView", ColumnView);
            _uriDictionary.Add("StageView", StageView);
            _uriDictionary.Add("ZoomToFit", ZoomToFit);
            _uriDictionary.Add("ZoomIn", ZoomIn);
        }

        public static ImageSource CarouselNoData { get { return GetImageSource("no_data.png"); } }

        public static ImageSource CarouselCompressed { get { return GetImageSource("data_compressed.png"); } }

        public static ImageSource SVLegend16Image { get { return GetImageSource("SVLegend16.png"); } }

        public static ImageSource Error16 { get { return GetImageSource("error_16x16.ico"); } }

        public static ImageSource Error32 { get { return GetImageSource("error_32x32.ico"); } }

        public static ImageSource Error48 { get { return GetImageSource("error_48x48.ico"); } }

        public static string ColumnView { get { return GetImageUri("SFColumn_view32.png"); } }

        public static string StageView { get { return GetImageUri("stage_view.png"); } }

        public static string ZoomToFit { get { return GetImageUri("zoom_to_fit.png"); } }

        public static string ZoomIn { get { return GetImageUri("zoom_in.png"); } }

        /// <summary>
        /// Only "CarouselCompressed" and "CarouselNoData" are registered. Any other name, including
        /// the names of the other image properties, returns null.
        /// </summary>
        public static ImageSource GetResouceImageByPropertyName(string imagePropertyName)
        {
            if (_PropImageSourceMap.ContainsKey(imagePropertyName))
            {
                return _PropImageSourceMap[imagePropertyName];
            }

            return null;
        }

        /// <summary>
        /// Computed once on first use. The full name carries name, version, culture and public key
        /// token, so the pack URI resolves against exactly this assembly.
        /// </summary>
        public static string AssemblyFullName { get {
                if (string.IsNullOrEmpty(_assemblyFullName))
                {
                    _assemblyFullName = typeof(CAImageResources).Assembly.FullName;
                }

                return _assemblyFullName; } }

        public static ImageSource GetImageSource(string imageFileName)
        {
            if (!_imageSources.ContainsKey(imageFileName))
            {
                StringBuilder uriMaker = new StringBuilder();
                uriMaker.Append("pack://application:,,,/");
                uriMaker.Append(AssemblyFullName);
                uriMaker.Append(";component/Images/");
                uriMaker.Append(imageFileName);
                try
                {
                    var imageSource = new BitmapImage(new Uri(uriMaker.ToString(), UriKind.RelativeOrAbsolute));
                    // A frozen image is read-only and can be shared across threads and controls
                    // without copying.
                    if (imageSource.CanFreeze) { imageSource.Freeze(); }
                    _imageSources.Add(imageFileName, imageSource);
                }
                catch (Exception ex)
                {
                    var xx = ex.Message;
                    // Caching null stops a bad file from being rebuilt on each call. Callers must
                    // handle a null image.
                    _imageSources.Add(imageFileName, null);
                }
            }
            return _imageSources[imageFileName];
        }

        /// <summary>
        /// Returns only the URI text and never loads the image, so a missing file is not detected
        /// here.
        /// </summary>
        private static string GetImageUri(string imageName)
        {
            string uri = string.Empty;
            if (!_uriDictionary.ContainsKey(imageName))
            {
                StringBuilder uriMaker = new StringBuilder();
                uriMaker.Append("pack://application:,,,/");
                uriMaker.Append(AssemblyFullName);
                uriMaker.Append(";component/Images/");
                uriMaker.Append(imageName);
                uri = uriMaker.ToString();
                _uriDictionary.Add(imageName, uri);
            }
            else
            {
                uri = _uriDictionary[imageName];
            }

            return uri;
        }
    }
}
