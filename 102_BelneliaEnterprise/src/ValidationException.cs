using System;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Thrown when a problem with the validation of returned or to be saved data or errors in the use of the
	/// wrapper classes occurs.  Generally, this exception should be thrown by business rules in order to block
	/// and "roll back" an in process transaction.
	/// </summary>
	[Serializable()]
	public class ValidationException : System.InvalidOperationException
	{
		/// <summary>
		/// New Version accepting Identifier, Constraint(straint violated), and message.
		/// </summary>
		/// <param name="identifier"></param>
		/// <param name="constraint"></param>
		/// <param name="msg"></param>
		public ValidationException( IIdentifier identifier, object constraint,
			string msg ) : base( msg )
		{ 
			// Either value may be null, for example for an unsaved object.
			this.identifier = identifier; 
			this.constraint = constraint; 
		}

		/// <summary>
		/// New Version accepting Identifier, Constraint, message, and <see cref="Exception"/> that caused
		/// this exception
		/// </summary> 
		/// <param name="identifier"><see cref="IIdentifier"/> identifying offending item</param>
		/// <param name="constraint">Constraint that was violated</param>
		/// <param name="msg">Message describing error</param>
		/// <param name="innerException">The exception that originally caused this exception</param>
		public ValidationException( IIdentifier identifier, object constraint,
			string msg, Exception innerException ) : base( msg, innerException )
		{ 
			this.identifier = identifier; 
			this.constraint = constraint;
		}

		/// <summary>
		/// supply no descriptive information about error, not recommended.
		/// </summary>
		[Obsolete("Deprecated constructor")]
		public ValidationException() : base( "Unspecified Validation Error" ){}

		[Obsolete("Deprecated constructor")]
		public ValidationException( string validationError ) : base( validationError ){}

		/// <summary>
		/// Capture exception that occurred in validation deeper in the chain.
		/// </summary>
		/// <param name="validationError"> String describing validation error</param>
		/// <param name="innerException">The cause of this exception</param>
		[Obsolete("Deprecated constructor")]
		public ValidationException( string validationError, Exception innerException ) : 
			base( validationError, innerException ){}

		/// <summary>
		/// Restores the fields written by GetObjectData, and IIdentifier values must themselves be
		/// serializable for this to work.
		/// </summary>
		protected ValidationException( SerializationInfo info, StreamingContext context ) :
			base( info, context )
		{
			// The keys "identifier" and "constraint" are shared with GetObjectData, so renaming
			// one side breaks remote delivery.
			this.identifier = (IIdentifier)info.GetValue( "identifier", typeof( IIdentifier ) );
			this.constraint = info.GetValue( "constraint", typeof( object ) );
		}

		/// <summary>
		/// The demand limits serialization of this exception to callers that hold the serialization
		/// formatter permission.
		/// </summary>
		[ SecurityPermission( SecurityAction.Demand, SerializationFormatter = true ) ]
		public override void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			base.GetObjectData( info, context );
			// A null identifier or constraint is stored as null and comes back as null.
			info.AddValue( "identifier", this.identifier );
			info.AddValue( "constraint", constraint );
		}

		/// <summary>
		/// Identifier of Object that caused the error.  May return null if the object is unsaved.
		/// </summary>
		public IIdentifier Identifier
		{
			get	{ return this.identifier; }
		}

		/// <summary>
		/// Identifies the attribute or composition assembly that caused the error.  May return null if the 
		/// object does not exist or is unsaved.
		/// </summary>
		public object Constraint
		{
			get	{ return this.constraint; }
		}

		/// <summary>
		/// Gets whether <see cref="ValidationException"/> can be ignored (or warned on) if 
		/// EnterpriseRuleEngineConfiguration is configured to AllowValidationExceptionsToBeIgnored
		/// </summary>
		protected virtual bool CanExcptionBeIgnored
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Gets whether <see cref="ValidationException"/> can be ignored (or warned on) if 
		/// EnterpriseRuleEngineConfiguration is configured to AllowValidationExceptionsToBeIgnored
		/// </summary>
		public bool CanBeIgnored
		{
			get
			{
				// This is the public read-only view of the virtual flag, so callers cannot
				// override it.
				return CanExcptionBeIgnored;
			}
		}
		readonly IIdentifier identifier;
		readonly object constraint;
	}
}
