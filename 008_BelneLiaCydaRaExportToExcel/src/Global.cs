namespace BelneLia.CydaRa.ExportToExcel
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Resources;
    using System.Text;

    /// <summary>
    /// The export's localized strings, read from the Strings resources of this assembly.
    /// </summary>
    internal static class Strings
    {
        internal static readonly ResourceManager ResourceManager =
            new ResourceManager("BelneLia.CydaRa.ExportToExcel.Strings", typeof(Strings).Assembly);

        internal static string Get(string name)
        {
            try
            {
                return ResourceManager.GetString(name, CultureInfo.CurrentUICulture);
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }

        internal static string Global_Title { get { return Get("Global_Title"); } }
        internal static string XlExport_DefaultTableName { get { return Get("XlExport_DefaultTableName"); } }
        internal static string XlExport_MBoxWarning { get { return Get("XlExport_MBoxWarning"); } }
    }

    /// <summary>
    /// Settings and helpers shared by the export.
    /// </summary>
    internal static class Global
    {
        /// <summary>
        /// The version of the Excel that receives the export, e.g. 16 for 2016; set when Excel starts.
        /// </summary>
        internal static double XLVersion { get; set; }

        internal static string GetString(string name)
        {
            return Strings.Get(name);
        }

        /// <summary>
        /// A worksheet name Excel accepts: the characters : \ / ? * [ ] become '_', the name is cut to
        /// 31 characters, and a name already in existingNames gets " (2)", " (3)"... appended.
        /// </summary>
        internal static string GenerateExcelWorksheetName(string name, IList<string> existingNames, string msgBoxTitle)
        {
            const int maxLength = 31;
            var sb = new StringBuilder(string.IsNullOrWhiteSpace(name) ? "Sheet" : name.Trim());
            foreach (char c in @":\/?*[]")
            {
                sb.Replace(c, '_');
            }
            string baseName = sb.ToString();
            string ret = baseName.Length > maxLength ? baseName.Substring(0, maxLength) : baseName;
            for (int n = 2; Contains(existingNames, ret); n++)
            {
                string suffix = " (" + n.ToString(CultureInfo.InvariantCulture) + ")";
                ret = (baseName.Length + suffix.Length > maxLength ? baseName.Substring(0, maxLength - suffix.Length) : baseName) + suffix;
            }
            return ret;
        }

        private static bool Contains(IList<string> names, string name)
        {
            if (names == null) return false;
            foreach (string n in names)
            {
                if (string.Compare(n, name, StringComparison.OrdinalIgnoreCase) == 0) return true;
            }
            return false;
        }
    }

    internal enum EXMessageBoxButton { OK, OKCancel, YesNo, YesNoCancel }

    internal enum EXMessageBoxImage { None, Information, Warning, Error, Question }

    /// <summary>
    /// The export's message box.
    /// </summary>
    internal static class EXMessageBox
    {
        internal static System.Windows.Forms.DialogResult Show(string text, string caption, object owner, EXMessageBoxButton button, EXMessageBoxImage image)
        {
            var buttons = (System.Windows.Forms.MessageBoxButtons)Enum.Parse(typeof(System.Windows.Forms.MessageBoxButtons), button.ToString());
            var icon = image == EXMessageBoxImage.Error ? System.Windows.Forms.MessageBoxIcon.Error
                : image == EXMessageBoxImage.Warning ? System.Windows.Forms.MessageBoxIcon.Warning
                : image == EXMessageBoxImage.Question ? System.Windows.Forms.MessageBoxIcon.Question
                : image == EXMessageBoxImage.Information ? System.Windows.Forms.MessageBoxIcon.Information
                : System.Windows.Forms.MessageBoxIcon.None;
            return System.Windows.Forms.MessageBox.Show(owner as System.Windows.Forms.IWin32Window, text, caption, buttons, icon);
        }
    }
}
