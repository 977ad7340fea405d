using System;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    /// <summary>
    /// The "don't ask again" answers, kept by setting name.
    /// </summary>
    public partial class DontAskAgain
    {
        /// <summary>
        /// The stored answer, 0 while none is stored, or null for a setting without a name.
        /// </summary>
        public static int? GetSettingValue(string setting, int flags)
        {
            return Module1.GetSettingValue(setting);
        }

        public static void SetSettingValue(string setting, int value, int save, int flags, IntPtr hWnd)
        {
            Module1.SetSettingValue(setting, value);
        }
    }
}
