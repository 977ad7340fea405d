using System.Windows;

namespace BelneLia.EDR.Infrastructure.ErrorReporter
{
	/// <summary>
	/// Short forms: the message is shown to the user (unless bAlertUser says otherwise), written
	/// to the console and recorded.
	/// </summary>
	public partial class ErrorReporter
	{
		public static MessageBoxResult ReportError(string sSource, ErrorLevel el, string sMessage)
		{
			return ReportError(sSource, el, sMessage, MessageBoxButton.OK, true, true, true);
		}

		public static MessageBoxResult ReportError(string sSource, ErrorLevel el, string sMessage, bool bAlertUser)
		{
			return ReportError(sSource, el, sMessage, MessageBoxButton.OK, bAlertUser, true, true);
		}

		public static MessageBoxResult ReportError(string sSource, ErrorLevel el, string sMessage, MessageBoxButton msButton)
		{
			return ReportError(sSource, el, sMessage, msButton, true, true, true);
		}
	}
}
