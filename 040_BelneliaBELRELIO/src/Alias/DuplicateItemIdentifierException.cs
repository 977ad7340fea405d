using System;
using System.Runtime.Serialization;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Alias
{
	//----------------------------------------------------------------------------
	/// <summary>
	/// This exception is thrown when an attempt is made to add of the duplicate
	/// identifiers to an AliasDefinition.
	/// </summary>
	[Serializable]
	public class DuplicateItemIdentifierException : DuplicateKeyException
	{

		/// <summary>
		/// Initializes a new instance of the DuplicateItemIdentifierException class
		/// using the identifier and the alias definition which caused the conflict.
		/// </summary>
		public DuplicateItemIdentifierException (IIdentifier identifier,
			IAliasDefinition thisAlias, IAliasDefinition otherAlias, DateTime atTime)
				: base(FormatMessage(identifier, thisAlias, otherAlias, atTime))
		{
		}


		/// <summary>
		/// Initializes a new instance of the DuplicateItemIdentifierException class
		/// from a serialized object.
		/// </summary>
		/// <param name="info">A SerializationInfo object containing the information required
		/// to serialize the DuplictateItemIdentifierException.</param>
		/// <param name="context">A StreamingContext object containing the source and
		/// destination of the serialized stream associated with the DuplicateItemIdentifierException.</param>
		protected DuplicateItemIdentifierException (SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}


		/// <summary>
		/// This is static because it builds the message passed to the base constructor. All four
		/// arguments are dereferenced, so a null identifier or alias definition raises
		/// NullReferenceException instead of this exception.
		/// </summary>
		private static string FormatMessage (IIdentifier identifier, IAliasDefinition thisAlias,
											IAliasDefinition otherAlias, DateTime atTime)
		{
			// atTime.ToString() uses the current culture's format.
			return identifier.ToString() + " in alias definition " +
					thisAlias.ID.ToString() + " already is used in alias definition " +
					otherAlias.ID.ToString() + " at " + atTime.ToString();
		}

	}

}
