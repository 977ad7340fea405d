/*
 * Carries one named value together with its string form, so the value can cross XML or SOAP
 * serialization as text while in-process callers can still get the original object. The
 * constructors fill both forms. The controller-based constructor turns identifiers, repository
 * items and status indicators into strings through ItemValueToString, and StoreItemValue expands
 * arrays element by element. Every property is XmlIgnore, so only the public fields are
 * serialized. After deserialization just name, dataValue and dataValueArray are set, and Value and
 * ValueArray fall back to them.
 */
using System;
using System.Reflection;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Belnelia.BELRELIO.Services
{
	[CLSCompliant(false)]
	public class ItemValue : IItemValue
	{
		#region Fields

		public string		name = "";
		public string		dataValue = "";
		public string[] dataValueArray = null;

		/// <summary>
		/// Starts as an empty string rather than null so that Value, which treats "" like null,
		/// returns dataValue on an instance built by the parameterless constructor.
		/// </summary>
		private readonly object		itemValue = "";
		private object[] itemValueArray = null;

		#endregion

		#region Constructors

		// Parameterless constructor for correct XML serialization/deserialization
		public ItemValue()
		{
		}

		public ItemValue(string name, string dataValue)
		{
			// Every constructor except the parameterless one rejects a null or empty name with
			// ArgumentException.
			if (name == null || name.Length == 0)
				throw new ArgumentException("Name");

			this.name = name;
			this.dataValue = dataValue;

			itemValue = dataValue;
		}

		public ItemValue(string name, object itemValue)
		{
			if (name == null || name.Length == 0)
				throw new ArgumentException("Name");

			this.name = name;

			if (itemValue != null)
				this.dataValue = itemValue.ToString();

			this.itemValue = dataValue;
		}

		public ItemValue(string name, string dataValue, string[] dataValueArray)
		{
			if (name == null || name.Length == 0)
				throw new ArgumentException("Name");

			this.name = name;
			this.dataValue = dataValue;
			this.itemValue = dataValue;

			this.dataValueArray = (string[])dataValueArray;
			// Both array fields refer to the same string[] instance here.
			itemValueArray = dataValueArray;
		}

		public ItemValue(string name, object itemValue, object[] itemValueArray)
		{
			if (name == null || name.Length == 0)
				throw new ArgumentException("Name");

			this.name = name;

			if (itemValue != null)
				this.dataValue = itemValue.ToString();

			this.itemValue = itemValue;

			if (itemValueArray != null)
			{
				this.dataValueArray = new string[itemValueArray.Length];
				// Elements are converted one by one and null elements stay null; for example {5,
				// null} gives dataValueArray {"5", null}.
				for (int i = 0; i < itemValueArray.Length; i++)
				{
					if (itemValueArray[i] != null)
						this.dataValueArray[i] = itemValueArray[i].ToString();
				}
			}

			this.itemValueArray = itemValueArray;
		}

		public ItemValue(IRepositoryController controller, string name, object itemValue)
		{
			if (name == null || name.Length == 0)
				throw new ArgumentException("Name");

			this.name = name;
			this.itemValue = itemValue;

			StoreItemValue(controller);
		}
		#endregion

		#region Private Functions
		/// <summary>
		/// Checks IIdentifier first, converting it to an IIdentifierID form when a controller is
		/// given and its converter supports that conversion. A repository item is turned into its
		/// identifier and passed through again, so it ends in that same branch.
		/// </summary>
		private string ItemValueToString(IRepositoryController controller, object itemValue)
		{
			Type t = itemValue.GetType();
			if (typeof(IIdentifier).IsAssignableFrom(t))
			{
				IIdentifier outIdentifier = (IIdentifier)itemValue;
				if (controller != null)
				{
					IIdentifierConverter converter = controller.IdentifierConverter;
					if (converter.CanConvert(t, typeof(IIdentifierID)))
					{
						outIdentifier = converter.Convert(outIdentifier, typeof(IIdentifierID));
					}
				}
				return outIdentifier.ToString();
			}
			else if (itemValue is IRepositoryItem)
			{
				IIdentifier outIdentifier = ((IRepositoryItem)itemValue).CreateIdentifier();
				return ItemValueToString(controller, outIdentifier);
			}
			else if (itemValue is IStatusIndicatorValue)
			{
				return ((IStatusIndicatorValue)itemValue).Name;
			}
			else
				return itemValue.ToString();
		}
		private void StoreItemValue(IRepositoryController controller)
		{
			if (itemValue != null)
			{
				dataValue = ItemValueToString(controller, itemValue);

				if (itemValue is Array)
				{
					itemValueArray = (object[])itemValue;
					dataValueArray = new string[itemValueArray.Length];
					for (int i = 0; i < itemValueArray.Length; i++)
					{
						if (itemValueArray[i] != null)
							dataValueArray[i] = ItemValueToString(controller, itemValueArray[i]);
					}
				}
			}
		}
		#endregion

		#region Properties

		[XmlIgnore]
		[SoapIgnore]
		public object Value
		{
			get
			{
				// An instance from the parameterless constructor, or one holding an empty-string
				// value, falls back to the serialized text.
				if (dataValue != null && (itemValue == null || (itemValue is String && itemValue.ToString() == "")))
					return dataValue;

				return itemValue;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public object[] ValueArray
		{
			get
			{
				if (itemValueArray == null && dataValueArray != null)
					return (object[])(dataValueArray);

				return itemValueArray;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public string Name
		{
			get
			{
				return name;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public string DataValue
		{
			get
			{
				return dataValue;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public string[] DataValueArray
		{
			get
			{
				return dataValueArray;
			}
		}
		#endregion
	}
}
