/*
 * Reads a .resources file or stream with ResourceReader and adds each Icon or Bitmap entry to the
 * inherited icon list. It splits each entry's name into a display name and an extension, and
 * numbers the entries in reader order. Both constructors pass their reader to LoadIcons.
 */
using System.ComponentModel;
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Resources;



namespace Belnelia.BELRELIO.Windows.Controls
{
	public class ResourceIconProvider : IconProvider
	{
		public ResourceIconProvider(string resourceFileName)
		{
			ResourceReader resReader = new ResourceReader(resourceFileName);
			LoadIcons(resReader);			
		}

		private void LoadIcons(ResourceReader rrdr)
		{
			System.Collections.IDictionaryEnumerator enumr = rrdr.GetEnumerator(); 
			int	inx = 0;
			while(enumr.MoveNext())
			{
				string resourceName = (string)enumr.Key;
				object resourceObject = enumr.Value;
				// Entries of any other type are skipped and do not advance inx, so image indexes
				// stay consecutive.
				if ((resourceObject is Icon)||(resourceObject is Bitmap))
				{
					BELRELIOIcon newIcon = new BELRELIOIcon();
					// FullName is lowercased, so the base Find only matches lowercase names,
					// because it compares FullName case-sensitively with the name plus ".ico".
					newIcon.FullName = resourceName.ToLower();
									
					// A name with no period keeps the whole name and an empty Extension. "Save.ico"
					// gives DisplayName "Save" and Extension ".ico".
					int periodIndex = resourceName.LastIndexOf(".");
					if (periodIndex < 0) periodIndex = resourceName.Length;
					newIcon.DisplayName = resourceName.Remove(periodIndex , resourceName.Length-periodIndex);
					newIcon.Extension = resourceName.Substring(periodIndex ,resourceName.Length - periodIndex).ToLower() ;
							
					if (resourceObject is Icon)
						newIcon.Iconfile = (System.Drawing.Icon)(enumr.Value);
					else if (resourceObject is Bitmap)
						newIcon.Iconfile = (System.Drawing.Bitmap)(enumr.Value);

					newIcon.ImageIndex = inx;
					IconArrayList.Add(newIcon);
					inx ++;
				}
			}
		}

		public ResourceIconProvider(System.IO.Stream resourceStream)
		{
			ResourceReader resReader = new ResourceReader(resourceStream);
			LoadIcons(resReader);			
		}
	}
}
