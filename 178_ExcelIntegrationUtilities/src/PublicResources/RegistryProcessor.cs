using System;
using System.Linq;
using Microsoft.Win32;
using System.Diagnostics;


namespace ExcelIntegrationUtilities.PublicResources
{
    /// <summary>
    /// Stores per-sheet settings under HKCU for the form that matches the sheet type; other sheet
    /// types get no key.
    /// </summary>
    public class RegistryProcessor
    {

        #region Public properties

        #endregion

        #region private properties

        private RegistryKey _key;
        private SheetName _sheetType;

        public RegistryProcessor(ModelType modelType, SheetName sheetType)
        {
            string baseKey;
            if (modelType == ModelType.OrionT)
            {
                baseKey = "Software\\BelneLia\\Orion Scheduling\\";
            }
            else
            {
                baseKey = "Software\\BelneLia\\Aspen MBO\\"; 
            }

            _sheetType = sheetType;
            if (sheetType == SheetName.CrudeInventory ||
                    sheetType == SheetName.ProcessInventory)
                baseKey = baseKey + "Audit Inventories";
            else if (sheetType == SheetName.CrudeEvents ||
                    sheetType == SheetName.ProductEvents)
                {
                    baseKey = baseKey + "Supply-Demand Data";
                }
            else
                return;

            _key = Registry.CurrentUser.OpenSubKey(baseKey, true);
            if (_key == null)
            {
                try
                {
                    // If creation also fails, _key stays null and later updates are skipped.
                    _key = Registry.CurrentUser.CreateSubKey(baseKey, RegistryKeyPermissionCheck.ReadWriteSubTree);
                }
                catch (Exception e)
                {
                    Trace.WriteLine(e.ToString());
                }
              
            }
        }

        /// <summary>
        /// Set the SQL Server Provider 
        /// </summary>
        public static void SetSQLServerProvider()
        {
            // Checks the native client providers from newest to oldest by their COM CLSID, falling
            // back to SQLOLEDB when none is registered.
            string openKeyPath;

            // Default to SQLOLEDB (Microsoft provider)
            string provider = "SQLOLEDB";

            Trace.WriteLine("In SetSQLProvider");

            // See if SQLNCLI11 is installed (Native provider for SQL 2012 and above)
            openKeyPath = "CLSID\\{397C2819-8272-4532-AD3A-FB5E43BEAA39}";
            RegistryKey findNativeClient = Registry.ClassesRoot.OpenSubKey(openKeyPath, false);
            if (findNativeClient != null)
            {
                findNativeClient.Close();

                // Use the SQLNCLI11 Native provider since it is installed on this machine.
                provider = "SQLNCLI11";
            }
            else
            {
                Trace.WriteLine("Tried Opening subkey for SQLNCLI11 and failed");

                // Lookup the key for SQL Native Client 10 (Native provider for SQL 2008).
                try
                {
                    // The doubled backslash differs from the first lookup's path form; the key
                    // path is passed as written.
                    openKeyPath = "CLSID\\\\{8F4A6B68-4F36-4e3c-BE81-BC7CA4E9C45C}";
                    findNativeClient = Registry.ClassesRoot.OpenSubKey(openKeyPath, false);
                }
                catch (Exception e)
                {
                    Trace.WriteLine(e.ToString());
                }

                if (findNativeClient != null)
                {
                    findNativeClient.Close();

                    // Use the SQLNCLI10 Native provider since it is installed on this machine.
                    provider = "SQLNCLI10";
                }
                else
                {
                    Trace.WriteLine("Tried Opening subkey for SQLNCLI10 and failed");

                    // Lookup the key for SQL Native Client 9 (Native provider for SQL 2005).
                    try
                    {
                        openKeyPath = "CLSID\\\\{85ECAFCC-BDD9-4b03-97A8-FA65CBE3859B}";
                        findNativeClient = Registry.ClassesRoot.OpenSubKey(openKeyPath, false);
                    }
                    catch (Exception e)
                    {
                        Trace.WriteLine(e.ToString());
                    }

                    if (findNativeClient != null)
                    {
                        findNativeClient.Close();

                        // Use the SQLNCLI Native provider since it is installed on this machine.
                        provider = "SQLNCLI";
                    }
                    else
                    {
                        Trace.WriteLine("Tried Opening subkey for SQLNCLI and failed");
                    }
                }
            }


            // Overwrites the shared connection string prefix with only the provider part, so
            // callers must append the rest after this runs.
            StaticStrings.databaseConnectString_SQL_Server = "Provider = " + provider ;
            Trace.WriteLine(StaticStrings.databaseConnectString_SQL_Server);
        }

        public void UpdateRegistry()
        {
            //only go update registry entry when the sheet type in Audit Inventory or Supply-Demand Data
            if (_key == null)
                return;
            else
            {
                try
                {
                    // The numeric codes are values read by the target form; keep them in step with
                    // its expectations.
                    if (_sheetType == SheetName.CrudeInventory ||
                        _sheetType == SheetName.ProcessInventory)
                    {
                        //tell the inventory form whether the active sheet has Crude or processed material
                        _key.SetValue("Tank Type", _sheetType == SheetName.CrudeInventory ? 2 : 1);

                        //clear the previous setting
                        _key.SetValue("Prop Type String", "(ALL)");
                        // Resets filters so the form does not reuse a previous sheet's selection.
                        _key.SetValue("Value Range", 0);
                        _key.SetValue("Tank Group", "All Tanks");
                    }
                    else if (_sheetType == SheetName.CrudeEvents ||
                        _sheetType == SheetName.ProductEvents)
                    {
                        //tell the supply demand form whether the active sheet has Crude or Product.
                        _key.SetValue("Event Type", _sheetType == SheetName.CrudeEvents ? 11 : 15);
                    }
                }
                catch (Exception e)
                {
                    Trace.WriteLine(e.ToString());
                }
            }
        }

        #endregion

    }
}
