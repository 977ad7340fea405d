namespace BelneLia.LanroVex.UnmanagedWrapper
{
    /// <summary>
    /// The engine's version strings: the internal build number and the suite version (as "V12.2").
    /// A null native string comes back as "".
    /// </summary>
    public partial class MMVersionHelper
    {
        public unsafe static string MVGetVersionStringM()
        {
            sbyte* version = Module1.MVGetVersionString();
            return version == null ? "" : new string(version);
        }

        public unsafe static string MVGetAESSuiteVersionM()
        {
            sbyte* version = Module1.MVGetAESSuiteVersion();
            return version == null ? "" : new string(version);
        }
    }
}
