namespace Belnelia.Enterprise.Repository {
	using System;

	/// <summary>
	/// The default validation listener will raise an exception at the first 
	/// problem encountered.  This implementation is a singleton.  Use the 
	/// <see cref="ValidationEventListenerFactory"/> to gain reference to this Instance.
	/// </summary>
	public class DefaultValidationEventListener : IValidationEventListener {
		private DefaultValidationEventListener() {
		}

		private static readonly DefaultValidationEventListener instance = new DefaultValidationEventListener();
		/// <summary>
		/// Instance accessor for singleton
		/// </summary>
		public static DefaultValidationEventListener Instance {
			get { return instance; }
		}

		/// <summary>
		/// Starts true and is only ever cleared, so once a non-ignorable exception is raised it
		/// stays false for the singleton's whole lifetime.
		/// </summary>
		bool ignoreable = true;
		
		/// <summary>
		/// Raises an event
		/// </summary>
		/// <param name="ex">The exception raised.</param>
		/// <param name="validationObject">The validation object.</param>
		public void RaiseEvent(ValidationException ex, object validationObject) {
			if(!ex.CanBeIgnored) 
				ignoreable = false;
			// Every event throws, so validation stops at the first problem reported through this
			// listener.
			throw ex;
		}

		/// <summary>
		/// Empty.
		/// </summary>
		/// <param name="validationObject">Object.</param>
		public void OnSuccess(object validationObject) {
		}

		/// <summary>
		/// Are the exceptions ignorable?
		/// </summary>
		public bool IgnorableExceptions {
			get { return ignoreable; }
		}
	}
}
