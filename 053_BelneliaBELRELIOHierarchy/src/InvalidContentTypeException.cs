using System;
using System.Text;
using System.Runtime.Serialization;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Exception for occurrences of content in a hierarchy which is
	/// not of type IRepositoryItem
	/// </summary>
	[Serializable()]
	public class InvalidContentTypeException : ArgumentException
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		/// <param name="hierarchyID">ID of the offending hierarchy</param>
		/// <param name="nodeID">ID of the offending node</param>
		/// <param name="identifier">Identifier of the offending content</param>
		public InvalidContentTypeException(int hierarchyID, int nodeID, IIdentifier identifier)
			: base(FormatMessage(hierarchyID, nodeID, identifier))
		{
		}


		/// <summary>
		/// Serialization constructor
		/// </summary>
		protected InvalidContentTypeException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}


		/// <summary>
		/// Static because it runs before the base constructor; a null identifier throws while
		/// building the message.
		/// </summary>
		private static string FormatMessage(int hierarchyID, int nodeID, IIdentifier identifier)
		{
			StringBuilder message = new StringBuilder("Identifier ");
			message.Append(identifier.ToString());
			message.Append(" referenced by node ");
			message.Append(nodeID.ToString());
			message.Append(" in hierarchy ");
			message.Append(hierarchyID.ToString());
			// Example: identifier X, node 12, hierarchy 4 give "Identifier X referenced by node 12
			// in hierarchy 4 is inconsistent...".
			message.Append(" is inconsistent with the specified content type.");

			return message.ToString();
		}
	}
}
