using System;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.Security.Permissions;

namespace BelneLia.CydaRa
{
	/// <summary>
	/// Value type, so copies are independent. Tag is excluded from binary serialization and comes
	/// back as null after a round trip.
	/// </summary>
	[Serializable]
	public partial struct CxsBatchRequest
	{
		private String _Path;
		private String _Units;
		private String _Attribute;
		[NonSerialized]
		private Object _Tag;
		private Object _Value;

		/// <summary>
		/// With this constructor Units and Value are null, which makes the request a read.
		/// </summary>
		public CxsBatchRequest(String path, String attribute)
		{
			_Path = path;
			_Units = null;
			_Attribute = attribute;
			_Tag = null;
			_Value = null;
		}

		public CxsBatchRequest(String path, String attribute, String units)
		{
			_Path = path;
			_Units = units;
			_Attribute = attribute;
			_Tag = null;
			_Value = null;
		}

		/// <summary>
		/// A non-null value turns the request into a write.
		/// </summary>
		public CxsBatchRequest(String path, String attribute, String units, Object value)
		{
			_Path = path;
			_Units = units;
			_Attribute = attribute;
			_Value = value;
			_Tag = null;
		}

		/// <summary>
		///   Path to the value to read or write: e.g. "\Data\Streams\MYSTREAM\Input\TEMP" or "Data/Electrical/ANDES/Input/STANDBY_MODE".
		/// </summary>
		public String Path { get { return _Path; } set { _Path = value; } }
		/// <summary>
		/// Optional display units for the value to use: e.g. "C", "F", or "K"
		/// </summary>
		public String Units { get { return _Units; } set { _Units = value; } }
		/// <summary>
		/// Name of the attribute to get or set value for. This is usually VALUE
		/// </summary>
		public String Attribute { get { return _Attribute; } set { _Attribute = value; } }
		/// <summary>
		/// Application defined value to identify this request. This is not used by the engine and is intended to help the client application
		/// </summary>
		public Object Tag { get { return _Tag; } set { _Tag = value; } }

		/// <summary>
		///  Value to use when writing value to the engine. Use null to read from the engine and not to write to it.
		///  Values may be of type string, double, int32 or bool. The engine may convert the value as needed to the data
		///  type that the target expects e.g. strings specified as values to real valued attributes will be converted
		///  to doubles. Similarly a double will be converted to an int32 if the target expects an int32.
		///  Some attributes don't allow values to be written after the flowsheet has been initialized.
		/// </summary>
		public object Value { get { return _Value; } set { _Value = value; } }

		/// <summary>
		///  String representation of Value property including type conversion. Will return null if Value property is null.
		/// </summary>
		public string ValueAsString
		{
			get { return CxsConverter.ValueToString(_Value); }
		}
		/// <summary>
		///  Boolean representation of Value property including type conversion. Will return null if Value property is null.
		/// </summary>
		public bool? ValueAsBoolean
		{
			get { return CxsConverter.ValueToBoolean(_Value); }
		}
		/// <summary>
		///  double representation of Value property including type conversion. Will return null if Value property is null.
		/// </summary>
		public double? ValueAsDouble
		{
			get { return CxsConverter.ValueToDouble(_Value); }
		}
		/// <summary>
		///  int representation of Value property including type conversion. Will return null if Value property is null.
		/// </summary>
		public int? ValueAsInteger
		{
			get { return CxsConverter.ValueToInt32(_Value); }
		}
		/// <summary>
		/// Returns true if the specified object is equal to this object.
		/// </summary>
		/// <param name="obj"> The object to compare with this object.</param>
		public override bool Equals(object obj)
		{
			// Matches only an exact CxsBatchRequest, so a boxed request compared with another
			// boxed request works.
			if (obj == null || obj.GetType() != typeof(CxsBatchRequest)) return false;

			CxsBatchRequest lhs = (CxsBatchRequest)obj;

			// Value and Tag are compared by reference as object. Two requests holding equal boxed
			// doubles, such as 1.0 and 1.0, are therefore not equal, while GetHashCode still
			// hashes them the same. Paths, units and attributes use ordinal string equality.
			return (this._Path == lhs._Path &&
					this._Units == lhs._Units &&
					this._Attribute == lhs._Attribute &&
					this._Value == lhs._Value &&
					this._Tag == lhs._Tag);
		}

		/// <summary>
		/// Goes through Equals, so the operands are boxed and the reference rules for Value and Tag
		/// apply.
		/// </summary>
		public static bool operator ==(CxsBatchRequest rhs, CxsBatchRequest lhs)
		{
			return rhs.Equals(lhs);
		}

		public static bool operator !=(CxsBatchRequest rhs, CxsBatchRequest lhs)
		{
			return !rhs.Equals(lhs);
		}

		/// <summary>
		/// Returns a hash code for the object, suitable for use in hashing algorithms and data structures such as a hash table.
		/// </summary>
		public override int GetHashCode()
		{
			// XOR of the field hashes. Null fields add nothing, and two identical strings in
			// different fields cancel out. For example, Path "A" and Attribute "A" hash the same
			// as when both are null.
			int hashValue = 0;

			if (_Path != null) hashValue = hashValue ^ _Path.GetHashCode();
			if (_Units != null) hashValue = hashValue ^ _Units.GetHashCode();
			if (_Attribute != null) hashValue = hashValue ^ _Attribute.GetHashCode();
			if (_Value != null) hashValue = hashValue ^ _Value.GetHashCode();
			if (_Tag != null) hashValue = hashValue ^ _Tag.GetHashCode();

			return hashValue;
		}
	}
}
