/*
 * Finds directories that may hold workspace configuration files, and reads and writes a per-user
 * save folder. DirectorySearchList builds an ordered list of existing candidate directories.
 * FindConfigurationFile returns the first of them that contains a given file, and
 * WorkspaceCommonDirectory returns the first of them regardless of contents. LastFolderForUser
 * keeps its value as a string in the current user's registry.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Configuration;

using Microsoft.Win32;
using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Workspace
{
    public class ConfigurationBase
    {
        #region Constructors

        public ConfigurationBase()
        {
        }
        #endregion


        #region Methods

        public String FindConfigurationFile(String fileName)
        {
            String filePath;
            // The list is rebuilt on every call from the current settings and disk state.
            string[] locations = this.DirectorySearchList();

            for (int ix = 0; ix < locations.Length; ix++)
            {
                filePath = Path.Combine(locations[ix], fileName);
                // Returns the directory, not the full path, so callers combine it with the file
                // name again.
                if (File.Exists(filePath))
                    return locations[ix];
            }

            // Null when no candidate directory exists or none of them holds the file.
            return null;
        }

        public string[] DirectorySearchList()
        {
            string secondaryPath = null;
            // The order sets priority: the configured location, then ..\Enterprise beside the
            // application base, then the common application data folder for the major version.
            // Only existing directories are kept, so the list can be empty.
            List<string> locations = new List<string>(3);
            
            //Check app.config for value. 
            secondaryPath = ConfigurationManager.AppSettings.Get("WorkspaceConfigurationLocation");
            if (!string.IsNullOrEmpty(secondaryPath))
            {
                if (Directory.Exists(secondaryPath))
                {
                    locations.Add(secondaryPath);
                }
            }

            // directory in the install directory (development)
            secondaryPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"..\Enterprise");
            if (Directory.Exists(secondaryPath))
            {
                locations.Add(secondaryPath);
            }

            // directory for product changes - Value is setup to be changed for each new type of product.
            string tempPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            // Example: a DisplayMajorVersion of 7 gives "...\BelneLia\Enterprise\CDM\7.0".
            secondaryPath = System.IO.Path.Combine(tempPath, String.Format(@"BelneLia\Enterprise\CDM\{0}.0", InstallationLocator.DisplayMajorVersion));
            if (Directory.Exists(secondaryPath))
            {
                locations.Add(secondaryPath);
            }

            return locations.ToArray();
        }

        public String WorkspaceCommonDirectory()
        {
            string[] dirList = DirectorySearchList();
            if (dirList.Length == 0)
            {
                return null;
            }

            // The first existing candidate, even if it holds no configuration file.
            return dirList[0];
        }
        #endregion


        #region Static Methods
        /// <summary>
        /// Get the last folder that the user saved it to.
        /// </summary>
        public static string LastFolderForUser
        {
            get
            {
                // Defaults to BelneLia\mMDM under the user's documents folder, created if missing.
                // If creation throws, the documents folder itself is used.
                string returnValue = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), @"BelneLia\mMDM");
                try
                {
                    if (!Directory.Exists(returnValue))
                    {
                        Directory.CreateDirectory(returnValue);
                    }
                }
                catch
                {
                    returnValue = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                }

                try
                {
                    // CreateSubKey opens or creates the key. A string LastSavedLocation value
                    // overrides the folder above and is returned without checking that it exists.
                    // Registry errors are ignored, and the folder above is kept.
                    RegistryKey regKey = Registry.CurrentUser.CreateSubKey(@"Software\BelneLia\mMDM");
                    object lastSaveLoc = regKey.GetValue("LastSavedLocation");

                    if (lastSaveLoc != null && lastSaveLoc is string)
                    {
                        returnValue = (string)lastSaveLoc;
                    }
                }
                catch{}

                return returnValue;
            }
            set
            {
                try
                {
                    // Errors while writing are ignored, so the caller gets no sign that the value
                    // was not stored.
                    RegistryKey regKey = Registry.CurrentUser.CreateSubKey(@"Software\BelneLia\mMDM", RegistryKeyPermissionCheck.ReadWriteSubTree);

                    regKey.SetValue("LastSavedLocation", value);
                }
                catch
                {
                }
            }
        }
        #endregion

    }
}
