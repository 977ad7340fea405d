/*
 * Writes diagnostic messages, each prefixed with the thread id and a local timestamp, either to a
 * per-process, per-user log file or to an in-memory list. InitializeEx builds the file name under
 * CommonApplicationData and reads the on/off switches for each category and the size limit from a
 * registry key under HKLM. Call it before logging; until it succeeds, or if it fails before the
 * name is set, messages collect in Messages. The category methods write only when their flag is
 * set, and every write goes through OutputMessage.
 */
using System;
using System.IO;
using System.Text;
using Microsoft.Win32;
using System.Threading;
using System.Diagnostics;
using System.Collections.Generic;
using System.ServiceModel;

namespace BelneLia.PME.DiagnosticLogs 
{
    // ------------------------------------------------------------------------
    // class Logging
    //
    // This class handles standard logging of PME Process Data releated functions
    //
    // ------------------------------------------------------------------------
    public class Logging
    {
        // ----------------------- Properties -------------------------

        public bool Methods { get; set; }
        /// <summary>
        /// Each flag gates one group of output methods, and all flags start false.
        /// </summary>
        public bool Calls { get; set; }
        public bool InputParameters { get; set; }
        public bool Results { get; set; }
        public bool Steps { get; set; }
        public bool Validation { get; set; }
        /// <summary>
        /// Size limit in megabytes; after InitializeEx it is always between 1 and 10.
        /// </summary>
        public Int64 LogSize { get; set; }

        // ----------------------- Start of public methods ------------------------

        public Logging()
        {
            Methods = false;
            Calls = false;
            InputParameters = false;
            Results = false;
            Steps = false;
            Validation = false;
            LogSize = 1;
        }

        /// <summary>
        /// Passes an empty version, so no version segment is added to the file name.
        /// </summary>
        public void Initialize(string registryLocation, string componentName)
        {
            string versionString = String.Empty;
            InitializeEx(registryLocation, componentName, versionString);
        }

        /// <summary>
        /// Errors are swallowed: anything set before a failure stays, and anything after it keeps
        /// its default.
        /// </summary>
        public void InitializeEx(string registryLocation, string componentName, string versionString)
        {
            try
            {
                // fileName built with CommonApplicationData
                // + "\\BelneLia" 
                // + "\\DiagnosticLogs"
                // + "\\ProcessData" 
                // + "\\" 
                // + ModuleName  (such as Excel, AppMan, ...)
                // + "." + componentName 
                // + "." + "x86"/"x64"
                // + "." + versionString (if given)
                // e.g. C:\ProgramData\BelneLia\DiagnosticLogs\ProcessData\Excel.ADO.x86.2.6610.

                string fileName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);

                // Now create missing subdirectories

                Directory.CreateDirectory(fileName);

                // CreateDirectory does nothing when the folder already exists, so repeated calls
                // are harmless.
                fileName = fileName + "\\BelneLia";
                Directory.CreateDirectory(fileName);

                fileName = fileName + "\\DiagnosticLogs";
                Directory.CreateDirectory(fileName);

                fileName = fileName + "\\ProcessData";
                Directory.CreateDirectory(fileName);

                fileName = fileName + "\\";


                // Get the current process - raw module file name
                string rawName = Process.GetCurrentProcess().MainModule.FileName;

                // Strip the extension
                int index = rawName.LastIndexOf("\\");
                // Keeps the text after the last backslash, for example C:\Tools\Excel.exe gives
                // Excel.exe and then Excel. A name with no dot makes Substring throw, which leaves
                // the file name unset.
                string baseName = rawName.Substring(index + 1, rawName.Length - index - 1);
                index = baseName.LastIndexOf(".");
                baseName = baseName.Substring(0, index);

                // Form the file name                
                if (fileName != null && fileName.Length > 0)
                {
                    m_fileName = fileName;
                    m_fileName += baseName;
                    m_fileName = m_fileName + "." + componentName + ".";
                    // A pointer size of 8 bytes means a 64-bit process.
                    if (IntPtr.Size == 8)
                        m_fileName += "x64";
                    else
                        m_fileName += "x86";
                    // The name ends with a dot because the user name and ".log" are added at write
                    // time, giving for example ...Excel.ADO.x64.<user>.log.
                    m_fileName += ".";

                    if (versionString.Length > 0)
                    {
                        m_fileName += versionString;
                        m_fileName += ".";

                    }
                }
               

                // Captured once, so every later write in this instance goes to the same per-user
                // file.
                m_userName = System.Environment.UserName;

                // Set logging flags
                string subKeyValue = "Software\\BelneLia\\" + registryLocation + "\\" + componentName;

                // OpenSubKey returns null for a missing key, and the next GetValue then throws;
                // the file name is already set by this point, so file logging still works with
                // every flag off.
                RegistryKey subKey = Registry.LocalMachine.OpenSubKey(subKeyValue);

                Methods = GetFlag(subKey.GetValue("Methods"));
                Calls = GetFlag(subKey.GetValue("Calls"));
                InputParameters = GetFlag(subKey.GetValue("InParams"));
                Results = GetFlag(subKey.GetValue("Results"));
                Steps = GetFlag(subKey.GetValue("Steps"));
                Validation = GetFlag(subKey.GetValue("Validation"));

                // A missing value converts to 0 and becomes 1; a value of 25 is clamped to 10.
                LogSize = Convert.ToInt64(subKey.GetValue("LogSize"));       // MB
                if (LogSize <= 0)
                    LogSize = 1;
                if (LogSize > 10)
                    LogSize = 10;


            }
            catch (System.Exception)
            {
                // No exceptions should be raised as result of initialize.
                // It is just possible that there are no registries present
                // All flags simply stay FALSE, but construct will not fail
            }

        }

