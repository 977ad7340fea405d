using System;
using System.Runtime.Serialization;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// An exception indicating a hierarchy level has two children.
	/// </summary>
	[Serializable()]
	public class MultipleChildLevelException : InvalidOperationException
	{
		/// <summary>
		/// Catch-all/default constructor
		/// </summary>
		/// <param name="child1">First level containing the parent ID.</param>
		/// <param name="child2">Second level containing the parent ID.</param>
		public MultipleChildLevelException(IHierarchyLevelDefinition child1, IHierarchyLevelDefinition child2)
			: base(FormatMessage(child1, child2))
		{
		}


		/// <summary>
		/// Serialization constructor
		/// </summary>
		protected MultipleChildLevelException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}



		private static string FormatMessage(IHierarchyLevelDefinition child1, IHierarchyLevelDefinition child2)
		{
			// The later of the two start times is reported, the first moment both levels exist
			// together.
			DateTime time = child1.TimeBegin;
			if (time < child2.TimeBegin) time = child2.TimeBegin;

			// Parent IDs come from child1 only; child2 is assumed to share the parent.
			int [] parentIDs = child1.ParentIDs;
			string parentString = "";
			string comma = "";

			// Null or empty parents are reported as 'UNDEFINED'.
			if (parentIDs != null && parentIDs.Length > 0)
			{
				if (parentIDs.Length > 0)
				{
					parentString = "[ ";
				}
				foreach (int parentID in parentIDs)
				{
					// Example: parents {3, 8} give "[ 3, 8]".
					parentString += comma + parentID.ToString();
					comma = ", ";
				}
				if (parentIDs.Length > 0)
				{
					parentString += "]";
				}
			}
			else
			{
				parentString = "'UNDEFINED'";
			}

			// Both children are dereferenced, so neither may be null.
			return "Levels " + child1.ID + " and " + child2.ID + " both claim to be the child of level " + parentString + " at time " + time;
		}
	}
}
