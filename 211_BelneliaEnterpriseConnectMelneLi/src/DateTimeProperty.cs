using System;
using System.Xml;
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Property Class providing a date and time value
	/// </summary>
	public class DateTimeProperty : Property
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Parent">The parent of this property</param>
		/// <param name="Name">Name of the Property</param>
		/// <param name="reader">XML Source</param>
		public DateTimeProperty(IServiceBase Parent, string Name, XmlReader reader):base(Parent, Name, reader)
		{
			base.ReadAttributes(reader);
			init(reader.ReadString());
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Parent">The parent of this property</param>
		/// <param name="Name">Name of the Property</param>
		/// <param name="value">Value of the Property</param>
		public DateTimeProperty(IServiceBase Parent, string Name, DateTime value):base(Parent, Name)
		{
			init(value);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Parent">The parent of this property</param>
		/// <param name="Name">Name of the Property</param>
		public DateTimeProperty(IServiceBase Parent, string Name):base(Parent, Name)
		{
			// Defaults to the local time at construction.
			init(DateTime.Now);
		}

		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="Parent">The parent of this property</param>
		/// <param name="Property">The Property to copy from</param>
		public DateTimeProperty(IServiceBase Parent, DateTimeProperty Property):base(Parent, Property)
		{
			init(Property.Value);
		}

		/// <summary>
		/// Constructor used for Parsing XML.
		/// </summary>
		/// <param name="Parent">The parent of this property</param>
		/// <param name="Name">Name of the XML node to parse</param>
		/// <param name="reader">XML Source</param>
		/// <param name="DefaultProperty">Default Property to use if needed</param>
		/// <param name="UseDefault">Use the default setting</param>
		public DateTimeProperty(IServiceBase Parent, string Name, XmlReader reader, DateTimeProperty DefaultProperty, bool UseDefault):base(Parent, Name, reader, DefaultProperty, UseDefault)
		{
			base.ReadAttributes(reader);
			init(reader.ReadString());
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Parent">The parent of this property</param>
		/// <param name="Name">Name of the Property</param>
		/// <param name="value">Value of the Property</param>
		/// <param name="DefaultProperty">Default Property to use if needed</param>
		/// <param name="UseDefault">Use the default setting</param>
		public DateTimeProperty(IServiceBase Parent, string Name, DateTime value, DateTimeProperty DefaultProperty, bool UseDefault):base(Parent, Name, DefaultProperty, UseDefault)
		{
			init(value);
		}

		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="Parent">The parent of this property</param>
		/// <param name="Property">The Property to copy from</param>
		/// <param name="DefaultProperty">Default Property to use if needed</param>
		/// <param name="UseDefault">Use the default setting</param>
		public DateTimeProperty(IServiceBase Parent, DateTimeProperty Property, IProperty DefaultProperty, bool UseDefault):base(Parent, Property, DefaultProperty, UseDefault)
		{
			init(Property.Value);
		}

		private void init(object RawValue)
		{
			SetValue(RawValue);
		}

		/// <summary>
		/// Sets the object's value to compatible type, throwing out any invalid settings.
		/// </summary>
		/// <param name="value">Value to be stored.</param>
		protected override void SetValue(object value)
		{
			try
			{
				// Strings are parsed with the current culture. Any failure, including a null
				// value, leaves mVal null instead of throwing.
				if(value.GetType() == typeof(string))
				{
					mVal = Convert.ToDateTime(value);
				}
				else
				{
					mVal = (DateTime)value;
				}
			}
			catch
			{
				mVal = null;
			}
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
					// A value that failed to parse leaves mVal null; that is reported here
					// unless the default is in use.
					if(mVal == null && !UseDefault)
						throw new FormatException();
					Convert.ToDateTime(mVal);
				}
				catch
				{
					mErr.Add(new ValidationItem(mParent.Name, mParent.ServiceType, mName, type, "Could not resolve value ( " + DisplayValue() + " ) into a double"));
				}
			}
			return mErr;
		}

		/// <summary>
		/// Gets or sets the value of this property as a date and time.
		/// </summary>
		public DateTime Value
		{
			get
			{
				// While the default is in use, the default property's value is returned and mVal
				// is ignored.
				if(UseDefault)
					return ((DateTimeProperty)DefaultProperty).Value;

				// A value that failed to parse reads back as DateTime.MinValue.
				return Convert.ToDateTime(mVal);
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
		/// Writes the object to a XmlTextWriter.
		/// </summary>
		/// <param name="writer">An XmlTextWriter.</param>
		public override void WriteElement(XmlTextWriter writer)
		{
			writer.WriteStartElement(mName);
			WriteAttributes(writer);
			if(mVal != null)
			{
				DateTime val = Convert.ToDateTime(mVal);
				// Written in ISO 8601 form with the local offset, so it can be read back
				// regardless of culture.
				writer.WriteString(XmlConvert.ToString(val, XmlDateTimeSerializationMode.Local));
			}
			writer.WriteEndElement();
		}
	}
}
