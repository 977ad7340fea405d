namespace BelneLia.LanroVex.UnmanagedWrapper
{
    /// <summary>
    /// The product's localised name (message box captions), its code (file dialogs, chemistry paths) and edition.
    /// </summary>
    public partial class MMVersionHelper
    {
        public unsafe static string MVGetI18nProductNameM()
        {
            sbyte* name = Module1.MVGetI18nProductName();
            return name == null ? "" : new string(name);
        }

        public static int MVGetProductCodeM()
        {
            return Module1.MVGetProductCode();
        }

        public static bool MVIsCalvoVan()
        {
            return Module1.MVIsCalvoVan() != 0;
        }

        /// <summary>
        /// The product name followed by the suite version, as "LanroVex V12.2".
        /// </summary>
        public static string MVGetProductNameWithExternalVersionM()
        {
            return MVGetI18nProductNameM() + " " + MVGetAESSuiteVersionM();
        }
    }
}
