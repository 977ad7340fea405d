/*
 * Read-only event data holding an untyped selected parent node together with an untyped hierarchy
 * tree editor object. Both are set once in the constructor and exposed through virtual getters
 * over protected fields.
 */
using System;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Summary description for ParentNodeSelectedEventArgs.
	/// </summary>
	public class ParentNodeSelectedEventArgs : EventArgs
	{
		protected object parentNode;
		protected object hierarchyTreeEditor;

		public ParentNodeSelectedEventArgs(object parentNode, object hierarchyTreeEditor)
		{
			this.parentNode = parentNode;
			this.hierarchyTreeEditor = hierarchyTreeEditor;
		}

		public virtual object ParentSelectedItem
		{
			get
			{
				return parentNode;
			}
		}

		public virtual object HierarchyTreeEditor
		{
			get
			{
				return hierarchyTreeEditor;
			}
		}
	}
}
