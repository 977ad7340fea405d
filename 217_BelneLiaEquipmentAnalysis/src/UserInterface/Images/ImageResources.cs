/*
 * Supplies WPF image sources for the UI's icons, each loaded once and then served from a single
 * shared dictionary keyed by the name that was asked for. Each public property passes a fixed icon
 * file name to GetImageSource, which builds a pack URI into this assembly's Images folder and
 * freezes the loaded bitmap. GetImageSourceFromFile loads from a file path instead and uses the
 * same dictionary. A load that throws is cached as null, so callers get null for that name from
 * then on and the load is not tried again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace BelneLia.EquipmentAnalysis.UserInterface.Images
{
    public static class ImageResources
    {
        #region Public Static Properties


        /// <summary>
        /// Every property reads through the cache, so repeated gets return the same instance, or
        /// null if that icon failed to load the first time.
        /// </summary>
        public static ImageSource ReportAllScenarios32
        {
            get
            {
                return GetImageSource("ReportAllScenarios-32.ico");
            }
        }

        public static ImageSource ReportCalculation32
        {
            get
            {
                return GetImageSource("ReportCalculation-32.ico");
            }
        }

        public static ImageSource ReportEquivalentLength32
        {
            get
            {
                return GetImageSource("ReportEquivalentLength-32.ico");
            }
        }

        public static ImageSource ReportFluidProperties32
        {
            get
            {
                return GetImageSource("ReportFluidProperties-32.ico");
            }
        }

        public static ImageSource ReportLineSizing32
        {
            get
            {
                return GetImageSource("ReportLineSizing-32.ico");
            }
        }

        public static ImageSource ReportLoadCalculation32
        {
            get
            {
                return GetImageSource("ReportLoadCalculation-32.ico");
            }
        }

        public static ImageSource ReportOpenDatabaseApp32
        {
            get
            {
                return GetImageSource("ReportOpenDatabaseApp-32.ico");
            }
        }

        public static ImageSource SummaryModel
        {
            get { return GetImageSource("HomeSummaryModel16.ico"); }
        }

        public static ImageSource CustomOrifices32
        {
            get { return GetImageSource("CustomOrifices-32.ico"); }
        }

        public static ImageSource GeneralPSVPreferences32
        {
            get { return GetImageSource("GeneralPSVPreferences-32.ico"); }
        }

        public static ImageSource LineSizingPreferences32
        {
            get { return GetImageSource("LineSizingPreferences-32.ico"); }
        }


        public static ImageSource UnitSets16
        {
            get { return GetImageSource("UnitSets16.ico"); }
        }

        public static ImageSource AddPSV32
        {
            get { return GetImageSource("AddPSV-32.ico"); }
        }

        public static ImageSource AddStorageTank32
        {
            get { return GetImageSource("AddStorageTank-32.ico"); }
        }

        public static ImageSource AddRuptureDisk32
        {
            get { return GetImageSource("AddRuptureDisk-32.ico"); }
        }

        public static ImageSource Copy16PSV
        {
            get { return GetImageSource("Copy16.ico"); }
        }

        public static ImageSource HomePaste16PSV
        {
            get { return GetImageSource("HomePaste16.ico"); }
        }

        public static ImageSource Preferences32
        {
            get { return GetImageSource("Preferences-32.ico"); }
        }

        #endregion Public Static Properties

        #region Internal Static Properties

        /// <summary>
        /// Keys are the exact strings passed in and are compared case-sensitively, so "Copy16.ico"
        /// and "copy16.ico" are separate entries; values can be null.
        /// </summary>
        private static readonly Dictionary<string, ImageSource> _imageSources = new Dictionary<string, ImageSource>();

        internal static ImageSource GetImageSource(string imageName)
        {
            if (!_imageSources.ContainsKey(imageName))
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("pack://application:,,,/");
                sb.Append(typeof(ImageResources).Assembly.FullName);
                sb.Append(";component/Images/");
                sb.Append(imageName);

                try
                {
                    // Errors from a bad URI or image creation are caught below and cached as null
                    // rather than rethrown.
                    var image = new BitmapImage(new Uri(sb.ToString(), UriKind.RelativeOrAbsolute));
                    // Freezing makes the shared cached bitmap read-only, so no consumer can change
                    // it and it can be used from threads other than the one that created it.
                    if (image.CanFreeze)
                    {
                        image.Freeze();
                    }

                    _imageSources.Add(imageName, image);
                }
                catch(Exception ex)
                {
                    string message = ex.Message;
                    // Caching null means later calls return null straight away instead of retrying
                    // the load.
                    _imageSources.Add(imageName, null);
                }
            }

            return _imageSources[imageName];
        }

        internal static ImageSource GetImageSourceFromFile(string imageFileName)
        {
            if (!_imageSources.ContainsKey(imageFileName))
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("file:///");
                sb.Append(imageFileName);

                try
                {
                    // With UriKind.Absolute a relative path throws, and that name is then cached
                    // as null like any other failure.
                    _imageSources.Add(imageFileName, new BitmapImage(new Uri(sb.ToString(), UriKind.Absolute)));
                }
                catch(Exception ex)
                {
                    string message = ex.Message;
                    _imageSources.Add(imageFileName, null);
                }
            }

            return _imageSources[imageFileName];
        }

        #endregion Internal Static Properties
    }
}
