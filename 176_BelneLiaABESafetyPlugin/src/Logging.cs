/*
 * Holds a process-wide logger, which is an EmptyLogger until it is replaced, plus extension
 * methods that log with fixed categories and priorities. Exception text comes from one helper that
 * walks the inner-exception chain. The dispatcher variants queue the write on the WPF
 * application's dispatcher when an application exists, and otherwise log at once.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using Microsoft.Practices.Composite.Logging;

namespace BelneLia.ABE.SafetyPlugin
{
  public static class Logging
  {
    /// <summary>
    /// This is a public, mutable field, so every call through Logger uses whatever instance was
    /// assigned last.
    /// </summary>
    public static ILoggerFacade Logger = new EmptyLogger();

    #region Log Extension Methods

    public static void LogInfoMessage(this ILoggerFacade logger, string message)
    {
      logger.Log(message, Category.Info, Priority.Low);
    }

    public static void LogDebugMessage(this ILoggerFacade logger, string message)
    {
      logger.Log(message, Category.Debug, Priority.Low);
    }

    /// <summary>
    /// For an exception "boom" with one inner exception "io" and no prefix, the result is
    /// "Exception: boom", its stack trace, then "  Inner exception io" and that stack trace, each
    /// on its own line.
    /// </summary>
    private static string _BuildExceptionStackTrace(Exception e, string preStackMessage = null)
    {
      if (string.IsNullOrEmpty(preStackMessage))
        preStackMessage = "Exception";

      string message =
        string.Format("{3}: {0}{1}{2}", e.Message, Environment.NewLine, e.StackTrace, preStackMessage);
      while (e.InnerException != null)
      {
        e = e.InnerException;
        message += string.Format("{1}  Inner exception {0}{1}{2}", e.Message, Environment.NewLine, e.StackTrace);
      }

      return message;
    }

    /// <summary>
    /// A null exception is ignored, and the message is sent under Category.Exception with high
    /// priority.
    /// </summary>
    public static void LogExceptionStackTrace(this ILoggerFacade logger, Exception e, string preStackMessage = null)
    {
      if (e == null)
        return;

      logger.Log(_BuildExceptionStackTrace(e, preStackMessage), Category.Exception, Priority.High);
    }

    /// <summary>
    /// BeginInvoke returns at once, and Logger is read when the queued lambda runs, not when this
    /// method is called.
    /// </summary>
    public static void IssueLogOnCurrentDispatcher(string message, Category category, Priority priority)
    {
      if (System.Windows.Application.Current != null)
        System.Windows.Application.Current.Dispatcher.BeginInvoke(
          new Action(() => { Logger.Log(message, category, priority); }));
      else
        Logger.Log(message, category, priority);
    }

    public static void IssueLogExceptionOnCurrentDispatcher(Exception e, string preStackMessage = null)
    {
      if (e == null)
        return;

      IssueLogOnCurrentDispatcher(_BuildExceptionStackTrace(e, preStackMessage), Category.Exception, Priority.High);
    }

    #endregion

  }
}
