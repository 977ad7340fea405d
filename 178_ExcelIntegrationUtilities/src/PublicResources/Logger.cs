/*
 * Appends timestamped entries to a text file per day under a logs folder, with writers serialized
 * by one static lock. WriteLog gets its path from GenerateLogFileName, which also creates the
 * folder. It then writes a separator line, the current time and the message. Any exception is
 * traced and swallowed, so logging never throws to the caller.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace ExcelIntegrationUtilities.PublicResources
{
    public static class Logger
    {
        static object m_locker = new object();


        /// <summary>
        /// Uses filePath as the parent folder, or the application base directory when filePath is
        /// null or empty. The name is the local date as yyyyMMdd plus _log.txt, so a new file
        /// starts each day. Creates the folder when it is missing.
        /// </summary>
        public static string GenerateLogFileName(string filePath)
        {
            string dir = string.Empty;

            string logFileName = "log.txt";

            if (!string.IsNullOrEmpty(filePath))
            {
                dir = System.IO.Path.Combine(filePath, "NorthwindEIU_Logs");
            }
            else
            {
                dir = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(), "NorthwindEIU_Logs");
            }

            string timeFormat = "yyyyMMdd";

            string formatedTime = DateTime.Now.ToString(timeFormat);

            DirectoryInfo dirInfo = new DirectoryInfo(dir);

            if (!dirInfo.Exists)
            {
                dirInfo.Create();
            }

            return System.IO.Path.Combine(dir, formatedTime + "_" + logFileName);
        }

        public static void WriteLog(string log, string workFolder)
        {
            // The lock only orders writers within this process.
            lock (m_locker)
            {
                try
                {
                    var fileName = GenerateLogFileName(workFolder);

                    if (string.IsNullOrEmpty(fileName))
                        return;

                    if (!File.Exists(fileName))
                    {
                        // The empty using closes the new stream at once, leaving an empty file for
                        // the append below.
                        using (FileStream fs = File.Create(fileName)) ;
                    }

                    using (FileStream fileStream = File.Open(fileName, FileMode.Append))
                    {
                        var tmpStr = "*****************************************************\r\n";

                        byte[] tmpStrBytes = new UTF8Encoding(true).GetBytes(tmpStr);
                        fileStream.Write(tmpStrBytes, 0, tmpStrBytes.Length);
                        fileStream.Flush();

                        tmpStr = DateTime.Now.ToString() + "\r\n";
                        tmpStrBytes = new UTF8Encoding(true).GetBytes(tmpStr);
                        fileStream.Write(tmpStrBytes, 0, tmpStrBytes.Length);
                        fileStream.Flush();

                        tmpStr = log + "\r\n";
                        tmpStrBytes = new UTF8Encoding(true).GetBytes(tmpStr);
                        fileStream.Write(tmpStrBytes, 0, tmpStrBytes.Length);
                    }
                }
                catch (Exception e)
                {
                    Trace.WriteLine(e.ToString());
                }
            }
        }
    }
}
