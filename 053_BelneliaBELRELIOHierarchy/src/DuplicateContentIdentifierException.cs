using System;
using System.Text;
using System.Runtime.Serialization;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Summary description for DuplicateContentIdentifierException.
	/// </summary>
	[Serializable()]
	public class DuplicateContentIdentifierException : InvalidOperationException
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="hierarchyID">The ID of the offending hierarchy.</param>
		/// <param name="hierarchyName">The name of the offending hierarchy.</param>
		/// <param name="contentIdentifier">The duplicated content identifier.</param>
		/// <param name="nodeName">The offending node.</param>
		public DuplicateContentIdentifierException(int hierarchyID, string hierarchyName, IIdentifier contentIdentifier, string nodeName)
			: base(FormatMessage(hierarchyID, hierarchyName, contentIdentifier, nodeName))
		{
		}


		/// <summary>
		/// Serialization constructor, needed so the exception can cross remoting or serialization
		/// boundaries.
		/// </summary>
		protected DuplicateContentIdentifierException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}


		/// <summary>
		/// Used by the constructor before the base is built, so it must be static; a null
		/// contentIdentifier throws here instead of producing a message.
		/// </summary>
		private static string FormatMessage(int hierarchyID, string hierarchyName, IIdentifier contentIdentifier, string nodeName)
		{
			StringBuilder message = new StringBuilder("Multiple occurances of ");
			message.Append(nodeName);
			message.Append(" with identifier (");
			message.Append(contentIdentifier.ToString());
			message.Append(") in hierarchy ");
			message.Append(hierarchyName);
			message.Append(" with hierarchy ID ");
			message.Append(hierarchyID.ToString());
			// The message assumes the hierarchy was flagged IsSingleInstance; raise this only for
			// such hierarchies.
			message.Append(" which is marked as single instance only.");

			return message.ToString();
		}
	}
}
