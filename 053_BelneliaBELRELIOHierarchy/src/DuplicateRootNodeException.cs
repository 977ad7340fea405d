using System;
using System.Runtime.Serialization;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Exception thrown when there is more than one Root Node in a hierarchy.
	/// </summary>
	[Serializable()]
	public class DuplicateRootNodeException : ArgumentException
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public DuplicateRootNodeException()
			: base(FormatMessage(null))
		{
		}


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="hierarchyName">The hierarchy in which the exception occurred.</param>
		public DuplicateRootNodeException(String hierarchyName)
			: base(FormatMessage(hierarchyName))
		{
		}


		/// <summary>
		/// Serialization constructor
		/// </summary>
		protected DuplicateRootNodeException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}


		/// <summary>
		/// A null name is the only way to get the wording for a hierarchy definition instead of a
		/// named hierarchy.
		/// </summary>
		private static string FormatMessage(string hierarchyName)
		{
			return hierarchyName != null ? String.Format("More than one Root Node was found in Hierarchy '{0}'", hierarchyName) : String.Format("More than one Root Node was found in Hierarchy Definition");
		}
	}
}
