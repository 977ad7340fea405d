using System;
using System.IO;

namespace BelneLia.Visualisation.Controls.StartPage
{
	/// <summary>
	/// A recently used file listed by the MRUSidebar.
	/// </summary>
	public class MRUFile
	{
		public string FilePath { get; set; }

		/// <summary>
		/// Opens this file when its link is clicked; when null the sidebar's DefaultOpenAction is used.
		/// </summary>
		public Action<MRUFile> OpenAction { get; set; }

		/// <summary>
		/// The sidebar's file links show the file itself, so this is the text of the link.
		/// </summary>
		public override string ToString()
		{
			return string.IsNullOrEmpty(FilePath) ? string.Empty : Path.GetFileName(FilePath);
		}
	}
}
