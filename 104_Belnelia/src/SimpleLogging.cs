/*
 * Writes timestamped status messages to a log file, but only when a per-user registry value turns
 * logging on. The constructor reads the HKEY_CURRENT_USER subkey for the logging switch and the
 * file names. When the Version value is "0" or missing, it also reads a size limit and deletes an
 * oversized status log before use. OutputMe builds the line and hands it to OutputToFile, which
 * appends it to LocalDirectory plus StatusLogFilename. File errors during maintenance and writing
 * are swallowed, so they do not reach the caller.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace Belnelia
{
	public class SimpleLogging
	{
		string localDirectory;
		string subkey = @"Software\BelneLia\PimsWin\Adapter";
		public SimpleLogging(string directoryForLogFile)
			:this(directoryForLogFile, @"Software\BelneLia\PimsWin\Adapter")
		{
		}

		public SimpleLogging(string directoryForLogFile, string registrySubKey)
		{
			subkey = registrySubKey;
			// If the subkey is absent, logging stays off and both file-name properties keep their
			// null defaults.
			IsLogging=false;  // assume not logging until the registry tells us differently

			// Set before the registry read because the size check below builds its path from it.
			LocalDirectory=directoryForLogFile; 
			
			RegistryKey regKey = Registry.CurrentUser.OpenSubKey(subkey);
			if (regKey != null)
			{
				string temp = regKey.GetValue("Logging", "NO").ToString(); 
				// Case-insensitive match; any other value, including the "NO" default, leaves
				// logging off.
				if ( temp.ToLower().Equals("on") ||temp.ToLower().Equals("yes") ||temp.ToLower().Equals("true"))
				{
					IsLogging=true;
				}
				else
				{
					IsLogging=false;					
				}
                
                string vstr1 = Convert.ToString(regKey.GetValue("Version", "0"));

				StatusLogFilename  = Convert.ToString(regKey.GetValue("LogFilename", "_StatusFile.log"));
				ValidationErrorsFilename = Convert.ToString(regKey.GetValue("ValidationErrorsFilename", "_ApplicationValidationErrors.txt"));				
                
                // The size check runs only when Version is missing or exactly "0"; for example, a
                // stored limit of 500000 with a 600000-byte log deletes the file, so the next
                // write starts a new one.
                if (vstr1.Equals("0"))
				{
					// A value that is not an integer makes Convert.ToInt32 throw out of the
					// constructor.
					temp = Convert.ToString(regKey.GetValue("LogFileMaxSize", "500000"));																	
					FileMaintenance(LocalDirectory+"\\"+StatusLogFilename, Convert.ToInt32(temp));
				}					
			}	
        }

		public bool IsLogging
		{
			get;
			set;
		}

		public string StatusLogFilename 
		{
			get;
			set;
		}

		public string ValidationErrorsFilename 
		{
			get;
			set;
		}

		public string LocalDirectory
		{
			get
			{
				return localDirectory;
			}
			set
			{
				// Removes one trailing backslash so callers can join with a separator; an empty
				// string makes Substring throw.
				if (value.Substring(value.Length-1,1)==@"\")
				{
					localDirectory = value.Substring(0, value.Length-1);
				}
				else 
				{
					localDirectory = value;
				}
			}
		}

		/// <summary>
		/// Deletes the whole file rather than trimming it, and only when its length is strictly
		/// greater than maxSize.
		/// </summary>
		public void FileMaintenance(string pathFilename, int  maxSize)
		{
			try
			{

				if (File.Exists(pathFilename))
				{
					FileInfo f = new FileInfo(pathFilename);

					if (f.Length > maxSize)
					{
						f.Delete();	
					}
				}
			}
			catch{}//suppress all errors.			
		}

		public void OutputMe(string msg)
		{			
			// Produces the timestamp, a space, the message, then a newline.
			string s = string.Format("{0:G} {2}{1}", DateTime.Now.ToString(), Environment.NewLine, msg);
			OutputToFile(s, localDirectory+@"\"+StatusLogFilename);
		}

		public void DeleteFile(string pathFilename)
		{
			try
			{
				FileInfo f = new FileInfo(pathFilename);
				f.Delete();
			}
			catch(Exception ex)
			{
				string stt = ex.Message;
			}
		}
		public void OutputToFile(string msg, string pathFilename)
		{
			// When logging is off, nothing is opened or written.
			if (IsLogging)
			{
				StreamWriter sw = null;
				try
				{
					FileInfo fi = new FileInfo(pathFilename);
					// AppendText creates the file if it does not exist.
					sw = fi.AppendText();
					sw.Write(msg);
					sw.Flush();
				}
				catch (Exception e)
				{
					string s= e.Message;
				}
				finally
				{
					if (sw!=null)
						sw.Close();
				}
			}
		}
	}
}
