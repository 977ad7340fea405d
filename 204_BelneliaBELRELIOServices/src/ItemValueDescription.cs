/*
 * Describes one item value for callers and for XML or SOAP transport: its name, its type, and
 * whether it is dynamic and required when adding. Only the public fields are serialized, so the
 * type travels as the dataType string and the Type field stays null after deserialization, making
 * DataType return null.
 */
using System;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Belnelia.BELRELIO.Services
{
	[CLSCompliant(false)]
	public class ItemValueDescription : IItemValueDescription
	{
		public ItemValueDescription()
		{
			name = null;
			dataType = null;
			isDynamic = false;
			requiredForAdd = false;
			type = null;
		}

		public ItemValueDescription(string name, Type type, bool isDynamic, bool requiredForAdd)
		{
			this.name = name;
			this.dataType = type.Name;
			this.isDynamic = isDynamic;
			this.requiredForAdd = requiredForAdd;
			this.type = type;
		}

		public ItemValueDescription(string name, string typeName, bool isDynamic, bool requiredForAdd)
		{
			this.name = name;
			this.dataType = typeName;
			this.isDynamic = isDynamic;
			this.requiredForAdd = requiredForAdd;
			// Type.GetType yields null when it cannot resolve the name, for example a short name
			// such as the one Type.Name gives, so DataType may be null while dataType still holds
			// the text.
			this.type = System.Type.GetType(typeName);
		}

		#region Properties

		[XmlIgnore]
		[SoapIgnore]
		public Type DataType
		{
			get { return type; }
			set
			{
				dataType = value.Name;
				type = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public bool IsDynamic
		{
			get { return isDynamic; }
			set { isDynamic = value; }
		}

		[XmlIgnore]
		[SoapIgnore]
		public bool RequiredForAdd
		{
			get { return requiredForAdd; }
			set { requiredForAdd = value; }
		}

		[XmlIgnore]
		[SoapIgnore]
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		#endregion

		#region Fields

		public string	name;
		public string	dataType;
		public bool		isDynamic;
		public bool		requiredForAdd;
		private Type	type;

		#endregion
	}
}
