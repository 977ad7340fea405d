/*
 * Appends log text to a file in the Logs folder under local application data, opening it lazily on
 * the first WriteLog. The file name is fixed at first open and joins a fixed prefix with a
 * timestamp to the millisecond. After CloseLogger, the next write reopens that same file in append
 * mode. A failed creation leaves the path null, so the next write tries to create a new file.
 * Writes are serialized by _locker.
 */
using System;
using System.IO;
using System.Text;

namespace BelneLia.AVCA.Infrastructure
{
  public static class Logger
  {
    #region Data Members
    private static Object _locker = new object();
    private static string _fileSuffix = ".log";
    private static string _datafolder = @"BelneLia\Aspen Version Comparison Assistant";
    private static string _subfolder = @"Logs";
    private static string _applicationName = "Aspen Version Comparison Assistant Logger.";
    private static string _datetimeFormat = "yyyyMMdd.HHmmss.fff";
    private static string _timeFormat = "[HH:mm:ss.ff]:";
    private static string _logFilePath = string.Empty;
    private static FileStream _fileStream = null;
    private static bool _streamOpened = false;
    #endregion Data Members

    #region Properties
    public static string LogFilePath
    {
      get
      {
        return _logFilePath;
      }
    }

    public static string AppDataDir
    {
      get
      {
        return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), _datafolder);
      }
    }
    #endregion Properties

    #region Initialization
    /// <summary>
    /// Creates the Logs folder and an empty file if needed. On any failure the out path is null and
    /// false is returned.
    /// </summary>
    private static bool GenerateLogFile(out string logFilePath)
    {
      string subfolder = Path.Combine(AppDataDir, _subfolder);
      string timePortion = DateTime.Now.ToString(_datetimeFormat);
      bool result = false;

      try
      {
        if (!Directory.Exists(subfolder))
        {
          Directory.CreateDirectory(subfolder);
        }
        logFilePath = Path.Combine(subfolder, _applicationName + timePortion + _fileSuffix);
        if (!File.Exists(logFilePath))
        {
          File.Create(logFilePath).Close();
        }
        result = true;
      }
      catch
      {
        logFilePath = null;
      }

      return result;
    }

    private static void OpenLogger()
    {
      if (string.IsNullOrEmpty(_logFilePath))
      {
        if (GenerateLogFile(out _logFilePath))
        {
          // FileShare.Read lets other readers open the log while it is held for writing.
          _fileStream = File.Open(_logFilePath, FileMode.Append, FileAccess.Write, FileShare.Read);
          _streamOpened = true;
        }
        else
        {
          _logFilePath = null;
          _fileStream = null;
          _streamOpened = false;
        }
      }
      else
      {
        _fileStream = File.Open(_logFilePath, FileMode.Append, FileAccess.Write, FileShare.Read);
        _streamOpened = true;
      }
    }
    #endregion Initialization

    #region Destructor
    public static void CloseLogger()
    {
      if (_fileStream != null)
      {
        try
        {
          _fileStream.Close();
          _fileStream = null;
        }
        catch
        {
          _fileStream = null;
        }
      }
      _streamOpened = false;
    }
    #endregion Destructor

    #region Application Logging
    public static bool WriteLog(Exception exception)
    {
      return WriteLog(exception.ToString(), false);
    }

    /// <summary>
    /// With terse set, the message is written exactly as given, with no timestamp and no line end.
    /// Otherwise "Started" written at 14:03:07.25 becomes "[14:03:07.25]:Started" followed by CRLF.
    /// Returns false when no stream could be opened or the write fails.
    /// </summary>
    public static bool WriteLog(string message, bool terse = false)
    {
      bool result = false;

      if (!_streamOpened || _fileStream == null)
      {
        OpenLogger();
      }

      lock (_locker)
      {
        if (_fileStream != null)
        {
          try
          {
            string writeMessage = string.Empty;
            if (terse)
            {
              writeMessage = message;
            }
            else
            {
              writeMessage = DateTime.Now.ToString(_timeFormat) + message + "\r\n";
            }

            // GetBytes adds no byte-order mark, so each append holds only the message bytes.
            byte[] bytes = (new UTF8Encoding(true)).GetBytes(writeMessage);
            _fileStream.Write(bytes, 0, bytes.Length);
            // Flushing after each message keeps the file current even if the process ends without
            // CloseLogger.
            _fileStream.Flush();
            result = true;
          }
          catch
          {
            result = false;
          }
        }
      }

      return result;
    }
    #endregion Application Logging
  }
}