        // Used to convert registry flag into boolean
        // The flag ON means TRUE. No exceptions are thrown.
        private bool GetFlag(object keyval)
        {
            bool out_flag = false;

            try
            {
                // Only the exact, case-sensitive string "ON" counts; DWORD registry values and
                // "on" give false.
                if (keyval != null && keyval is string && ((string)keyval == "ON"))
                {
                    out_flag = true;
                }
            }
            catch (System.Exception)
            {
                // No exceptions should be raised as result of GetFlag
            }


            return out_flag;
        }

        // Write a message to a log file
        public void OutputMessage(string msg)
        {
            try
            {
                // Get the thread ID first
                string final_message = "(";
                int thread_id = System.Threading.Thread.CurrentThread.ManagedThreadId;
                final_message += thread_id.ToString();
                final_message += ") ";

                // Append date and time
                DateTime curTime = DateTime.Now;
                // With the thread id in front, a line looks like "(12) MM/dd/yyyy HH:mm:ss.fff
                // text".
                final_message += curTime.ToString("MM/dd/yyyy HH:mm:ss.fff");

                // Append empty space as a separator
                final_message += " ";


                final_message += msg;

                // Without a file name the message is buffered in memory, and that list is never
                // trimmed.
                if (string.IsNullOrEmpty(m_fileName))
                {
                    // Skip writing to file and Add to internal list instead
                    m_loggingMessages.Add(final_message);
                    return;
                }
                else
                {

                    // Make output thread safe
                    lock (m_fileName)
                    {
                        var principalName = System.Threading.Thread.CurrentPrincipal.Identity.Name.ToString();
                        var windowsName = System.Security.Principal.WindowsIdentity.GetCurrent().Name.ToString();

                        string currentUserName = System.Environment.UserName;
                        // Get file size if exists

                        string total_path = m_fileName + m_userName + ".log";
                        FileInfo existingFile = new FileInfo(total_path);
                        Int64 curSize = 0;
                        if (existingFile.Exists)
                            curSize = existingFile.Length;

                        bool append = true;
                        
                        // For example, with LogSize 1 the limit is 1,024,000 bytes; once the file
                        // is larger, the next write replaces it instead of appending.
                        if (curSize > LogSize * 1024 * 1000)
                        {
                            append = false;
                        }

                        // Writes UTF-16 text, and the file is opened and closed on each message.
                        TextWriter tw = new StreamWriter(total_path, append, Encoding.Unicode);
                        // An empty message writes a blank separator line with no prefix, which
                        // OutputMethodStart uses before its start line.
                        if (msg.Length > 0)
                            tw.WriteLine(final_message);
                        else
                            tw.WriteLine(msg);
                        tw.Close();

                    } // lock (m_fileName) 
                }

            }
            catch (System.Exception)
            {
                // No exceptions should be raised as result of output facilities
            }
        }

