using Infragistics.Win;
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;


namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Base for classes that hold BELRELIOIcon entries and turn them into an ImageList; the position of
	/// an entry in the list is its image index.
	/// </summary>
	public abstract class  IconProvider
	{
		public ArrayList IconArrayList 
		{
			get
			{
				return iconsArrayList;
			}
			set 
			{
				iconsArrayList = value;
			}
		}

		protected IconProvider()
		{
		}

		/// <summary>
		/// Returns an image list
		/// </summary>
		public virtual ImageList GetIconsImageList()
		{
			if (iconsArrayList != null)
			{
				// Only Icon and Bitmap entries are added, so the image indexes drift from the list
				// positions if any other kind is stored.
				foreach (BELRELIOIcon eachIcon in iconsArrayList)
				{
					if (eachIcon.Iconfile is System.Drawing.Icon)
					{
						iconList.Images.Add((System.Drawing.Icon)(eachIcon.Iconfile));
					}
					else if	(eachIcon.Iconfile is System.Drawing.Bitmap)
					{
						iconList.Images.Add((System.Drawing.Image)((System.Drawing.Bitmap)(eachIcon.Iconfile)));
					}
				}
			}

			// Every call adds the icons again to the same ImageList, so calling this twice doubles
			// the images.
			iconList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;

			return iconList;
		}

		/// <summary>
		/// Returns the position of the last entry whose FullName equals the name plus ".ico", or -1
		/// if none matches. The match is case-sensitive, and ResourceIconProvider lowercases
		/// FullName.
		/// </summary>
		public virtual int Find(string displayName)
		{
			int iconIndex = -1;
			int imgCount = 0;
			// Throws if IconArrayList has been set to null.
			foreach (BELRELIOIcon eachIcon in iconsArrayList)
			{
				if (eachIcon.FullName.Equals(displayName + ".ico"))
				{
					iconIndex = imgCount;
				}
				imgCount++;
			}
			return iconIndex;
		}

		protected ImageList iconList =new ImageList();
		// This ArrayList contains different BELRELIOIcons

		protected ArrayList iconsArrayList = new ArrayList();
	}
}
