/*
 * Supplies toolbar icons as ImageSource objects, loaded lazily from the assembly's Images folder
 * through pack URIs. Each icon is cached by its relative file name, so repeated property reads
 * return the same instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Text;

namespace BelneLia.LanroVex.MolecularDrawing
{
    /// <summary>
    /// ImageResources class holds all ImageSource
    /// </summary>
    internal static class ImageResources
    {
        #region Private Fields

        /// <summary>
        /// Keyed by the relative file name passed to GetImageSource; entries are added on first
        /// request and are never removed.
        /// </summary>
        private static readonly Dictionary<string, ImageSource> _imageSources = new Dictionary<string, ImageSource>();

        #endregion

        #region Private Methods

        private static ImageSource GetImageSource(string imageFileName)
        {
            // On a miss the URI is built from the assembly's full name plus the relative path, so
            // "Tools/Cut.png" ends in ";component/Images/Tools/Cut.png". The new BitmapImage is
            // stored before it is returned.
            if (!_imageSources.ContainsKey(imageFileName))
            {
                StringBuilder imageUriAsString = new StringBuilder();
                imageUriAsString.Append("pack://application:,,,/");
                imageUriAsString.Append(typeof(ImageResources).Assembly.FullName);
                imageUriAsString.Append(";component/Images/");
                imageUriAsString.Append(imageFileName);

                _imageSources.Add(imageFileName,
                    new BitmapImage(new Uri(imageUriAsString.ToString(), UriKind.RelativeOrAbsolute)));
            }

            return _imageSources[imageFileName];
        }

        #endregion
        #region Public Properties

        /// <summary>
        /// Each property passes a fixed relative path on every read, and the cache handles repeat
        /// reads.
        /// </summary>
        public static ImageSource Cut
        {
            get { return GetImageSource("Tools/Cut.png"); }
        }

        public static ImageSource Copy
        {
            get { return GetImageSource("Tools/Copy.png"); }
        }

        public static ImageSource Paste
        {
            get { return GetImageSource("Tools/Paste.png"); }
        }

        public static ImageSource Undo
        {
            get { return GetImageSource("Tools/Undo.png"); }
        }

        public static ImageSource Redo
        {
            get { return GetImageSource("Tools/Redo.png"); }
        }

        public static ImageSource Clear
        {
            get { return GetImageSource("Tools/Clear16.ico"); }
        }

        public static ImageSource Delete
        {
            get { return GetImageSource("Tools/Delete16.ico"); }
        }

        #endregion
    }
}