        // Error output
        public void OutputError(string errorMessage)
        {
            OutputMessage(errorMessage);
        }

        // Error output including exception into error message
        public void OutputError(System.Exception ex, string methodName)
        {
            // Adds the full exception text, including its stack, and only the message of the inner
            // exception.
            string msg = "Exception caught in: ";
            msg += methodName;
            msg += " ( ";
            msg += ex.ToString();
            msg += " )";
            if (ex.InnerException != null)
            {
                msg += " InnerException ( ";
                msg += ex.InnerException.Message.ToString();
                msg += " )";
            }
            OutputMessage(msg);
        }

        // Used to log method start
        public DateTime OutputMethodStart(string methodName)
        {
            // Returns the local time even when logging is off, so callers can always pass it to
            // OutputMethodEnd.
            if (Methods)
            {
                OutputMessage("");
                string startMsg = methodName;
                startMsg += ": Method - Start";
                OutputMessage(startMsg);
            }
            return DateTime.Now;
        }

        // Used to log method end
        public void OutputMethodEnd(DateTime startTime, string methodName)
        {
            if (Methods)
            {
                string endMsg = methodName;
                endMsg += ": Method - End( ";
                // The startTime must come from OutputMethodStart, because both use local time,
                // while the call and step pairs use UTC.
                TimeSpan ts = DateTime.Now - startTime;
                endMsg += ts.ToString();
                endMsg += " )";
                OutputMessage(endMsg);
            }
        }

        public void OutputCall(string callMessage)
        {
            if (Calls)
            {
                OutputMessage(callMessage);
            }
        }

        public DateTime OutputCallStart(string callMessage)
        {
            if (Calls)
            {
                string startMsg = callMessage + ": Call - Start";
                OutputMessage(startMsg);
                // Returns UTC whether or not Calls is set; pass it only to OutputCallEnd.
                return DateTime.UtcNow;
            }
            return DateTime.UtcNow;
        }

        public void OutputCallEnd(DateTime startTime, string callMessage)
        {
            if (Calls)
            {
                string endMsg = callMessage + ": Call - End( ";
                TimeSpan ts = DateTime.UtcNow - startTime;
                endMsg += ts.ToString();
                endMsg += " )";
                OutputMessage(endMsg);
            }
        }

        public void OutputInputParameters(string callMessage)
        {
            if (InputParameters)
            {
                OutputMessage(callMessage);
            }
        }

        public void OutputResults(string callMessage)
        {
            if (Results)
            {
                OutputMessage(callMessage);
            }
        }

        public void OutputSteps(string callMessage)
        {
            if (Steps)
            {
                OutputMessage(callMessage);
            }
        }

        public DateTime OutputStepStart(string stepMessage)
        {
            if (Steps)
            {
                string startMsg = stepMessage + ": Step - Start";
                OutputMessage(startMsg);
                // Returns UTC whether or not Steps is set; pair it with OutputStepEnd.
                return DateTime.UtcNow;
            }
            return DateTime.UtcNow;
        }

        public void OutputStepEnd(DateTime startTime, string stepMessage)
        {
            if (Steps)
            {
                string endMsg = stepMessage + ": Step - End( ";
                TimeSpan ts = DateTime.UtcNow - startTime;
                endMsg += ts.ToString();
                endMsg += " )";
                OutputMessage(endMsg);
            }
        }

        public void OutputValidation(string callMessage)
        {
            if (Validation)
            {
                OutputMessage(callMessage);
            }
        }


        /// <summary>
        /// Returns the live buffer, not a copy, so messages added later show up through it.
        /// </summary>
        public IList<string> Messages { get { return m_loggingMessages; } }


        // ----------------------- Start of private members ------------------------
        string m_fileName;
        string m_userName;
        /// <summary>
        /// Receives the messages written while no log file name is set.
        /// </summary>
        List<string> m_loggingMessages = new List<string>();

    }// class Logging
};
