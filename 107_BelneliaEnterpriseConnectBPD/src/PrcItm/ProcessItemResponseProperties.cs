/*
 * Carries the properties sent with a process item response, serialized in the PrcItm namespace: an
 * acquisition time, a data source, an ItemIDSeparator string and a data quality record.
 * DataAcquiredDateTime has no explicit namespace, so it is written in PrcItm although its type
 * lives in Common. ProcessItemDataSource and DataQualityRecord are written in the Common
 * namespace. An Any array keeps unmapped child elements across a read and a write.
 */
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
	public class ProcessItemResponseProperties 
	{
		
		private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _dataAcquiredDateTime;
		
		private Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource _processItemDataSource;
		
		private string _itemIDSeparator;
		
		private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;
		
		private System.Xml.XmlElement[] _any;
		
		public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType DataAcquiredDateTime 
		{
			get 
			{
				return this._dataAcquiredDateTime;
			}
			set 
			{
				this._dataAcquiredDateTime = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource ProcessItemDataSource 
		{
			get 
			{
				return this._processItemDataSource;
			}
			set 
			{
				this._processItemDataSource = value;
			}
		}
		
		public string ItemIDSeparator 
		{
			get 
			{
				return this._itemIDSeparator;
			}
			set 
			{
				this._itemIDSeparator = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord 
		{
			get 
			{
				return this._dataQualityRecord;
			}
			set 
			{
				this._dataQualityRecord = value;
			}
		}

		/// <summary>
		/// Collects child elements that match no other member on read and emits them again on
		/// write; null means there were none.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any 
		{
			get 
			{
				return this._any;
			}
			set 
			{
				this._any = value;
			}
		}
	}
}
