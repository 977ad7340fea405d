/*
 * Holds the body of an external master material configuration message for XmlSerializer: a
 * properties part and a details part, both in the ExtnMatlCnfg namespace. There is no logic here.
 * Each property only stores what the caller or the serializer assigns, and a null part is left out
 * of the written XML.
 */
using System.Xml.Serialization;

namespace Belnelia.EnterpriseConnect.BPD.ExtnMatlCnfg
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ExtnMatlCnfg")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ExtnMatlCnfg", IsNullable=false)]
	public class ExternalMasterMaterialConfigurationBody
	{

		private ExternalMasterMaterialConfigurationProperties _externalMasterMaterialConfigurationProperties;

		private ExternalMasterMaterialConfigurationDetails _externalMasterMaterialConfigurationDetails;

		public ExternalMasterMaterialConfigurationProperties ExternalMasterMaterialConfigurationProperties
		{
			get
			{
				return this._externalMasterMaterialConfigurationProperties;
			}
			set
			{
				this._externalMasterMaterialConfigurationProperties = value;
			}
		}

		public ExternalMasterMaterialConfigurationDetails ExternalMasterMaterialConfigurationDetails
		{
			get
			{
				return this._externalMasterMaterialConfigurationDetails;
			}
			set
			{
				this._externalMasterMaterialConfigurationDetails = value;
			}
		}
	}
}
