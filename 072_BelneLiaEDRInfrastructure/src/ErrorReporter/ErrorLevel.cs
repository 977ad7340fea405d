/*
 * Severity levels with five distinct values from 0 to 4; aliases fold into them, so Critical, High
 * and HyperLink all equal Error, 2.
 */
namespace BelneLia.EDR.Infrastructure.ErrorReporter
{
    public enum ErrorLevel
    {
        Information = 0,
        Warning = 1,
        Error = 2,
        Debug = 3,
        Exception = 4,
        Critical = Error,
        Info = Information,
        LogOnly = Information,
        Confirmation = Warning,
        HyperLink = Error,
        High = Error,
        UserError = Warning,
        Mid = Warning
    }
}
