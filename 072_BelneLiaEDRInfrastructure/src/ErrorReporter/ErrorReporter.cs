/*
 * Static reporting that sends one message to up to three outputs chosen by flags: a message box,
 * the console filtered by per-level switches, and the composite logger with a category and
 * priority taken from the level. Both shorter overloads end in the seven-argument form. It returns
 * the message box result, or OK when no box is shown.
 */
using System;
using System.Windows;
using Microsoft.Practices.Composite.Logging;

namespace BelneLia.EDR.Infrastructure.ErrorReporter
{
	public partial class ErrorReporter
	{
		/// <summary>
		/// Console output for Debug is off by default; the other three levels are on.
		/// </summary>
		static ErrorReporter()
		{
			ShowInformationMessages = true;
			ShowDebugMessages = false;
            ShowWarningMessages = true;
			ShowErrorMessages = true;
		}

		public static bool ShowInformationMessages { get; set; }
		public static bool ShowWarningMessages { get; set; }
		public static bool ShowErrorMessages { get; set; }
		public static bool ShowDebugMessages { get; set; }

		public static MessageBoxResult ReportError(string sSource, ErrorLevel el, string sMessage, bool bAlertUser, bool bConsole, bool bRecordMessage)
		{
			return ReportError(sSource, el, sMessage, MessageBoxButton.OK, bAlertUser, bConsole, bRecordMessage);
		}

	    /// <summary>
	    /// Builds "Unhandled Exception" with the message and stack trace, then the inner
	    /// exception's message and trace on the following lines; only one inner level is included.
	    /// </summary>
	    public static MessageBoxResult ReportError(Exception e, bool bAlertUser = false, bool bConsole = true, bool bRecordMessage=true)
	    {
	        var message = string.Format("Unhandled Exception {0}{1}{2}", e.Message, Environment.NewLine, e.StackTrace);
	        if (e.InnerException != null)
	        {
	            message += string.Format("{1}  Inner Exception {0}{1}{2}", e.InnerException.Message, Environment.NewLine, e.InnerException.StackTrace);
	        }

	        return ReportError(e.Source, ErrorLevel.Exception, message, MessageBoxButton.OK, bAlertUser, bConsole, bRecordMessage);
	    }

        public static MessageBoxResult ReportError(string sSource, ErrorLevel el, string sMessage, MessageBoxButton msButton, bool bAlertUser, bool bConsole, bool bRecordMessage)
        {
            var result = MessageBoxResult.OK;
            // Error and Exception show the hand icon, Warning the exclamation mark, and
            // Information and Debug the asterisk; any other level shows no icon.
            if (bAlertUser)
            {
                MessageBoxImage sImage = MessageBoxImage.None;
                if (el == ErrorLevel.Error || el == ErrorLevel.Exception)
                {
                    sImage = MessageBoxImage.Hand;
                }
                else if (el == ErrorLevel.Warning)
                {
                    sImage = MessageBoxImage.Exclamation;
                }
                else if (el == ErrorLevel.Information)
                {
                    sImage = MessageBoxImage.Asterisk;
                }
                else if (el == ErrorLevel.Debug)
                {
                    sImage = MessageBoxImage.Asterisk;
                }

                result = MessageBox.Show(sMessage, sSource, msButton, sImage);
            }

            if (bConsole)
            {
                // Exception-level messages match none of these branches, so they are never written
                // to the console.
                bool bPassedFilter = false;
                if (el == ErrorLevel.Error && ShowErrorMessages)
                {
                    bPassedFilter = true;
                }
                else if (el == ErrorLevel.Warning && ShowWarningMessages)
                {
                    bPassedFilter = true;
                }
                else if (el == ErrorLevel.Information && ShowInformationMessages)
                {
                    bPassedFilter = true;
                }
                else if (el == ErrorLevel.Debug && ShowDebugMessages)
                {
                    bPassedFilter = true;
                }

                if (bPassedFilter)
                {
                    Console.Out.WriteLine(sSource + ":" + el + ":" + sMessage);
                }
            }

            if (bRecordMessage)
            {
                // Error is logged under the Warn category, like Warning; a level outside the
                // switch keeps Info with high priority.
                Category c = Category.Info;
                Priority p = Priority.High;
                switch (el)
                {
                    case ErrorLevel.Exception:
                        c = Category.Exception;
                        p = Priority.High;
                        break;
                    case ErrorLevel.Debug:
                        c = Category.Debug;
                        p = Priority.Low;
                        break;
                    case ErrorLevel.Information:
                        c = Category.Info;
                        p = Priority.Medium;
                        break;
                    case ErrorLevel.Warning:
                        c = Category.Warn;
                        p = Priority.High;
                        break;
                    case ErrorLevel.Error:
                        c = Category.Warn;
                        p = Priority.High;
                        break;
                }

                SystemEnvironment.Logger.Log("[" + sSource + "]: " + sMessage, c, p);
            }

            return result;
        }
    }
}
