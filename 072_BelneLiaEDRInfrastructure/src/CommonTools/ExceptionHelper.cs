using System;
using BelneLia.EDR.Infrastructure.ErrorReporter;

namespace BelneLia.EDR.Infrastructure.CommonTools
{
    /// <summary>
    /// Records an exception through the error reporter, optionally telling the user.
    /// </summary>
    public static class ExceptionHelper
    {
        public static void Log(Exception exception, string product, string location, bool alertUser)
        {
            if (exception == null)
            {
                return;
            }

            BelneLia.EDR.Infrastructure.ErrorReporter.ErrorReporter.ReportError(product + " " + location, ErrorLevel.Error, exception.Message, alertUser, true, true);
        }
    }
}
