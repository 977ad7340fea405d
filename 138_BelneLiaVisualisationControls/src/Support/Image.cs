namespace BelneLia.Visualisation.Controls.Support
{
	using System;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.Security.Permissions;
	using System.Windows.Media.Imaging;

	/// <summary>
	///     Holds extended information for a bitmap.
	/// </summary>
	public class Image : IDisposable
	{
		/// <summary>
		///     Whether <see cref="Dispose" /> has been called.
		/// </summary>
		private bool _disposed;

		private object _owner;

		private Bitmap _bitmap;
		private BitmapSource _bitmapSource;

		/// <summary>
		///     Gets or sets the bitmap.
		/// </summary>
		public Bitmap Bitmap
		{
			[EnvironmentPermission(SecurityAction.LinkDemand, Unrestricted=true)]
			get
			{
				// The desktop form is made from the source form on first read and cached until
				// either property is set again.
				if (_bitmap == null)
					_bitmap = WpfWinFormInterop.Bitmap(_bitmapSource);

				return _bitmap;
			}

			set
			{
				// Assigning the same instance does nothing, so a held bitmap is never disposed by
				// its own setter.
				if (!ReferenceEquals(_bitmap, value))
				{
					if (_bitmap != null)
						_bitmap.Dispose();

					_bitmap       = value;
					// Clearing the source keeps only one form current; after this, HasImage is
					// false and Width and Height report 0.
					_bitmapSource = null;
				}
			}
		}

		public BitmapSource BitmapSource
		{
			[EnvironmentPermission(SecurityAction.LinkDemand, Unrestricted=true)]
			get { return _bitmapSource; }

			set
			{
				if (!ReferenceEquals(_bitmapSource, value))
				{
					_bitmapSource = value;

					// Any held bitmap no longer matches the new source, so it is disposed; the
					// next Bitmap read converts again.
					if (_bitmap != null)
					{
						_bitmap.Dispose();
						_bitmap = null;
					}
				}
			}
		}

		/// <summary>
		///     Initialises a new instance of the <see cref="Image" /> class.
		/// </summary>
		/// <param name="bitmap">
		///     The bitmap.
		/// </param>
		public Image(Bitmap bitmap)
		{
			Bitmap = bitmap;
		}

		/// <summary>
		///     Initialises a new instance of the <see cref="Image" /> class.
		/// </summary>
		/// <param name="bitmap">
		///     The bitmap.
		/// </param>
		/// <param name="owner">
		///     The object that owns the image.
		/// </param>
		public Image(Bitmap bitmap,
		             object owner)
			: this(bitmap)
		{
			_owner = owner;
		}

		public object Owner
		{
			get { return _owner; }
		}

		public Image(BitmapSource bitmapSource)
		{
			BitmapSource = bitmapSource;
		}

		public Image(BitmapSource bitmapSource,
		             object owner)
			: this(bitmapSource)
		{
			_owner = owner;
		}

		/// <summary>
		///     Finaliser.
		/// </summary>
		~Image()
		{
			Dispose(false);
		}

		public int Width
		{
			get
			{
				// Device-independent sizes are rounded up, so a width of 100.2 reports 101.
				if (_bitmapSource != null)
					return (int) Math.Ceiling(_bitmapSource.Width);

				return 0;
			}
		}

		public int Height
		{
			get
			{
				if (_bitmapSource != null)
					return (int) Math.Ceiling(_bitmapSource.Height);

				return 0;
			}
		}

		public bool HasImage
		{
			get { return _bitmapSource != null; }
		}

		public bool HasBitmap
		{
			get { return _bitmap != null; }
		}

		public bool HasBitmapSource
		{
			get { return _bitmapSource != null; }
		}

		/// <summary>
		///     Disposes of the object.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private void Dispose(bool disposing)
		{
			if (!_disposed)
			{
				if (disposing && _bitmap != null)
				{
					_bitmap.Dispose();
					_bitmap = null;
				}

				_disposed = true;
			}
		}
	}
}
