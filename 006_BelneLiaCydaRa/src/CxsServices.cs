using System;
using System.Collections.Generic;
using System.Text;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.RemotingServices;

namespace BelneLia.CydaRa
{
    /// <summary>
    /// Provides methods that assist in interacting with applications that support the CXS protocol.
    /// </summary>
    public static class CxsServices
    {
        /// <summary>
        /// Verify if remoting requirements can be satisfied.
        /// </summary>
        /// <param name="requirements">The remoting settings.</param>
        /// <returns>Returns true if the remoting requirements can be satisfied</returns>
        public static Boolean VerifyRemotingRequirements(CxsRemotingRequirements requirements)
        {
            // In-process needs no connection, so the remote check is skipped entirely.
            if (requirements.RemotingOption == CxsRemotingOption.InProcess)
            {
                return true;
            }

            Boolean res = false;

            // Any other option defers to the remoting service, which decides whether the host can
            // be reached.
            res = CxsRemotingService.VerityRemotingRequirements(requirements);

            return res;
        }

        /// <summary>
        /// Gets the <see cref="CxsCaseInfo"/> from the clipboard.
        /// </summary>
        /// <returns>An object that contains the the case data, or null if no case
        /// is in the clipboard.</returns>
        public static CxsCaseInfo GetCaseInfoFromClipboard()
        {
            // Returns null when the clipboard holds no case.
            return CxsZaldetiaClipboardFileInfo.ReadFromClipboard();
        }

        /// <summary>
        /// Determines whether the clipboard contains data in a format that is used to share cases
        /// </summary>
        /// <returns></returns>
        public static Boolean CxsClipboardDataExists()
        {
            return CxsZaldetiaClipboardFileInfo.CxsClipboardDataExists();
        }

        /// <summary>
        /// Retrieves information about registered applications
        /// </summary>
        /// <param name="options"></param>
        /// <returns>An array of <see cref="CxsAppInfo"/> objects, describing the available applications.</returns>
        public static CxsAppInfo[] GetAppInfo(CxsAppInfoOptions options)
        {
            return GetAppInfo(options, null);
        }

        /// <summary>
        /// Retrieves information about registered applications
        /// </summary>
        /// <param name="options"></param>
        /// <param name="adapterSettings"></param>
        /// <returns>An array of <see cref="CxsAppInfo"/> objects, describing the available applications.</returns>
        public static CxsAppInfo[] GetAppInfo(
            CxsAppInfoOptions options,
            Dictionary<String, Object> adapterSettings)
        {
            CxsAppInfo[] allAppInfo = null;
            // Replaced with an empty dictionary so the adapter and remote calls never receive null
            // settings.
            if (adapterSettings == null)
            {
                adapterSettings = new Dictionary<String, Object>();
            }

            // Options.Remoting is created by the CxsAppInfoOptions constructor and has no setter,
            // so it is never null here.
            if (options.Remoting.RemotingOption == CxsRemotingOption.InProcess)
            {
                allAppInfo = CxsAdapterServices.GetAppInfo(options, adapterSettings);
            }
            else
            {
                // A new remoting connection is requested for each call; nothing is cached in this
                // class.
                allAppInfo = CxsRemotingService.ConnectToCxsRemotingService(options.Remoting).GetAppInfo(options, adapterSettings);
            }

            return allAppInfo;
        }

        /// <summary>
        /// Creates for <see cref="System.Windows.Forms.FileDialog"/> FileFilter based on
        /// <see cref="CxsAppInfo"/> information.
        /// </summary>
        /// <param name="allAppInfo"></param>
        /// <returns>A string that can be used as a file dialog filter.</returns>
        public static String CreateFileFilterFromAppInfo(CxsAppInfo[] allAppInfo)
        {
            // Null or empty input yields an empty filter rather than a lone "All supported files"
            // entry.
            if (allAppInfo == null || allAppInfo.Length == 0)
            {
                return String.Empty;
            }

            StringBuilder fileFilter = new StringBuilder();

            // First the empty filter is created, this is a combination of all filters.

            // The format of the overall filter is as follows:
            // Description|File extension

            // Create the description
            fileFilter.Append("All supported files (");
            // The flag is false until the first extension is written, so separators go only
            // between items; it is reset before the second pass.
            Boolean firstFileExt = false;
            // Extensions from every application are merged with no de-duplication, so a shared
            // extension appears twice.
            foreach (CxsAppInfo appInfo in allAppInfo)
            {
                for (int n = 0; n < appInfo.FileExtensionsCount; n++)
                {
                    if (firstFileExt)
                    {
                        fileFilter.Append(',');
                    }
                    else
                    {
                        firstFileExt = true;
                    }

                    fileFilter.Append('*');
                    // Each extension is appended after '*' as given, so it must carry its own
                    // leading dot, e.g. ".abc" becomes "*.abc".
                    fileFilter.Append(appInfo.FileExtensions(n));
                }
            }

            // Ends the description; the pattern follows, separated by ';' as FileDialog requires,
            // while the description uses ','.
            fileFilter.Append(")|");
            firstFileExt = false;

            // Create the extentions
            foreach (CxsAppInfo appInfo in allAppInfo)
            {
                for (int n = 0; n < appInfo.FileExtensionsCount; n++)
                {
                    if (firstFileExt)
                    {
                        fileFilter.Append(';');
                    }
                    else
                    {
                        firstFileExt = true;
                    }

                    fileFilter.Append('*');
                    fileFilter.Append(appInfo.FileExtensions(n));
                }
            }

            // Now we need to create the individual application filters.
            foreach (CxsAppInfo appInfo in allAppInfo)
            {
                // Each application adds "|Name Files (*.a,*.b)|*.a;*.b". Example with one app "X"
                // and ".a": "All supported files (*.a)|*.a|X Files (*.a)|*.a".
                fileFilter.Append("|");
                fileFilter.Append(appInfo.AppName);
                fileFilter.Append(" Files (");

                // An application with no extensions still adds an entry whose pattern is empty.
                for (int n = 0; n < appInfo.FileExtensionsCount; n++)
                {
                    if (n > 0)
                    {
                        fileFilter.Append(',');
                    }

                    fileFilter.Append('*');
                    fileFilter.Append(appInfo.FileExtensions(n));
                }

                fileFilter.Append(")|");

                for (int n = 0; n < appInfo.FileExtensionsCount; n++)
                {
                    if (n > 0)
                    {
                        fileFilter.Append(';');
                    }

                    fileFilter.Append('*');
                    fileFilter.Append(appInfo.FileExtensions(n));
                }
            }

            return fileFilter.ToString();
        }
    }
}
