// Stand-in for IS.Helper's Injection (outside library IS.Helper): writes an exception to the trace and the current log.
namespace IS.Helper
{
    using System;
    using System.Diagnostics;

    public static class Injection
    {
        public static void WriteLine(Exception exception)
        {
            Trace.WriteLine(exception);
            if (Logs.CurrentLog != null)
            {
                Logs.CurrentLog.AddNew(exception.Message, LogType.Exception);
            }
        }
    }
}
