/*
 * Appends log messages to a timestamped file under the user's local application data folder,
 * keeping only messages whose category is in an enabled set. The constructor decides once whether
 * logging is possible, creating the folder if needed, and enables either every category or only
 * Category.Exception. Log then writes one line per message, prefixed by the time in low or high
 * precision, and swallows file and permission errors.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Security;
using Microsoft.Practices.Composite.Logging;
using System;

namespace BelneLia.ABE.SafetyPlugin
{
  public class SafetyABELogger : ILoggerFacade
  {
    private const string _lowPrecisionLogFormat = "hh:mm:ss";
    private const string _highPrecisionLogFormat = "hh:mm:ss:ffffff";
    /// <summary>
    /// The fixed prefix is followed by the construction time to the millisecond, so loggers created
    /// at different times write to different files.
    /// </summary>
    private const string _logFileNameFormat = "{0} {1:yyyyMMdd.HHmmss.fff}.log";

    private string _DateFormat => IsHighPrecisionLog ? _highPrecisionLogFormat : _lowPrecisionLogFormat;

    private string _filePath;
    /// <summary>
    /// This is set only in the constructor and is false when the folder could not be created; in
    /// that case _filePath stays null and no category is enabled.
    /// </summary>
    private readonly bool _canLog;

    public bool CanLog => _canLog;

    public bool IsHighPrecisionLog { get; set; }

    public bool IsCategoryLogged(Category category)
    {
      return _categories.Contains(category);
    }

    public void AddCategory(Category category)
    {
      _categories.Add(category);
    }

    public void RemoveCategory(Category category)
    {
      _categories.Remove(category);
    }

    public void AddAllCategories()
    {
      // Enum.GetValues returns every Category, and the HashSet ignores duplicates, so repeated
      // calls have no further effect.
      foreach (Category category in Enum.GetValues(typeof (Category)))
        _categories.Add(category);
    }

    private readonly HashSet<Category> _categories = new HashSet<Category>();

    public SafetyABELogger(bool isFullLog = false, bool isHighPrecisionLog = false)
    {
      string loggerDirectory =
        Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.LocalApplicationData ), "BelneLia", "Basic Engineering V12.0");

      if (!Directory.Exists(loggerDirectory))
      {
        try
        {
          Directory.CreateDirectory(loggerDirectory);
        }

          // We will suppress any exception at this stage - the plugin keeps running without a log file
        catch (Exception)
        {
          _canLog = false;
          return;
        }
      }

      // This is reached when the folder already existed or was created successfully.
      _canLog = true;
      if (isFullLog) AddAllCategories();
      else
        AddCategory( Category.Exception);

      IsHighPrecisionLog = isHighPrecisionLog;
      _filePath = Path.Combine(loggerDirectory,
        string.Format(_logFileNameFormat, "Basic Engineering", DateTime.Now));
    }

    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes",
        Justification = "Logger cannot fail, it needs to catch all possible exceptions and also to continue since this is only auxiliary to the functionality of the plugin (we don't want to crash the plugin due to log exception e.g - running low on disk space)")]
    public void Log(string message, Category category, Priority priority)
    {
      //if logger cannot log just ignore
      if (CanLog && _categories.Contains(category) && !string.IsNullOrWhiteSpace(message))
      {
        // Messages are dropped before any file access when logging is off, the category is
        // disabled, or the text is blank or whitespace.
        try
        {
          string messageToWrite = $"[{DateTime.Now.ToString(_DateFormat)}]:{message}{Environment.NewLine}";
          // AppendAllText opens, appends and closes the file for each message, creating the file
          // on the first write.
          File.AppendAllText(_filePath, messageToWrite);
        }
        catch (IOException)
        {
          //Ignore exceptions as logging should not crash plugin on runtime!
        }
        catch (SecurityException)
        {
          //Ignore exceptions as logging should not crash plugin on runtime!
        }
        catch (UnauthorizedAccessException)
        {
          //Ignore exceptions as logging should not crash plugin on runtime!
        }
        catch
        {
          // Other unexpected errors are rethrown with their stack intact, unless the message being
          // logged was itself an exception entry.
          if (category != Category.Exception)
            throw;

          //Ignore exceptions as logging should not crash plugin on runtime!
        }
      }
    }
  }
}
