/*
 * Reads and writes string values under HKEY_CURRENT_USER in the 64-bit registry view, and exposes
 * three cost preferences (currency, unit of measure, standard) kept as named values under one
 * shared settings key. The property getters go through ReadValue and the setters through
 * WriteValue. Two folder paths are also derived here: one from the running assembly's location and
 * one from application configuration.
 */
using BelneLia.EDR.Components.Configuration;
using Microsoft.Win32;
using System.IO;
using System.Reflection;

namespace BelneLia.EDR.Modules.NewCost.ViewModels
{
    public class DataAccess
    {
        /// <summary>
        /// Fixed to the 64-bit view so that reads and writes reach the same keys whatever the
        /// process bitness.
        /// </summary>
        private readonly RegistryView rView;
        public DataAccess()
        {
            rView = RegistryView.Registry64;
        }
        /// <summary>
        /// Opens the subkey for writing and returns false when it does not exist; the key is never
        /// created here.
        /// </summary>
        public bool WriteValue(string subKey, string valueName, string value)
        {
            RegistryKey hKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, rView);

            hKey = hKey.OpenSubKey(subKey, true);
            if (hKey != null)
            {
                hKey.SetValue(valueName, value);
                hKey.Close();
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Returns null when the subkey is missing, an empty string when the value is missing, and
        /// otherwise the stored value's ToString, so a DWORD 5 comes back as "5".
        /// </summary>
        public string ReadValue(string subKey, string valueName)
        {
            RegistryKey hKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, rView);

            hKey = hKey.OpenSubKey(subKey);
            if (hKey != null)
            {
                object value = hKey.GetValue(valueName);
                hKey.Close();
                if (value != null)
                {
                    return value.ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                return null;
            }
        }
        public string EDRPdaPath
        {
            get
            {
                // Goes two folders up from the assembly file: for C:\App\Bin\x.dll the first
                // GetParent gives C:\App\Bin, the second gives C:\App, and the result is
                // C:\App\Dat\PDA.
                var edrFolder = Directory.GetParent(Directory.GetParent(Assembly.GetExecutingAssembly().Location).FullName).FullName;
                return Path.Combine(edrFolder, "Dat\\PDA");
            }
        }
        /// <summary>
        /// Get CustomizedDatabse Folder 
        /// </summary>
        public string CustomizedDBFolder
        {
            // Read from configuration on every access rather than from the registry.
            get { return ConfigHelper.GetConfigHeper().SettingsSection.Settings.CustomizedDatabaseFolder; }
        }

        public string NewCostCurrency
        {
            get
            {
                // "0" is returned only when the settings key is missing; if the key exists without
                // this value, ReadValue gives an empty string instead.
                object k = ReadValue(@"Software\BelneLia\JALDEVIK\Common\Settings", "Newcost_Currency");
                if (k == null)
                {
                    return "0";
                }
                else { return k.ToString(); }
            }
            // WriteValue's result is not checked, so nothing is stored when the settings key does
            // not exist.
            set { WriteValue(@"Software\BelneLia\JALDEVIK\Common\Settings", "Newcost_Currency", value); }
        }
        public string NewCostUOM
        {
            get
            {
                // Same missing-key and missing-value rules as NewCostCurrency.
                object k = ReadValue(@"Software\BelneLia\JALDEVIK\Common\Settings", "Newcost_UOM");
                if (k == null)
                {
                    return "0";
                }
                else { return k.ToString(); }
            }
            set { WriteValue(@"Software\BelneLia\JALDEVIK\Common\Settings", "Newcost_UOM", value); }
        }
        public string NewCostStandard
        {
            get
            {
                // Same missing-key and missing-value rules as NewCostCurrency.
                object k = ReadValue(@"Software\BelneLia\JALDEVIK\Common\Settings", "Newcost_Standard");
                if (k == null)
                {
                    return "0";
                }
                else { return k.ToString(); }
            }
            set { WriteValue(@"Software\BelneLia\JALDEVIK\Common\Settings", "Newcost_Standard", value); }
        }
    }
}
