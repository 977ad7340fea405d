/*
 * Serves the assembly's embedded bitmap images as WPF ImageSource objects. Each named property
 * passes a fixed file name to GetImageSource. GetImageSource builds a pack URI into the assembly's
 * Images folder and creates a BitmapImage the first time a name is requested. It stores that image
 * in a static dictionary, so every later request for the same name returns the same instance
 * instead of loading the file again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows;

namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.Images
{
    /// <summary>
    /// Provides access to the images in the WpfAzeoAnalysisGUI assembly.
    /// </summary>
    public static class ImageResources
    {
        /// <summary>
        /// Every property below follows this pattern: a fixed file name relative to the Images
        /// folder, loaded on first access and then served from the cache.
        /// </summary>
        public static ImageSource Circle
        {
            get { return GetImageSource("Circle.bmp"); }
        }

        public static ImageSource CircleFill
        {
            get { return GetImageSource("CircleFill.bmp"); }
        }

        public static ImageSource CrisCross
        {
            get { return GetImageSource("CrisCross.bmp"); }
        }

        public static ImageSource Cross
        {
            get { return GetImageSource("Cross.bmp"); }
        }

        public static ImageSource Dashed
        {
            get { return GetImageSource("Dashed.bmp"); }
        }

        public static ImageSource DiagLeft
        {
            get { return GetImageSource("DiagLeft.bmp"); }
        }

        public static ImageSource DiagRight
        {
            get { return GetImageSource("DiagRight.bmp"); }
        }

        public static ImageSource Diamond
        {
            get { return GetImageSource("Diamond.bmp"); }
        }

        public static ImageSource DiamondFill
        {
            get { return GetImageSource("DiamondFill.bmp"); }
        }

        /// <summary>
        /// The file name contains a hyphen that the property name lacks, so the key is
        /// "Dot-Dashed.bmp".
        /// </summary>
        public static ImageSource DotDashed
        {
            get { return GetImageSource("Dot-Dashed.bmp"); }
        }

        public static ImageSource Dot1
        {
            get { return GetImageSource("Dot1.bmp"); }
        }

        public static ImageSource Dot2
        {
            get { return GetImageSource("Dot2.bmp"); }
        }

        public static ImageSource Dot3
        {
            get { return GetImageSource("Dot3.bmp"); }
        }

        public static ImageSource Dotted
        {
            get { return GetImageSource("Dotted.bmp"); }
        }

        public static ImageSource HorizVert
        {
            get { return GetImageSource("HorizVert.bmp"); }
        }

        public static ImageSource Normal
        {
            get { return GetImageSource("Normal.bmp"); }
        }

        public static ImageSource Solid
        {
            get { return GetImageSource("Solid.bmp"); }
        }

        public static ImageSource Square
        {
            get { return GetImageSource("Square.bmp"); }
        }

        public static ImageSource SquareFill
        {
            get { return GetImageSource("SquareFill.bmp"); }
        }

        public static ImageSource StripeHoriz
        {
            get { return GetImageSource("StripeHoriz.bmp"); }
        }

        public static ImageSource StripeVert
        {
            get { return GetImageSource("StripeVert.bmp"); }
        }

        public static ImageSource Thick1
        {
            get { return GetImageSource("Thick1.bmp"); }
        }

        public static ImageSource Thick2
        {
            get { return GetImageSource("Thick2.bmp"); }
        }

        public static ImageSource Thick3
        {
            get { return GetImageSource("Thick3.bmp"); }
        }

        public static ImageSource TriDown
        {
            get { return GetImageSource("TriDown.bmp"); }
        }

        public static ImageSource TriDownFill
        {
            get { return GetImageSource("TriDownFill.bmp"); }
        }

        public static ImageSource TriUp
        {
            get { return GetImageSource("TriUp.bmp"); }
        }

        public static ImageSource TriUpFill
        {
            get { return GetImageSource("TriUpFill.bmp"); }
        }

        public static ImageSource GetImageSource(string imageFileName)
        {
            if (!_imageSources.ContainsKey(imageFileName))
            {
                StringBuilder imagePath = new StringBuilder();
                imagePath.Append("pack://application:,,,/");
                // The full assembly name identifies which assembly's resources the pack URI refers
                // to, rather than the running application's.
                imagePath.Append(typeof(ImageResources).Assembly.FullName);
                imagePath.Append(";component/Images/");
                imagePath.Append(imageFileName);
                _imageSources.Add(imageFileName, (ImageSource)new BitmapImage(new Uri(imagePath.ToString(), UriKind.RelativeOrAbsolute)));
            }

            // Both paths end here, so callers always receive the cached instance, including right
            // after it is first added.
            return _imageSources[imageFileName];
        }

        /// <summary>
        /// The cache is keyed by file name exactly as passed in, so names that differ only in case
        /// become separate entries. It is initialised before any static member of the class is
        /// used.
        /// </summary>
        private static readonly Dictionary<string, ImageSource> _imageSources = new Dictionary<string, ImageSource>();

    }
}
