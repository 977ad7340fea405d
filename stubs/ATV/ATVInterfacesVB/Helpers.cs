// Stand-in for the helper classes and constants of the EDR engine's type library ATVInterfacesVB: number conversion
// independent of the regional settings, registry access, and the category codes of variables.
using System;
using System.Globalization;
using Microsoft.Win32;

namespace ATVInterfacesVB
{
    /// <summary>Reads numbers written with either decimal separator.</summary>
    public static class CIntlSafeConversion
    {
        /// <summary>The decimal separator of the current culture.</summary>
        public static string gsDecimalPoint
        {
            get { return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator; }
        }

        public static double CIntlSafeDbl(object value)
        {
            double result = 0;
            TryParseIntSafeDouble(Convert.ToString(value, CultureInfo.InvariantCulture), ref result);
            return result;
        }

        public static bool TryParseIntSafeDouble(string value, ref double result)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return false;
            }

            string text = value.Trim().Replace(",", gsDecimalPoint).Replace(".", gsDecimalPoint);
            return double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out result);
        }
    }

    /// <summary>Reads and writes the settings the engine keeps in the registry.</summary>
    public class CRegAid
    {
        private const string SettingsKey = "Software\\BelneLia\\JALDEVIK\\Common\\Settings";

        public object GetRegistryValue(RegistryHive hive, string key, string name)
        {
            using (RegistryKey root = RegistryKey.OpenBaseKey(hive, RegistryView.Default))
            using (RegistryKey sub = root.OpenSubKey(key))
            {
                return sub == null ? null : sub.GetValue(name);
            }
        }

        public void SetRegistryValue(RegistryHive hive, string key, string name, object value, RegistryValueKind kind)
        {
            using (RegistryKey root = RegistryKey.OpenBaseKey(hive, RegistryView.Default))
            using (RegistryKey sub = root.CreateSubKey(key))
            {
                sub.SetValue(name, value, kind);
            }
        }

        public string GetJaldevikString(string section, string name)
        {
            return GetRegistryValue(RegistryHive.CurrentUser, SettingsKey + "\\" + section, name) as string;
        }

        public void SetJaldevikString(string section, string name, string value)
        {
            using (RegistryKey sub = Registry.CurrentUser.CreateSubKey(SettingsKey + "\\" + section))
            {
                sub.SetValue(name, value ?? string.Empty);
            }
        }
    }

    /// <summary>The category codes of variables (the Category of a scalar or array).</summary>
    public static class EnumVarCategory
    {
        public const short c_Real = 0;
        public const short c_double = 2;
    }

    public static class BasicVariable
    {
        public enum CategoryTypes
        {
            CATEGORY_PQ = 0,
            CATEGORY_LIST = 1,
            CATEGORY_NUMERIC = 2,
            CATEGORY_STRING = 3,
            CATEGORY_VOCAB = 4,
            CATEGORY_BOOLEAN = 5,
            CATEGORY_MESSAGE = 6,
        }
    }
}
