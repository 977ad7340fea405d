/*
 * Holds whether a license is held and a message about it, as two settable, unchecked properties.
 */
namespace BelneLia.PME.ExcelAddin.Common.Model
{
    public class LicenseInfoModel
    {
        #region Class Variables
        private string m_sLicenseMessage = string.Empty;
        #endregion
        #region Public Properties
        public bool IsLicensed{ get; set; }
        public string LicenseMessage { get; set; }
        #endregion
    }
}
