using System;

namespace BelneLia.PME.ExcelAddin.ViewModel
{
	/// <summary> 
	/// EventArgs for decoration of mirrored or replicated ranges
	/// </summary>
	public class ReferenceDecorationEventArgs : EventArgs
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="item">Cell or range</param>
		/// <param name="addingDecorators">True if decorators are going to be added, false if they are removed</param>
		public ReferenceDecorationEventArgs(string item, bool addingDecorators)
		{
			// Item is a cell or range address string; both add and remove requests use this one
			// type.
			Item = item;
			// False means the decorators on Item are to be removed rather than added.
			AddingDecorators = addingDecorators;
		}

		/// <summary>
		/// Cell or range
		/// </summary>
		public string Item { get; set; }

		/// <summary>
		/// If true the decorators are going to be added
		/// </summary>
		public bool AddingDecorators { get; set; }
	}
}
