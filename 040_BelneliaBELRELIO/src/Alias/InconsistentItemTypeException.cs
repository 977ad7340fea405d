using System;
using System.Runtime.Serialization;
using System.Text;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Alias
{

	//----------------------------------------------------------------------------
	/// <summary>
	/// This exception is thrown when an attempt is made to add an identifier to
	/// an AliasDefinition that has an ItemType that is inconsistent with the ItemType
	/// of the AliasDefinition.
	/// </summary>
	[Serializable]
	public class InconsistentItemTypeException : InvalidOperationException
	{

		/// <summary>
		/// Initializes a new instance of the InconsistentItemTypeException class
		/// using the identifier and the alias definition which caused the conflict.
		/// </summary>
		public InconsistentItemTypeException (IAliasDefinitionBuilder builder,
												IIdentifier identifier, Type identifierItemType)
			: base(FormatMessage(builder, identifier, identifierItemType))
		{
		}


		/// <summary>
		/// Initializes a new instance of the InconsistentItemTypeException class
		/// from a serialized object.
		/// </summary>
		/// <param name="info">A SerializationInfo object containing the information required
		/// to serialize the InconsistentItemTypeException.</param>
		/// <param name="context">A StreamingContext object containing the source and
		/// destination of the serialized stream associated with the InconsistentItemTypeException.</param>
		protected InconsistentItemTypeException (SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}


		/// <summary>
		/// This is static because its result is passed to the base constructor. A null builder,
		/// identifier or type raises NullReferenceException while the message is being built.
		/// </summary>
		private static string FormatMessage (IAliasDefinitionBuilder aliasBuilder, IIdentifier identifier,
											Type identifierItemType)
		{
			StringBuilder sb = new StringBuilder("Identifier ");

			sb.Append(identifier.ToString());
			sb.Append(" in alias definition ");
			sb.Append(aliasBuilder.ID.ToString());
			sb.Append(" has an ItemType of ");
			// FullName gives the namespace-qualified type name, so types with the same short name
			// stay distinct in the message.
			sb.Append(identifierItemType.FullName);
			sb.Append(" which is consistent with the ItemType (");

			sb.Append(") of the alias definition.");

			return sb.ToString();
		}

	}

}
