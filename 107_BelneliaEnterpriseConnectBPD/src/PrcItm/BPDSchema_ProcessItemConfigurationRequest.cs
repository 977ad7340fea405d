/*
 * Describes a process item configuration request for XmlSerializer in the PrcItm namespace. The
 * properties class names a data source from the Common namespace, a separator string for item IDs,
 * whether to include properties, and a children option string. The details class wraps the set of
 * requested items.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
	using System.Xml.Serialization;

	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
	public class ProcessItemConfigurationRequestProperties
	{
		
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		private Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource mProcessItemDataSource;
		
		private string mItemIDSeparator;
		
		private bool mIncludeProperties;
		
		private string mChildrenOptions;
		
		/// <summary>
		/// The data source element is written in the Common namespace, not PrcItm.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource ProcessItemDataSource
		{
			get
			{
				return this.mProcessItemDataSource;
			}
			set
			{
				this.mProcessItemDataSource = value;
			}
		}
		
		/// <summary>
		/// ItemIDSeparator and ChildrenOptions are free strings. No code here checks their values,
		/// and a null one leaves its element out.
		/// </summary>
		public string ItemIDSeparator
		{
			get
			{
				return this.mItemIDSeparator;
			}
			set
			{
				this.mItemIDSeparator = value;
			}
		}
		
		/// <summary>
		/// A bool with no Specified flag, so IncludeProperties is always written, as false when
		/// never set.
		/// </summary>
		public bool IncludeProperties
		{
			get
			{
				return this.mIncludeProperties;
			}
			set
			{
				this.mIncludeProperties = value;
			}
		}
		
		public string ChildrenOptions
		{
			get
			{
				return this.mChildrenOptions;
			}
			set
			{
				this.mChildrenOptions = value;
			}
		}
	}
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
	public class ProcessItemConfigurationRequestDetails
	{
		
		private RequestedProcessItems mRequestedProcessItems;
		
		/// <summary>
		/// A null RequestedProcessItems writes no element, so the details element can be empty.
		/// </summary>
		public RequestedProcessItems RequestedProcessItems
		{
			get
			{
				return this.mRequestedProcessItems;
			}
			set
			{
				this.mRequestedProcessItems = value;
			}
		}
	}
}
