/*
 * Loads the library's bundled filter, sort and toolbar images and exposes each as a public static
 * ImageSource. Each field initializer calls GetCustomImageSource. That method builds a pack URI
 * into the executing assembly's Images folder, loads a BitmapImage, freezes it and caches it by
 * file name. All images therefore load when the class is first initialized, and each name maps to
 * one shared instance.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Media;
using System;

namespace BelneLia.Engineering.GridControls.Internal
{
	public static class ImageSourceHelper
	{
		/// <summary>
		/// Must stay declared above the image fields, because static initializers run in textual
		/// order. Placed below them, it would still be null when GetCustomImageSource first runs,
		/// and the type initializer would fail.
		/// </summary>
		private static readonly Dictionary<string, ImageSource> _imageSources = new Dictionary<string, ImageSource>();

		public static readonly ImageSource EqualTo = GetCustomImageSource("Filter_Equals.png");
		public static readonly ImageSource NotEqualTo = GetCustomImageSource("Filter_NotEquals.png");
		public static readonly ImageSource GreaterThan = GetCustomImageSource("Filter_GreaterThan.png");
		public static readonly ImageSource GreaterThanOrEqualTo = GetCustomImageSource("Filter_GreaterThanOrEqualTo.png");
		public static readonly ImageSource LessThan = GetCustomImageSource("Filter_LessThan.png");
		public static readonly ImageSource LessThanOrEqualTo = GetCustomImageSource("Filter_LessThanOrEqualTo.png");
		public static readonly ImageSource StartsWith = GetCustomImageSource("Filter_StartsWith.png");
		public static readonly ImageSource DoesNotStartWith = GetCustomImageSource("Filter_DoesNotStartWith.png");
		public static readonly ImageSource EndsWith = GetCustomImageSource("Filter_EndsWith.png");
		public static readonly ImageSource DoesNotEndWith = GetCustomImageSource("Filter_DoesNotEndWith.png");
		public static readonly ImageSource Contains = GetCustomImageSource("Filter_Contains.png");
		public static readonly ImageSource DoesNotContain = GetCustomImageSource("Filter_DoesNotContain.png");
		
		/// <summary>
		/// Filter and FilterWithValue are the header icons that RenderFilterFlag picks between,
		/// depending on whether an operand is selected.
		/// </summary>
		public static readonly ImageSource Filter = GetCustomImageSource("Filter.png");
		public static readonly ImageSource FilterWithValue = GetCustomImageSource("FilterWithValue.png");
		public static readonly ImageSource FilterClearButton = GetCustomImageSource("FilterClearButton.png");

		public static readonly ImageSource FieldChooser16 = GetCustomImageSource("FieldChooser16.ico");
		public static readonly ImageSource SortAscend16 = GetCustomImageSource("SortAscend16.ico");
		public static readonly ImageSource SortClear16 = GetCustomImageSource("SortClear16.ico");
		public static readonly ImageSource SortDescend16 = GetCustomImageSource("SortDescend16.ico");
		public static readonly ImageSource RecordsFreezeColumns16 = GetCustomImageSource("RecordsFreezeColumns16.ico");
		public static readonly ImageSource FileNew32 = GetCustomImageSource("FileNew32.ico");
		public static readonly ImageSource FileSave16 = GetCustomImageSource("FileSave16.ico");
		public static readonly ImageSource Copy16 = GetCustomImageSource("Copy16.ico");
		
		public static readonly ImageSource Paste16 = GetCustomImageSource("Paste16.ico");


		/// <summary>
		/// Returns the cached image for a name if present, so a repeated name yields the same
		/// instance rather than a second load.
		/// </summary>
		private static ImageSource GetCustomImageSource(string imageName)
		{
			if (!_imageSources.ContainsKey(imageName))
			{
                string location = Assembly.GetExecutingAssembly().FullName;
				string packageLocation = "pack://application:,,,/" + location + ";component/Images/" + imageName;
				System.Windows.Media.Imaging.BitmapImage image = new System.Windows.Media.Imaging.BitmapImage();

				image.BeginInit();
				image.UriSource = new Uri(packageLocation, UriKind.Absolute);
				image.EndInit();
				// Freezing makes the image immutable, so it can be shared by every control and
				// used from threads other than the one that created it.
				image.Freeze();

				_imageSources[imageName] = image;
			}

			return _imageSources[imageName];
		}
	}
}
