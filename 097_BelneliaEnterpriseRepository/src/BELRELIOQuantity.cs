using System;
using System.Xml;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// A quantity as read from a BELRELIOQuantity element: the strings as written, then, after
	/// ParseValue, the value, range and unit of measure in the type that DataType names.
	/// </summary>
	public class BELRELIOQuantity
	{
		private string valueString;
		private string dataType;
		private string uom;
		private string minimumQuantity;
		private string maximumQuantity;

		private object value;
		private IComparable minValue;
		private IComparable maxValue;
		private int uomID;
		private Type valueType = typeof(string);

		public string ValueString { get { return valueString; } set { valueString = value; } }
		public string DataType { get { return dataType; } set { dataType = value; } }
		public string UOM { get { return uom; } set { uom = value; } }
		public string MinimumQuantity { get { return minimumQuantity; } set { minimumQuantity = value; } }
		public string MaximumQuantity { get { return maximumQuantity; } set { maximumQuantity = value; } }

		public object Value { get { return value; } }
		public IComparable MinValue { get { return minValue; } }
		public IComparable MaxValue { get { return maxValue; } }
		public int UOMID { get { return uomID; } }
		public Type ValueType { get { return valueType; } }

		/// <summary>
		/// True when no value was written (an empty ValueString).
		/// </summary>
		public bool ValueWasNull
		{
			get { return valueString == null || valueString.Length == 0; }
		}

		/// <summary>
		/// Converts the strings read into typed values. The data type strings are those the
		/// XML writers give: double, long, integer, short, string; anything else stays a string.
		/// </summary>
		public void ParseValue()
		{
			switch (dataType)
			{
				case "double": valueType = typeof(double); break;
				case "long": valueType = typeof(long); break;
				case "integer": valueType = typeof(int); break;
				case "short": valueType = typeof(short); break;
				default: valueType = typeof(string); break;
			}
			value = ValueWasNull ? null : Convert(valueString);
			minValue = (IComparable)Convert(minimumQuantity);
			maxValue = (IComparable)Convert(maximumQuantity);
			uomID = (uom == null || uom.Length == 0) ? 0 : XmlConvert.ToInt32(uom);
		}

		private object Convert(string text)
		{
			if (text == null || text.Length == 0) return null;
			if (valueType == typeof(double)) return XmlConvert.ToDouble(text);
			if (valueType == typeof(long)) return XmlConvert.ToInt64(text);
			if (valueType == typeof(int)) return XmlConvert.ToInt32(text);
			if (valueType == typeof(short)) return XmlConvert.ToInt16(text);
			return text;
		}
	}
}
