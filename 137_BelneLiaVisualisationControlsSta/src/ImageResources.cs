/*
 * Loads PNG images embedded under this assembly's images folder through pack URIs and exposes each
 * one as a static property. Every property getter calls GetImageSource, which checks a
 * per-file-name cache before building a BitmapImage. Any load exception is swallowed and yields
 * null.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace BelneLia.Visualisation.Controls.StartPage
{
	public static class ImageResources
	{
		/// <summary>
		/// Repeated reads return the same cached instance once the first load has succeeded.
		/// </summary>
		public static ImageSource NewFile_16 { get { return GetImageSource("New_16.png"); } }
		public static ImageSource NewFile_32 { get { return GetImageSource("New_32.png"); } }
		public static ImageSource OpenOtherFile_16 { get { return GetImageSource("Open_16.png"); } }
		public static ImageSource OpenOtherFile_32 { get { return GetImageSource("Open_32.png"); } }
		public static ImageSource Search { get { return GetImageSource("Search_16.png"); } }
		public static ImageSource Training { get { return GetImageSource("Training_32.png"); } }
		public static ImageSource Tutorials { get { return GetImageSource("Video_32.png"); } }
		public static ImageSource CustomerSupport { get { return GetImageSource("CustomerSupport_32.png"); } }
		public static ImageSource Documentation { get { return GetImageSource("OnlineDocumentation_16.png"); } }

		private static ImageSource GetImageSource(string imageFileName)
		{
			ImageSource imageSource = null;
			if (!_imageSources.TryGetValue(imageFileName, out imageSource))
			{
				var uriString = "pack://application:,,,/" + ThisAssemblyName + ";component/images/" + imageFileName;
				try
				{
					var bitmap = new BitmapImage();
					bitmap.BeginInit();
					bitmap.UriSource = new Uri(uriString, UriKind.Absolute);
					bitmap.EndInit();
					// A frozen bitmap is read-only and can be used from threads other than the one
					// that created it.
					if (bitmap.CanFreeze)
						bitmap.Freeze();
					imageSource = bitmap;
				}
				catch (Exception)
				{
					// can't locate resource; ignore and return null silently
				}
				// Failed loads are not cached, so a missing image is retried on every access and
				// returns null each time.
				if (imageSource != null)
				{
					_imageSources[imageFileName] = imageSource;
				}
			}
			return imageSource;
		}

		private static readonly string ThisAssemblyName = Assembly.GetAssembly(typeof(ImageResources)).GetName().Name;

		private static readonly Dictionary<string, ImageSource> _imageSources = new Dictionary<string, ImageSource>();
	}
}
