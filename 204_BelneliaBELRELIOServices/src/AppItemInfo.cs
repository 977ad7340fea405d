/*
 * Describes one application item by type, subtype, ID, name, description and item values in a
 * shape that XML and SOAP serializers can round-trip. Only the public sp_ fields are serialized.
 * The properties are marked to be ignored and read from those fields, so after deserialization the
 * Type is rebuilt lazily from its stored assembly-qualified name.
 */
using System;
using System.Xml.Serialization;
using System.Text;

namespace Belnelia.BELRELIO.Services
{
	[CLSCompliant(false)]
	public class AppItemInfo : IAppItemInfo
	{
		public string sp_ObjectType;
		private Type objectType;
		/// <summary>
		/// Starts as an empty string, and the constructor replaces it only with a non-empty
		/// subtype, so a null argument still leaves it empty.
		/// </summary>
		public string sp_ObjectSubType = "";

		public int sp_ID;
		public string sp_Name;
		public string sp_Description;
		public ItemValue[] sp_itemValues;

		public AppItemInfo()
		{
		}

		public AppItemInfo(Type objectType, string objectSubType, int id, string name, string description)
			: this(objectType, objectSubType, id, name, description, null)
		{
		}

		public AppItemInfo(Type objectType, string objectSubType, int id, string name, string description, ItemValue[] itemValues)
		{
			this.objectType = objectType;

			if (objectType != null)
			{
				sp_ObjectType = objectType.AssemblyQualifiedName;
			}

			if (!string.IsNullOrEmpty(objectSubType))
			{
				sp_ObjectSubType = objectSubType;
			}

			sp_ID = id;
			sp_Name = name;
			sp_Description = description;
			sp_itemValues = itemValues;
		}

		[XmlIgnore, SoapIgnore]
		public Type ObjectType
		{
			get
			{
				if (objectType == null && !string.IsNullOrEmpty(sp_ObjectType))
				{
					// The lookup does not throw and ignores case. If the type cannot be found, the
					// field stays null and the lookup is tried again on the next read.
					objectType = Type.GetType(sp_ObjectType, false, true);
				}
				return this.objectType;
			}
		}

		[XmlIgnore, SoapIgnore]
		public string ObjectSubType
		{
			get { return sp_ObjectSubType; }
		}

		[XmlIgnore, SoapIgnore]
		public int ID
		{
			get { return sp_ID; }
		}
		[XmlIgnore, SoapIgnore]
		public string Name
		{
			get { return sp_Name; }
		}
		[XmlIgnore, SoapIgnore]
		public string Description
		{
			get { return sp_Description; }
		}

		[XmlIgnore, SoapIgnore]
		public IItemValue[] ItemValues
		{
			get		{
				return (IItemValue[])sp_itemValues;
			}
			set { 
				System.Collections.Generic.List<ItemValue> ivalues = new System.Collections.Generic.List<ItemValue>();
				// Each element must be an ItemValue, or the cast throws InvalidCastException. A
				// null array throws as soon as the loop starts. In both cases sp_itemValues is
				// left unchanged, because it is assigned only after the loop.
				foreach (IItemValue val in value)
				{
					ivalues.Add((ItemValue)val);
				}
				sp_itemValues = ivalues.ToArray(); 
			}
		}

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();

			Type type = this.ObjectType;
			builder.AppendFormat("AppItemInfo: ObjectType:'{0}'.", type != null ? type.Name : "n/a");

			if (!string.IsNullOrEmpty(sp_ObjectSubType))
			{
				builder.AppendFormat(" ObjectSubType:'{0}'.", sp_ObjectSubType);
			}

			// IDs of zero or below are left out. For example, an item with ID 0 and name "A"
			// prints only the type part followed by " Name:'A'.".
			if (sp_ID > 0)
			{
				builder.AppendFormat(" ID:'{0}'.", sp_ID);
			}

			if (!string.IsNullOrEmpty(sp_Name))
			{
				builder.AppendFormat(" Name:'{0}'.", sp_Name);
			}

			if (!string.IsNullOrEmpty(sp_Description))
			{
				builder.AppendFormat(" Description:'{0}'.", sp_Description);
			}

			return builder.ToString();
		}
	}
}
