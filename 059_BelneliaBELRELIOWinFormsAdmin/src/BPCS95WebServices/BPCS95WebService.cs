namespace Belnelia.BELRELIO.WinFormsAdmin.BPCS95WebServices
{
    /// <summary>
    /// The wizard's web reference to the mMDM web service (BPCS95WebService). It is the same
    /// service, binding and default URL as the repository's client proxy, so it takes all its
    /// calls from there.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BPCS95WebService : Belnelia.Enterprise.Repository.BPCS95WebServices.BPCS95WebService
    {
        /// <summary>
        /// The wizard names the source and format with the Belnelia.Enterprise enums; the service
        /// takes its own enums of the same member names.
        /// </summary>
        public string GetWorkspaceSpecificationAsXml(string uriString, Belnelia.Enterprise.ConfigurationSourceTypeEnum configurationSourceType, Belnelia.Enterprise.DataFormatEnum dataFormatEnum)
        {
            return GetWorkspaceSpecificationAsXml(uriString,
                (Belnelia.Enterprise.Repository.BPCS95WebServices.ConfigurationSourceTypeEnum)System.Enum.Parse(typeof(Belnelia.Enterprise.Repository.BPCS95WebServices.ConfigurationSourceTypeEnum), configurationSourceType.ToString()),
                (Belnelia.Enterprise.Repository.BPCS95WebServices.DataFormatEnum)System.Enum.Parse(typeof(Belnelia.Enterprise.Repository.BPCS95WebServices.DataFormatEnum), dataFormatEnum.ToString()));
        }
    }
}
