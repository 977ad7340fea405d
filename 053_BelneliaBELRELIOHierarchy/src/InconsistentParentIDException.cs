using System;
using System.Runtime.Serialization;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Exception when a hierarchy child specifies a parent level but
	/// the parent node does not reference it.
	/// </summary>
	[Serializable()]
	public class InconsistentParentIDException : InvalidOperationException
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		/// <param name="nodeID">The ID of the node which contains the offending hierarchy
		/// level reference</param>
		/// <param name="specifiedParentID">The ID of the parent level cited by the
		/// offending node</param>
		/// <param name="referencingParentID">The ID of the parent level that references
		/// the offending node</param>
		public InconsistentParentIDException(int nodeID, int specifiedParentID, int referencingParentID)
			: base(FormatMessage(nodeID, specifiedParentID, referencingParentID))
		{
		}


		/// <summary>
		/// Serialization constructor
		/// </summary>
		protected InconsistentParentIDException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}


		/// <summary>
		/// All three IDs go into the text only; they are not stored as fields, so they survive
		/// serialization only inside the message.
		/// </summary>
		private static string FormatMessage(int nodeID, int specifiedParentID, int referencingParentID)
		{
			// Example: ids 7, 3 and 5 give "NodeID: 7. SpecifiedParentID: 3. ReferencingParentID:
			// 5".
			return String.Format("InconsistentParentIDException: NodeID: {0}. SpecifiedParentID: {1}. ReferencingParentID: {2}", nodeID, specifiedParentID, referencingParentID);
		}
	}
}
