/*
 * Strongly typed lists of process item objects, each built on CollectionBase, with a casting
 * indexer and a typed Add over the untyped InnerList. The Add methods accept only the declared
 * element type, so the indexer casts of values stored through these members succeed. Three of the
 * classes, ProcessItems, ReturnedProcessItems and ProcessItemProperties, also carry XML type and
 * root attributes, so XmlSerializer can write them as namespaced root elements.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrcItm
{
	#region Collections
	///<summary>
	/// A collection of ProcessItemProperty objects.
	///</summary>
	public class ProcessItemPropertyCollection : System.Collections.CollectionBase
    {
		/// <summary>
		/// Reads straight from InnerList and casts. An index outside 0 to Count-1 throws
		/// ArgumentOutOfRangeException from the underlying ArrayList. Going through InnerList
		/// rather than List skips CollectionBase's OnSet and OnValidate hooks.
		/// </summary>
		public ProcessItemProperty this[ int idx ] {
			get { return (ProcessItemProperty) InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
	
		/// <summary>
		/// Appends at the end and returns the new item's zero-based index: 0 for the first item, 2
		/// after two earlier adds. A null value is stored like any other.
		/// </summary>
		public int Add( ProcessItemProperty value )  {
			return( InnerList.Add( value ) );
		}
	}

	///Collection for results of updating processitems
	///<summary>
	/// Collection for results of updating processitems.
	///</summary>
	public class ProcessItemUpdateResultCollection : System.Collections.CollectionBase {
		/// <summary>
		/// Follows the same pattern as ProcessItemPropertyCollection, so the same index range and
		/// hook rules apply.
		/// </summary>
		public ProcessItemUpdateResult this[ int idx ] {
			get { return (ProcessItemUpdateResult) InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
	
		/// <summary>
		/// Returns the ArrayList position of the appended result.
		/// </summary>
		public int Add( ProcessItemUpdateResult value )  {
			return( InnerList.Add( value ) );
		}
	}

	///<summary>
	/// A collection of ProcessItemGroup objects.
	///</summary>
	public class ProcessItemGroupCollection : System.Collections.CollectionBase
    {
		public ProcessItemGroup this[ int idx ] {
			get { return (ProcessItemGroup) InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
	
		public int Add( ProcessItemGroup value )  {
			return( InnerList.Add( value ) );
		}
	}

	///<summary>
	/// A collection of ProcessItem objects.
	///</summary>
	public class ProcessItemCollection : System.Collections.CollectionBase
    {
		public ProcessItem this[ int idx ] {
			get { return (ProcessItem) InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
	
		public int Add( ProcessItem value )  {
			return( InnerList.Add( value ) );
		}
	}

	///<summary>
	/// A collection of RequestedProcessItems objects.
	///</summary>
	public class RequestedProcessItemCollection : System.Collections.CollectionBase
    {
		public RequestedProcessItem this[ int idx ] {
			get { return (RequestedProcessItem) InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
	
		public int Add( RequestedProcessItem value )  {
			return( InnerList.Add( value ) );
		}
	}

	///<summary>
	/// A collection of ReturnedProcessItem objects.
	///</summary>
	public class ReturnedProcessItemCollection : System.Collections.CollectionBase {
		/// <summary>
		/// The element type here is ReturnedProcessItem, while ReturnedProcessItems below holds
		/// ReturnedProcessItemConfig.
		/// </summary>
		public ReturnedProcessItem this[ int idx ] {
			get { return (ReturnedProcessItem) InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
	
		public int Add( ReturnedProcessItem value )  {
			return( InnerList.Add( value ) );
		}
	}

	///<summary>
	/// A collection of ProcessItemUpdate objects.
	///</summary>
	public class ProcessItemUpdateCollection : System.Collections.CollectionBase
    {
		public ProcessItemUpdate this[ int idx ] {
			get { return (ProcessItemUpdate) InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
	
		public int Add( ProcessItemUpdate value )  {
			return( InnerList.Add( value ) );
		}
	}

	#endregion

	///<summary>
	/// A wrapper class to hold ReturnedProcessItemConfigs.
	///</summary>
	[XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")] 
	[XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)] 
	public class ReturnedProcessItems : System.Collections.CollectionBase
    {
		/// <summary>
		/// The items are ReturnedProcessItemConfig objects, not ReturnedProcessItem.
		/// </summary>
		public ReturnedProcessItemConfig this[ int idx ] {
			get { return (ReturnedProcessItemConfig) InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
	
		/// <summary>
		/// XmlSerializer needs this public one-argument Add, together with the int indexer, to
		/// rebuild an ICollection type. It takes the element type it reads from this parameter.
		/// </summary>
		public int Add( ReturnedProcessItemConfig value )  {
			return( InnerList.Add( value ) );
		}
	}

	///<summary>
	/// A wrapper class to hold ReturnedProcessItemConfigs.
	///</summary>
	[XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")] 
	[XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)] 
	public class ProcessItems : System.Collections.CollectionBase
    {
		/// <summary>
		/// The element type is the same as in ReturnedProcessItems, so items serialize the same
		/// way, only under a different root element name.
		/// </summary>
		public ReturnedProcessItemConfig this[ int idx ] {
			get { return (ReturnedProcessItemConfig) InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
	
		public int Add( ReturnedProcessItemConfig value )  {
			return( InnerList.Add( value ) );
		}
	}

	///<summary>
	/// A wrapper class to hold process item properties.
	///</summary>
	[XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")] 
	[XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)] 
	public class ProcessItemProperties : System.Collections.CollectionBase
    {
		/// <summary>
		/// The element type matches ProcessItemPropertyCollection, but this class adds the XML root
		/// mapping.
		/// </summary>
		public ProcessItemProperty this[ int idx ] {
			get { return (ProcessItemProperty) InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
	
		/// <summary>
		/// Adds to the list that XmlSerializer writes as child elements of the root.
		/// </summary>
		public int Add( ProcessItemProperty value )  {
			return( InnerList.Add( value ) );
		}
	}
}
