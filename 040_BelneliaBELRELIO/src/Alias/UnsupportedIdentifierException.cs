using System;
using System.Runtime.Serialization;
using System.Text;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Alias
{

	//----------------------------------------------------------------------------
	/// <summary>
	/// This exception is thrown when an attempt is made to use an identifier that
	/// is not supported by the selected RDBMS Adapter.  For example, an ID-based
	/// adapter will not support name-based idntifiers.
	/// </summary>
	[Serializable]
	public class UnsupportedIdentifierException : InvalidOperationException
	{

		/// <summary>
		/// Initializes a new instance of the UnsupportedIdentifierException class
		/// using the identifier that caused the conflict.
		/// </summary>
		public UnsupportedIdentifierException (IIdentifier identifier)
			: base(FormatMessage(identifier))
		{
		}


		/// <summary>
		/// Initializes a new instance of the UnsupportedIdentifierException class
		/// from a serialized object.
		/// </summary>
		/// <param name="info">A SerializationInfo object containing the information required
		/// to serialize the UnsupportedIdentifierException.</param>
		/// <param name="context">A StreamingContext object containing the source and
		/// destination of the serialized stream associated with the UnsupportedIdentifierException.</param>
		protected UnsupportedIdentifierException (SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}


		/// <summary>
		/// This is static because its result feeds the base constructor. A null identifier raises
		/// NullReferenceException here instead of producing this exception.
		/// </summary>
		private static string FormatMessage (IIdentifier identifier)
		{
			StringBuilder sb = new StringBuilder("Identifier ");

			// GetType() reports the runtime class of the identifier, not the IIdentifier
			// interface, so the message names the concrete identifier kind that was rejected.
			sb.AppendFormat("Identifier Type '{0}' Not Supported by the Alias RDBMS Adapter.",
							identifier.GetType().ToString());

			return sb.ToString();
		}

	}

}
