using System;
using System.Collections;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// This class holds the values of the attributes of an Item.
	/// </summary>
	public class ItemAttributeValues
	{
		private readonly string name;
		private ArrayList attributeNames, attributeValues;

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="name"></param>
		public ItemAttributeValues( string name )
		{
			this.name = name;
			this.attributeNames = new ArrayList();
			this.attributeValues = new ArrayList();
		}

		/// <summary>
		/// adds a name value pair to the ArrayLists in this class.
		/// </summary>
		/// <param name="attributeName"></param>
		/// <param name="attributeValue"></param>
		public void AddAttributeDefinition( string attributeName, object attributeValue )
		{
			// Both lists must always grow together, or the name and value at each index stop
			// lining up.
			attributeNames.Add( attributeName );
			attributeValues.Add( attributeValue );
		}

		//read only accessors
		///<summary>
		///The name of the item
		///</summary>
		public string Name{ get{ return this.name; } }
		///<summary>
		///an array of attribute names
		///</summary>
		public string[] AttributeNames{ get{ string[] val = new string[attributeNames.Count];	attributeNames.CopyTo( val, 0 ); return val; } }
		///<summary>
		///an array of the values of the attributes
		///</summary>
		public object[] AttributeValues{ get{ object[] val = new object[attributeValues.Count];	attributeValues.CopyTo( val, 0 ); return val; } }
	}
}
