/*
 * Pairs a failed dynamic value write with its error text for a serializable response.
 */
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.BELRELIO.Services
{
	[CLSCompliant(false)]
	public class DynamicValueWriteError: IDynamicValueWriteError
	{
		public DynamicValueWrite dynamicValueWrite;
		public string errorText = string.Empty;
		
		public DynamicValueWriteError()
		{
		}

		public DynamicValueWriteError(IDynamicValueWrite dynamicValueWrite, string errorText)
		{
			// The write is copied into a concrete DynamicValueWrite so that the public field holds
			// a serializable type rather than an arbitrary interface implementation; a null write
			// throws.
			this.dynamicValueWrite	= new DynamicValueWrite(dynamicValueWrite);
			this.errorText			= errorText;
		}

		[System.Xml.Serialization.XmlIgnoreAttribute]
		[System.Xml.Serialization.SoapIgnore]	
		public IDynamicValueWrite DynamicValueWrite { get { return dynamicValueWrite;}}
		
		[System.Xml.Serialization.XmlIgnoreAttribute]
		[System.Xml.Serialization.SoapIgnore]	
		public string ErrorText { get { return errorText;}}
	}
}
