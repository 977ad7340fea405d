/*
 * Plain data holder for one icon: its full name, display name, extension, an untyped icon object
 * and its position in an image list.
 */
namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Summary description for BELRELIOIcon.
	/// </summary>
	public class BELRELIOIcon
	{
		private string _fullname;
		private string _name;
		private string _ext;
		private object _iconFile;
		/// <summary>
		/// Starts at -1, meaning no image list position yet. IconList.GetIconsImageList assigns a
		/// real index only to icons whose Iconfile is an Icon or a Bitmap.
		/// </summary>
		private int _imageIndex = -1;
		
		public BELRELIOIcon()
		{
			
		}

		public string FullName
		{
			get
			{
				return _fullname;
			}
			set
			{
				_fullname = value;
			}
		}

		public string DisplayName
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public string Extension
		{
			get
			{
				return _ext;
			}
			set
			{
				_ext = value;
			}
		}

		public int ImageIndex
		{
			get
			{
				return _imageIndex;
			}
			set
			{
				_imageIndex = value;
			}
		}

		public object Iconfile
		{
			get
			{
				return _iconFile;
			}
			set
			{
				_iconFile = value;
			}
		}
		
	}
}
