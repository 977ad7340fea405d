/*
 * Validation exception raised for an identifier once the maximum number of errors is reached.
 */
using System;

namespace Belnelia.Enterprise
{
	[Serializable]
	public class ValidationErrorLimitException : ValidationException
	{
		/// <summary>
		/// Only the identifier varies; the constraint and the message are fixed.
		/// </summary>
		public ValidationErrorLimitException(IIdentifier identifier) : 
			base(identifier, "Validation Error Limit", "Max Number of Errors Reached."){}
	}
}
