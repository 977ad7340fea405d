/*
 * Describes one process item for XmlSerializer in the PrcItm namespace. It carries an ItemID
 * string, a data quality record and a timestamped value list, both typed and written in the Common
 * namespace, and a wrapped list of item properties. It holds no logic: each property only stores
 * its backing field, and a null member is omitted when written.
 */
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common; 

namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
	public class ProcessItem 
	{
		
		private string _itemID;
		
		private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;
		
		private Belnelia.EnterpriseConnect.BPD.Common.TimeStampValueList _timeStampValueList;
		
		private ProcessItemPropertyCollection _processItemProperties;
		
		public string ItemID 
		{
			get 
			{
				return this._itemID;
			}
			set 
			{
				this._itemID = value;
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
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.TimeStampValueList TimeStampValueList 
		{
			get 
			{
				return this._timeStampValueList;
			}
			set 
			{
				this._timeStampValueList = value;
			}
		}
		
		/// <summary>
		/// XmlArrayItem makes this a ProcessItemProperties wrapper element with one child per
		/// entry; IsNullable=false means null entries are not written as xsi:nil elements.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public ProcessItemPropertyCollection ProcessItemProperties 
		{
			get 
			{
				return this._processItemProperties;
			}
			set 
			{
				this._processItemProperties = value;
			}
		}
	}
}
