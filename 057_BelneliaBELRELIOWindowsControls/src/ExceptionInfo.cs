using System;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Container used to capture information about an exception that
	/// occurred during the save process.  The exceptions are caught in the PreValidateBuilder
	/// event and packaged into an ArrayList of this type and attached to the ItemModifiedEventArgs.ExceptionInfo
	/// property.
	/// </summary>
	public class ExceptionInfo
	{
		/// <summary>
		/// The exception that occurred during the save process.
		/// </summary>
		public Exception Exception;

		/// <summary>
		/// The identification of the form or control that triggered the exception.
		/// </summary>
		public string SourceIdentification;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="exception">The exception that occurred.</param>
		/// <param name="sourceIdentification">The identification of the form or control that triggered the exception.</param>
		public ExceptionInfo(Exception exception, string sourceIdentification)
		{
			// Both values are stored as given; neither is checked for null, so readers must allow
			// an ExceptionInfo with no exception or no source.
			Exception = exception;
			SourceIdentification = sourceIdentification;
		}
	}
}
