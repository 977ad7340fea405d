/*
 * Declares the XML-serializable request and response envelopes for CBPDT messages, each pairing
 * the shared BPD header with a body. The request body holds a properties part and a details part,
 * both classes with no members, so they serialize as empty elements. The classes carry no logic;
 * XmlSerializer maps them, putting the header in the Header namespace and everything else in this
 * file's own namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.SchemaID
{
   
    /// <summary>
    /// Response envelope: the header plus a CBPDTResponseBody; either member left null is omitted
    /// on write.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID", IsNullable=false)]
	public class CBPDTResponse
    {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private CBPDTResponseBody _cBPDTResponseBody;

        /// <summary>
        /// Only the header is qualified with the Header namespace; the body element takes the class
        /// namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader
        {
            get
            {
                return this._bPDHeader;
            }
            set
            {
                this._bPDHeader = value;
            }
        }
        
        public CBPDTResponseBody CBPDTResponseBody
        {
            get
            {
                return this._cBPDTResponseBody;
            }
            set
            {
                this._cBPDTResponseBody = value;
            }
        }
    }
    
    /// <summary>
    /// The DTO class for BPD-CBPDTRequest
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID", IsNullable=false)]
	public class CBPDTRequest
    {
        
        /// <summary>
        /// Request envelope with the same shape as the response.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private CBPDTRequestBody _cBPDTRequestBody;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader
        {
            get
            {
                return this._bPDHeader;
            }
            set
            {
                this._bPDHeader = value;
            }
        }
        
        /// <summary>
        /// A null body omits the element, leaving an envelope that holds only the header.
        /// </summary>
        public CBPDTRequestBody CBPDTRequestBody
        {
            get
            {
                return this._cBPDTRequestBody;
            }
            set
            {
                this._cBPDTRequestBody = value;
            }
        }
    }
    
    /// <summary>
    /// This class has no members, so any child elements in the input are ignored on read, since
    /// there is no Any array to catch them, and a non-null instance writes an empty element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID", IsNullable=false)]
    public class CBPDTRequestDetails
    {
    }
    
    /// <summary>
    /// The DTO class for BPD-CBPDTRequestProperties
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID", IsNullable=false)]
    public class CBPDTRequestProperties
    {
    }

    /// <summary>
    /// The DTO class for BPD-CBPDTRequestBody
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID", IsNullable=false)]
	public class CBPDTRequestBody
    {
        
        /// <summary>
        /// Both parts are optional references: set them to new instances to emit empty elements, or
        /// leave them null to omit them.
        /// </summary>
        private CBPDTRequestProperties _cBPDTRequestProperties;
        
        private CBPDTRequestDetails _cBPDTRequestDetails;

        public CBPDTRequestProperties CBPDTRequestProperties
        {
            get
            {
                return this._cBPDTRequestProperties;
            }
            set
            {
                this._cBPDTRequestProperties = value;
            }
        }

        public CBPDTRequestDetails CBPDTRequestDetails
        {
            get
            {
                return this._cBPDTRequestDetails;
            }
            set
            {
                this._cBPDTRequestDetails = value;
            }
        }
    }
}
