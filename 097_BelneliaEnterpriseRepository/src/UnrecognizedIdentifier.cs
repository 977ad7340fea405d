/*
 * Wraps a non-null string as an IIdentifier, returns it unchanged from ToString, and carries it
 * through runtime serialization under the single key "identifier".
 */
using System;
using System.Security.Permissions;
using System.Runtime.Serialization;
using log4net;
using log4net.Core;


namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// An identifier that denotes a string identifier.
	/// </summary>
	[Serializable()]
	public sealed class UnrecognizedIdentifier : IIdentifier, ISerializable
	{
        static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(UnrecognizedIdentifier));

		/// <summary>
		/// Constructs an unrecoginzed identifier.
		/// </summary>
		/// <param name="identifier">The identifier that is unrecognized.</param>
		public UnrecognizedIdentifier(string identifier)
		{
			// Rejecting null means ToString never returns null; an empty string is still accepted.
			if (identifier == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
					new ArgumentNullException("identifier"));					
			}
			this.identifier = identifier;
		}

		/// <summary>
		/// The formatter reaches this private constructor through ISerializable, and the key it
		/// reads must match the one GetObjectData writes.
		/// </summary>
		UnrecognizedIdentifier(
			SerializationInfo info, 
			StreamingContext context)
		{
			identifier = info.GetString("identifier");
		}
		
		[SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter=true)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("identifier", identifier);
		}

		public override string ToString()
		{
			return identifier;
		}

		readonly string identifier;
	}
}
