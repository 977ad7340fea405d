using System;
using System.Collections;
using System.IO; 
using BelneLia.ASWXL.Tools;


namespace BelneLia.ASWXL
{
    public class FileTypeSupportAttributeComparer : IComparer
    {
        #region IComparer Members

        public int Compare(object x, object y)
        {
            FileTypeSupportAttribute xattr = x as FileTypeSupportAttribute;
            FileTypeSupportAttribute yattr = y as FileTypeSupportAttribute;

            // A null or foreign object always sorts first, even when both arguments are null, so
            // the comparison is not symmetric for such input.
            if (xattr == null || yattr == null)
                return -1;

            // If order values are different, return the difference
            int orderDiff = xattr.Order - yattr.Order;

            if (orderDiff != 0)
                return orderDiff;

            // Same order value - so compare extensions.  We'll compare only the
            // first extension - and ignore the case
            return String.Compare(xattr.Extensions[0], yattr.Extensions[0], true);
        }

        #endregion
    }

	/// <summary>
	/// Summary description for FileTypeSupportAttribute.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, 
		Inherited=true, AllowMultiple=true)
	]

	public class FileTypeSupportAttribute : Attribute
	{
		//
		// Member Variables
		//

		/// <summary>
		/// The extensions to associate, e.g. ".sim;.bkp"
		/// </summary>
		private string[] _extensions;

		/// <summary>
		/// A text description ("Process Simulation")
		/// </summary>
		private string _description = String.Empty;

		/// <summary>
		/// Attributes without an explicit order sort after all ordered ones.
		/// </summary>
		private int					_order = int.MaxValue;

		/// <summary>
		/// 
		/// </summary>
		/// <param name="extensions">The file extensions to work with, separated by a semicolon</param>
		/// <param name="description">A description suitable for display in the file_open junk</param>
		public FileTypeSupportAttribute(string extensions, string description)
		{
			// Process our arguments

			if (extensions == null || extensions.Length == 0)
				throw new ArgumentNullException("extensions");

			if (description == null || description.Length == 0)
				throw new ArgumentNullException("description");

			// Split keeps empty entries, so ".sim;;.bkp" yields an empty middle extension, and
			// ext[0] below then throws IndexOutOfRangeException.
			_extensions = extensions.Split(';');
			_description = description;

			// Ensure that the extension are legitimate.  If they are
			// they won't have any invalid chars in them.

			char[] badChars = new char[3+Path.GetInvalidPathChars().Length];
			
			// Preload bad chars
			badChars[0] = Path.DirectorySeparatorChar;
			badChars[1] = Path.AltDirectorySeparatorChar;
			badChars[2] = Path.VolumeSeparatorChar;

			Array.Copy(Path.GetInvalidPathChars(), 0, badChars, 3, Path.GetInvalidPathChars().Length);

			// These are OK in extensions
			for (int i=0; i<badChars.Length; i++)
			{
				if (badChars[i] == '*' || badChars[i] == '.')
					badChars[i] = (char)0;
			}

			foreach (string ext in _extensions)
			{
				// Each entry must start with a dot unless WildCompare treats it as a wildcard
				// pattern.
				if (!WildCompare.IsWild(ext) && ext[0] != '.')
					throw new ArgumentException(String.Format("Extension '{0}' is not a valid format.", ext), "extensions");

				// The test is "> 0", so a bad character in the first position is not rejected by
				// this check.
				if (ext.IndexOfAny(badChars, 0) > 0)
					throw new ArgumentException(String.Format("Extension '{0}' is not a valid format.", ext), "extensions");
			}			
		}

		public FileTypeSupportAttribute(string extensions, string description, int order) : this(extensions, description)
		{
			_order = order;
		}

		protected FileTypeSupportAttribute()
		{
		}

		public string Description
		{
			get { return _description; }
		}

		/// <summary>
		/// Returns the delimited string of extensions (legacy method - use Extensions[] instead)
		/// </summary>
		public string Extension
		{
			get { return String.Join(";", _extensions); }
		}

		public string[] Extensions
		{
			get { return _extensions;  }
		}

		public int Order
		{
			get { return _order; }
		}

		public override bool Match(object obj)
		{
			if (obj is FileTypeSupportAttribute)
			{
				FileTypeSupportAttribute fsa2 = (FileTypeSupportAttribute)obj;

				// Matching needs an equal description and the same extensions in the same order,
				// compared case-sensitively; otherwise the base Attribute matching decides.
				if (String.Compare(fsa2._description, _description) == 0 && fsa2._extensions.Length == _extensions.Length)
				{
					bool bMatch = true;
					for (int i=0; i<_extensions.Length; i++)
					{
						bMatch = bMatch && (String.Compare(_extensions[i], fsa2._extensions[i]) == 0);
					}

					if (bMatch)
						return true;
				}
			}
			return base.Match(obj);
		}

	}
}
