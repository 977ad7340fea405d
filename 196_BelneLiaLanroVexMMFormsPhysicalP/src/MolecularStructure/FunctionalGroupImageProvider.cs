using System;

using System.Collections.Generic;


using System.Reflection;

using System.Windows.Media;

using System.Windows.Media.Imaging;



namespace BelneLia.LanroVex.MMForms.PhysicalProperties.MolecularStructure


{
    /// <summary>

    /// Provides images of functional groups (icons or zoomed images) by method and group for 

    /// use in various MGUI components (i.e. "Functional Group Builder" or "Add New Group" dialog).

    /// This class wraps the .NET cached ImageSource class to minimize resource consumption 

    /// (that is many functional group builders may be opened at the same time, 

    /// all of them requiring little functional group icons). For more details, see 

    /// "BitmapImage Code Sample" at http://msdn.microsoft.com/en-us/library/system.windows.media.imaging.bitmapimage.aspx

    /// </summary>

    internal static class FunctionalGroupImageProvider

    {

        /// <summary>
        /// Uses a pack URI built from the full assembly name so the images load from this
        /// assembly's resources wherever it is hosted.
        /// </summary>
        private static string ImagesFolder { get; } =

            $"pack://application:,,,/{ typeof(InternalImagesStore).Assembly.FullName };component/Images/Functional Groups";



        /// <summary>
        /// Keys are upper case and are looked up with ToUpperInvariant. Each method listed here
        /// borrows images from its base method when its own image is missing.
        /// </summary>
        private static readonly Dictionary<string, string> tryTwiceMethods = new Dictionary<string, string>

        {

            {"PPR78",      "UNIFAC"},

            {"UNIF-LBY",   "UNIFAC"},

            {"UNIF-DMD",   "UNIFAC"},

            {"UNIF-R4",    "UNIFAC"},

            {"BENSONR8",   "BENSON"},

            {"DUCROS",     "BENSON"},

            {"RUZICKA",    "BENSON"},

        };



        /// <summary>
        /// Returns null when no image exists for the method or its fallback. For example "Unif-R4"
        /// first tries the UNIF-R4 folder and then the UNIFAC one.
        /// </summary>
        public static ImageSource GetImage(string method, string group, bool isSmallSize)

        {

            var imageSource = InternalImagesStore.GetImageSource(ComposeImageFilePath(method, group, isSmallSize));

            if (imageSource != null)

            {

                return imageSource;

            }



            // Methods not listed have no fallback, so a missing image stays missing.
            if (!tryTwiceMethods.ContainsKey(method.ToUpperInvariant()))

            {

                return null;

            }

            

            return InternalImagesStore.GetImageSource(ComposeImageFilePath(tryTwiceMethods[method.ToUpperInvariant()], group, isSmallSize));

        }



        /// <returns>Could be relative or absolute file path.</returns>

        private static string ComposeImageFilePath(string method, string group, bool isSmallSize)

        {

            string imageMethodName = GetImageMethodName(method, group);

            // For example, method "LI-MA", group "12" and small size give
            // ".../Li_Ma/108x93/Li_Ma_108x93_Group_12.png".
            return isSmallSize 

                ? $"{ImagesFolder }/{ imageMethodName }/108x93/{ imageMethodName }_108x93_Group_{ group }.png" 

                : $"{ImagesFolder }/{ imageMethodName }/297x182/{ imageMethodName }_297x182_Group_{ group }.png";

        }



        /// <summary>
        /// Maps method codes whose image folder name differs from the code; matching ignores case.
        /// Any other code is used unchanged as the folder name.
        /// </summary>
        private static string GetImageMethodName(string method, string group)

        {

            if (string.Equals(method, "REICHENB", StringComparison.CurrentCultureIgnoreCase))

            {

                return "Reichenberg";

            }



            if (string.Equals(method, "Ogata-Ts", StringComparison.CurrentCultureIgnoreCase))

            {

                return "Ogata_Tsuchida";

            }



            if (string.Equals(method, "Orrick-E", StringComparison.CurrentCultureIgnoreCase))

            {

                return "Orrick_Erbar";

            }



            if (string.Equals(method, "LI-MA", StringComparison.CurrentCultureIgnoreCase))

            {

                return "Li_Ma";

            }



            if (string.Equals(method, "UNIF-DMD", StringComparison.CurrentCultureIgnoreCase))

            {

                return "UNIF_DMD";

            }



            if (string.Equals(method, "VANKREV", StringComparison.CurrentCultureIgnoreCase))

            {

                return "Van_Krevelen";

            }



            return method;

        }



        // Reason to have this class below is to separate static constructor of the 

        // outer class from static constructor call caused by the inner class instance creation

        // to ensure static variables are already properly initialized before they are used.



        private static class InternalImagesStore // it cannot be generic because of the way static variables work

        {

            /// <summary>
            /// Shared by every caller for the whole process, keyed by full image path. Entries are
            /// never removed.
            /// </summary>
            private static readonly Dictionary<string, ImageSource> _imageSources = new Dictionary<string, ImageSource>();



            public static ImageSource GetImageSource(string imageFilePath)

            {

                // not sure about thread safety here: possibly it's impossible to get the "ArgumentException" 

                // because of waiting 1 thread which attempts to save and another one trying to get imageSource

                if (!_imageSources.ContainsKey(imageFilePath))

                {

                    // Stays null when loading throws, and the null is cached so the same path is
                    // not loaded again.
                    BitmapImage bi = null;



                    try

                    {

                        bi = new BitmapImage(new Uri(imageFilePath, UriKind.RelativeOrAbsolute));

                    }

                    catch (Exception)

                    {

                        // ignore exceptions: save empty images

                        // to avoid to attempt to load an image of the same name for the second time.

                    }



                    // A frozen image can be shared by any number of open builders and read from
                    // other threads.
                    if (bi != null && bi.CanFreeze)

                    {

                        bi.Freeze();

                    }



                    // Added even when null, so later calls for a missing image return null
                    // straight from the cache.
                    _imageSources.Add(imageFilePath, bi);

                }



                return _imageSources[imageFilePath];

            }

        }

    }

}
