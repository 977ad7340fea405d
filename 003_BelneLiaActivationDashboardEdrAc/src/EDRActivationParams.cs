using System;
using System.IO;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using Microsoft.Win32;

namespace BelneLia.ActivationDashboard.EdrActivation
{
    /// <summary>
    /// Reads the installed JALDEVIK version and install folder from HKLM, trying the native key first
    /// and the Wow6432Node copy second. Paths are rebuilt whenever the version changes.
    /// </summary>
    public class EDRActivationParams : IEDRActivationParams
    {
        private string JaldevikVersion = string.Empty;
        private readonly RegistryKey HKLM = Registry.LocalMachine;
        private string requiredVersion = "35.0";
        private string TopKeyName;
        private string TopKeyName64;
        private bool? _IsExchangerComponentInstalled = null;
        internal static EDRActivationParams Instance;


        public EDRActivationParams()
        {
            // The 64-bit view is tried first. The Wow6432Node path is only consulted when the
            // native key is absent.
            var JALDEVIKCurVerKey = HKLM.OpenSubKey(@"Software\BelneLia\JALDEVIK\CurVer");
            if (JALDEVIKCurVerKey == null)
            {
                JALDEVIKCurVerKey = HKLM.OpenSubKey(@"Software\Wow6432Node\BelneLia\JALDEVIK\CurVer");
            }
            if (JALDEVIKCurVerKey != null)
            {
                JaldevikVersion = JALDEVIKCurVerKey.GetValue("") as string;
                // An empty or missing default value keeps "35.0" as the required version, but
                // JaldevikVersion stays empty, so JaldeVikTop returns "" until SetJaldevikVersion is called.
                if (!String.IsNullOrEmpty(JaldevikVersion))
                    requiredVersion = JaldevikVersion;
                TopKeyName = @"Software\BelneLia\JALDEVIK\" + requiredVersion + @"\BJACWIN";
                TopKeyName64 = @"Software\Wow6432Node\BelneLia\JALDEVIK\" + requiredVersion + @"\BJACWIN";
                JALDEVIKCurVerKey.Close();
            }
        }

        /// <summary>
        /// Ignored for null, empty or unchanged versions. Otherwise both key paths are rebuilt and
        /// the installed flag is re-evaluated immediately rather than lazily.
        /// </summary>
        public void SetJaldevikVersion(string compatibleVersion)
        {
            if (!String.IsNullOrEmpty(compatibleVersion) && compatibleVersion != requiredVersion)
            {
                this.JaldevikVersion = compatibleVersion;
                TopKeyName = @"Software\BelneLia\JALDEVIK\" + JaldevikVersion + @"\BJACWIN";
                TopKeyName64 = @"Software\Wow6432Node\BelneLia\JALDEVIK\" + JaldevikVersion + @"\BJACWIN";
                requiredVersion = compatibleVersion;
                SetIsExchangerComponentInstalled();
            }
        }

        private string ActivationAssemblyPath()
        {
            // find JALDEVIK top
            string jaldevikActivatedExchangersDLL = JaldeVikTop() + @"\XEQ\BelneLia.ActivatedExchangers.Activator.dll";
            // check if the activator is in jaldevik folder
            if (!File.Exists(jaldevikActivatedExchangersDLL))
            {
                jaldevikActivatedExchangersDLL = devLocation + @"\BelneLia.ActivatedExchangers.Activator.dll";
            }
            return jaldevikActivatedExchangersDLL;
        }

        private const string devLocation = @"D:\EDR\EDSx\Activation\EDRActivationHarness\XEQ";

        public bool IsExchangerComponentInstalled
        {
            get
            {
                // The file check runs once and is cached. Only SetJaldevikVersion refreshes it
                // afterwards.
                if (_IsExchangerComponentInstalled == null)
                    SetIsExchangerComponentInstalled();
                if (_IsExchangerComponentInstalled == true)
                    return true;
                return false;
            }
        }
        private void SetIsExchangerComponentInstalled()
        {
            // JaldeVikTop ends with a backslash when it finds the key, so no separator is added here.
            // When it returns "", these become relative paths.
            var edrExePath = JaldeVikTop() + @"xeq\AspenEDR.exe";
            var jaldevikDatabasePath = JaldeVikTop() + @"dat\mdf\main_2014.mdf";
            if (File.Exists(edrExePath) && File.Exists(jaldevikDatabasePath))
            {
                _IsExchangerComponentInstalled = true;
            }
            else
            {
                _IsExchangerComponentInstalled = false;
            }
        }

        public string GetJaldeVikInstalledMessage(string simulatorName, string strEdrNotInstalled, string strVersionIncon)
        {
            string message = string.Empty;
            string eDRNotInstalled = string.Format(strEdrNotInstalled, "V12.0");
            // A matching installed version with a present version key yields no message, and a
            // present version key with a differing installed version yields the inconsistency message.
            if (!String.IsNullOrEmpty(JaldevikVersion))
            {
                var JALDEVIKVerKey = HKLM.OpenSubKey(@"Software\BelneLia\JALDEVIK\" + requiredVersion);
                if (JALDEVIKVerKey == null)
                {
                    JALDEVIKVerKey = HKLM.OpenSubKey(@"Software\Wow6432Node\BelneLia\JALDEVIK\" + requiredVersion);
                }
                if (JaldevikVersion.Equals(requiredVersion) && JALDEVIKVerKey != null)
                {
                    message = string.Empty;
                }
                else if (JALDEVIKVerKey != null)
                {
                    message = string.Format(strVersionIncon, simulatorName, requiredVersion);
                }
                else
                    message = eDRNotInstalled;
            }
            else
            {
                message = eDRNotInstalled;
            }
            return message;
        }

        public string JaldeVikTop()
        {
            string retval = "";

            // A top folder is only resolved when the installed version matches the required one.
            // Any mismatch gives "".
            if (!String.IsNullOrEmpty(JaldevikVersion) && JaldevikVersion.Equals(requiredVersion))
            {
                RegistryKey JALDEVIK = null;
                if (!String.IsNullOrEmpty(TopKeyName)) JALDEVIK = (RegistryKey)HKLM.OpenSubKey(TopKeyName);
                if (JALDEVIK == null && !String.IsNullOrEmpty(TopKeyName64)) JALDEVIK = (RegistryKey)HKLM.OpenSubKey(TopKeyName64);
                if (JALDEVIK != null)
                {
                    retval = JALDEVIK.GetValue("JALDEVIK_TOP") as string;
                    // Guarantees a trailing separator, for example "C:\EDR" becomes "C:\EDR\",
                    // which callers rely on when appending "xeq\..." or "dat\mdf\".
                    if (!retval.EndsWith(@"\")) retval += @"\";

                    JALDEVIK.Close();
                }
            }
            return retval;
        }

        public string DatabasePath()
        {
            return JaldeVikTop() + @"dat\mdf\";
        }
    }
}
