namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
    /// <summary>
    /// Holds the version string used to build the registry key path for the installation directory.
    /// </summary>
    public class ASplitVersion
    {
        #region "public fields"

        /// <summary>
        /// The product version string
        /// </summary>
        public static readonly string ASPENSPLIT_VERSION_STRING = "38.0";

        #endregion
    }
}
