using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Property Class providing a double value
	/// </summary>
	public class DoubleProperty : Property
	{
		/// <summary>
		/// An empty string means not set: init and SetDefaultQuantityTypeAndUnits only replace the
		/// value when it is empty.
		/// </summary>
		protected string mQtyType = "";
		protected string mUnits = "";

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Parent">The parent of this property</param>
		/// <param name="Name">Name of the Property</param>
		/// <param name="reader">XML Source</param>
		public DoubleProperty(IServiceBase Parent, string Name, XmlReader reader):base(Parent, Name, reader)
		{
			ReadAttributes(reader);
			// The quantity type and units come from the attributes that ReadAttributes has just
			// read; passing "" keeps them.
			init(reader.ReadString(), "", "");
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Parent">The parent of this property</param>
		/// <param name="Name">Name of the Property</param>
		/// <param name="value">Value of the Property</param>
		public DoubleProperty(IServiceBase Parent, string Name, double value, string QuantityType, string Units):base(Parent, Name)
		{
			init(value, QuantityType, Units);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Parent">The parent of this property</param>
		/// <param name="Name">Name of the Property</param>
		public DoubleProperty(IServiceBase Parent, string Name):base(Parent, Name)
		{
			init((double)0, "", "");
		}

		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="Parent">The parent of this property</param>
		/// <param name="Property">The Property to copy from</param>
		public DoubleProperty(IServiceBase Parent, DoubleProperty Property):base(Parent, Property)
		{
			init(Property.Value, Property.QuantityType, Property.Units);
		}

		/// <summary>
		/// Constructor used for Parsing XML.
		/// </summary>
		/// <param name="Parent">The parent of this property</param>
		/// <param name="Name">Name of the XML node to parse</param>
		/// <param name="reader">XML Source</param>
		/// <param name="DefaultProperty">Default Property to use if needed</param>
		/// <param name="UseDefault">Use the default setting</param>
		public DoubleProperty(IServiceBase Parent, string Name, XmlReader reader, DoubleProperty DefaultProperty, bool UseDefault):base(Parent, Name, reader, DefaultProperty, UseDefault)
		{
			ReadAttributes(reader);
			init(reader.ReadString(), "", "");
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Parent">The parent of this property</param>
		/// <param name="Name">Name of the Property</param>
		/// <param name="value">Value of the Property</param>
		/// <param name="DefaultProperty">Default Property to use if needed</param>
		/// <param name="UseDefault">Use the default setting</param>
		public DoubleProperty(IServiceBase Parent, string Name, double value, string QuantityType, string Units, DoubleProperty DefaultProperty, bool UseDefault):base(Parent, Name, DefaultProperty, UseDefault)
		{
			init(value, QuantityType, Units);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Parent">The parent of this property</param>
		/// <param name="Name">Name of the Property</param>
		/// <param name="DefaultProperty">Default Property to use if needed</param>
		/// <param name="UseDefault">Use the default setting</param>
		public DoubleProperty(IServiceBase Parent, string Name, DoubleProperty DefaultProperty, bool UseDefault):base(Parent, Name, DefaultProperty, UseDefault)
		{
			init((double)0, "", "");
		}

		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="Parent">The parent of this property</param>
		/// <param name="Property">The Property to copy from</param>
		/// <param name="DefaultProperty">Default Property to use if needed</param>
		/// <param name="UseDefault">Use the default setting</param>
		public DoubleProperty(IServiceBase Parent, DoubleProperty Property, DoubleProperty DefaultProperty, bool UseDefault):base(Parent, Property, DefaultProperty, UseDefault)
		{
			init(Property.Value, Property.QuantityType, Property.Units);
		}

		private void init(object RawValue, string QuantityType, string Units)
		{
			// An empty argument leaves any existing value in place, so values read from XML
			// attributes are not erased.
			if(QuantityType != "")
				mQtyType = QuantityType;

			if(Units != "")
				mUnits = Units;

			SetValue(RawValue);
		}

		/// <summary>
		/// Sets the quantity type and units if not already set.  For use with defined services ONLY.
		/// </summary>
		protected internal void SetDefaultQuantityTypeAndUnits(string QuantityType, string Units)
		{
			// Fills in only blanks, so values from the XML or the constructor take precedence over
			// these defaults.
			if(mQtyType == "")
				mQtyType = QuantityType;

			if(mUnits == "")
				mUnits = Units;
		}

		/// <summary>
		/// Validates a given property.
		/// </summary>
		/// <returns>A ValidationItemCollection of properties and their states.</returns>
		public override ValidationItemCollection Validate()
		{
			if(this.mParent != null)
			{
				base.Validate();
				ValidationItemType type = ValidationItemType.Warning;
				if(mParent.Enabled)
					type = ValidationItemType.Error;
				
				try
				{
					Convert.ToDouble(mVal);
				}
				catch
				{
					mErr.Add(new ValidationItem(mParent.Name, mParent.ServiceType, mName, type, "Could not resolve raw value ( " + DisplayValue() + " ) into a double"));
				}
			}
			return mErr;
		}

		/// <summary>
		/// Sets the object's value to compatible type, throwing out any invalid settings.
		/// </summary>
		/// <param name="value">Value to be stored.</param>
		protected override void SetValue(object value)
		{
			// Unlike DateTimeProperty, a string that cannot be parsed throws here (FormatException
			// or OverflowException) out of the constructor or setter. A null value throws
			// NullReferenceException.
			if(value.GetType() == typeof(string))
			{
				mVal = Convert.ToDouble(value);
				return;
			}
			// Values that are not strings must already be a boxed double; a boxed int fails the
			// unboxing cast.
			mVal = (double)value;
		}

		/// <summary>
		/// Gets or sets the value of this property as a double.
		/// </summary>
		public double Value
		{
			get
			{
				if(UseDefault)
					return ((DoubleProperty)DefaultProperty).Value;

				return Convert.ToDouble(mVal);
			}
			set
			{
				if(CheckAllowEdit(true))
				{
					SetValue(value);
					mUseDefault = false;
				}
			}
		}

		/// <summary>
		/// Gets or sets the units of this property.
		/// </summary>
		public string Units
		{
			get{return mUnits;}
			set
			{
				if(CheckAllowEdit(true))
				{
					mUnits = value; 
				}
			}
		}

		/// <summary>
		/// Gets the Quantity Type for this property.
		/// </summary>
		public string QuantityType
		{
			get{return mQtyType;}
		}

		/// <summary>
		/// Accesses the list of available units
		/// </summary>
		/// <returns>The units for the quantity type, or null if none are known</returns>
		public string[] GetUnits()
		{
			string qtytype = this.QuantityType;

			// Only the "Time" quantity type has a known list of units; the comparison is
			// case-sensitive.
			if(qtytype == "Time")
				return new string[]{"Seconds", "Minutes", "Hours", "Days", "Weeks", "Months"};
			return null;
		}

		/// <summary>
		/// Reads the property's XML attributes using an XmlReader.
		/// </summary>
		/// <param name="reader">An XmlReader.</param>
		protected override void ReadAttributes(XmlReader reader)
		{
			Hashtable atts = XMLServices.GetAttributes(reader);
			if(atts.ContainsKey("AllowEdit"))
				mEdit = Convert.ToBoolean((string)atts["AllowEdit"]);

			if(atts.ContainsKey("QuantityType"))
				mQtyType = (string)atts["QuantityType"];

			if(atts.ContainsKey("Units"))
				mUnits = (string)atts["Units"];
		}

		/// <summary>
		/// Writes the property's attributes to an XmlTextWriter.
		/// </summary>
		/// <param name="writer">An XmlTextWriter.</param>
		public override void WriteAttributes(XmlTextWriter writer)
		{
			// Written in lower case ("true" or "false") so that Convert.ToBoolean in
			// ReadAttributes reads it back the same.
			writer.WriteAttributeString("AllowEdit", Convert.ToString(mEdit).ToLower());

			if(mQtyType != "")
				writer.WriteAttributeString("QuantityType", mQtyType);

			if(mUnits != "")
				writer.WriteAttributeString("Units", mUnits);
		}
	}
}
