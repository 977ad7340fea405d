/*
 * Static helpers that expand %NAME% tokens in paths, replace localhost in addresses with the
 * machine name, and build the framework's default install directory, data directory and queue
 * index file paths.
 */
using System;

namespace Belnelia.Enterprise.Integration.Framework.Utilities
{
	public class StringUtilities
	{
		public static string ParseEnvironmentVariables(string data)
		{			 
			// Each pass replaces every copy of the first %...% pair: %ALLUSER_APPDATA% becomes the
			// common application data folder, and any other name becomes its environment
			// variable's value. An undefined variable is removed, since Replace with a null value
			// deletes the match, and a lone % ends the loop.
			while (data.Contains("%"))
			{
				int firstPercentage = data.IndexOf("%");
				if (firstPercentage == -1)
					break;

				int secondPercentage = data.IndexOf("%", firstPercentage + 1);
				if (secondPercentage == -1)
					break;

				string variable = data.Substring(firstPercentage, secondPercentage - firstPercentage + 1);
				string value;

				if (variable == "%ALLUSER_APPDATA%")
				{
					value = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
				}
				else
				{
					value = Environment.GetEnvironmentVariable(variable.Substring(1, variable.Length - 2));
				}
				data = data.Replace(variable, value);
			}
			return data;
		}

		public static string ParseLocalHostInAddress(string address)
		{
			int localHostInAddress = address.IndexOf("localhost", StringComparison.CurrentCultureIgnoreCase);
			if (localHostInAddress != -1)
			{
				address = address.Replace(address.Substring(localHostInAddress,9), Environment.MachineName);
			}

			return address;
		}

		public static string GetDefaultFrameworkAppDataDirectory()
		{
			return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Belnelia\Enterprise\Integration\Framework\";
		}
		
		public static string GetDefaultFrameworkDirectory()
		{
			//If they've set ASPENROOT to override the install location, use it.
			string aspenRoot = Environment.GetEnvironmentVariable("ASPENROOT");
			if (aspenRoot != null && aspenRoot != "")
			{
				return aspenRoot + @"\Enterprise\Integration\Framework\";
			}
			else
			{
				return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\Belnelia\Enterprise\Integration\Framework\";
			}
		}
		
		public static string GetDXQueueIndexFile()
		{
			// Both queue index files live in the Configuration folder under the common application
			// data directory.
			return GetDefaultFrameworkAppDataDirectory() + @"Configuration\DocExQueue.xml";
		}

		public static string GetAppAccessQueueIndexFile()
		{
			return GetDefaultFrameworkAppDataDirectory() + @"Configuration\AppAccQueue.xml";
		}

	}
}
