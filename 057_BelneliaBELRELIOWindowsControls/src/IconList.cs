using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Summary description for IconList.
	/// </summary>
	public class IconList : SortedList
	{
		#region Constructors

		public IconList()
		{
			
		}

		public IconList(IconProvider provider)
		{
			foreach (BELRELIOIcon i in provider.IconArrayList)
			{
				// Keys are lower-cased full names, so lookups ignore case. A duplicate here throws
				// from SortedList.Add, whereas Add(IconProvider) replaces it.
				this.Add(i.FullName.ToLower(), i);
			}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Method to add a provider to the list.  If the same key is found it replaces the current value with the value being added.
		/// </summary>
		/// <param name="provider"></param>
		public void Add(IconProvider provider)
		{
			//iterate thu each icon in the provider and add it to the list
			foreach (BELRELIOIcon i in provider.IconArrayList)
			{
				//if the list contains the key just replace it.
				if (this.ContainsKey(i.FullName.ToLower()) == true)
				{
					this[i.FullName.ToLower()] = i;
				}
				else
				{
					this.Add(i.FullName.ToLower(), i);
				}
			}
						
		}

		/// <summary>
		/// Returns an ImageList of all the icons in the list
		/// </summary>
		/// <returns></returns>
		public virtual ImageList GetIconsImageList()
		{
            //Create the imagelist
			ImageList il = new ImageList();
			// 32-bit depth keeps the icons' alpha channel.
			il.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;

			//Cycle through the icons list and add each icon to the image list.
			int i = 0;
			foreach (BELRELIOIcon ico in this.Values)
			{
				if (ico.Iconfile is System.Drawing.Icon)
				{
					il.Images.Add((Icon)ico.Iconfile);
					// Indexes follow key order and count only Icon or Bitmap entries. With three
					// entries where the second is neither, they get 0, its previous index, and 1.
					// Each call renumbers.
					ico.ImageIndex = i;
					i = i + 1;
				}
				else if (ico.Iconfile is System.Drawing.Bitmap)
				{
					il.Images.Add((Image)(Bitmap)ico.Iconfile);
					ico.ImageIndex = i;
					i = i + 1;
				}
			}

			return il;
		}

		/// <summary>
		/// Returns the index of the icon in the list. Returns -1 if the icon is not found.
		/// </summary>
		/// <param name="fullName"></param>
		/// <returns></returns>
		public virtual int Find(string fullName)
		{
			int rtn = -1;
			// A missing key gives -1, and so does an icon not yet numbered by GetIconsImageList.
			if (this[fullName.ToLower()] != null)
			{
				BELRELIOIcon i = (BELRELIOIcon)this[fullName.ToLower()];
				rtn = i.ImageIndex;				
			}

			return rtn;
		}
		#endregion
	}
}
