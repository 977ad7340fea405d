using System;
using System.Xml;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Description of StringProperty.
	/// </summary>
	public class StringProperty : MelneLio.Property
	{
		/// <summary>
		/// Creates a new instance of StringProperty
		/// </summary>
		/// <param name="Parent">MelneLio Service to which this property belongs</param>
		/// <param name="Name">name of this property</param>
		/// <param name="reader">XmlReader object to read from</param>
		public StringProperty(IServiceBase Parent, string Name, XmlReader reader) : base(Parent, Name, reader) 
		{
			// Attributes must be read while the reader is still on the element; ReadString then
			// moves past the element's text, so swapping these two calls would lose the
			// attributes.
			ReadAttributes(reader);
			init(reader.ReadString());
		}

		/// <summary>
		/// Creates a new instance of StringProperty
		/// </summary>
		/// <param name="Parent">MelneLio Service to which this property belongs</param>
		/// <param name="Name">the name of this property</param>
		public StringProperty(IServiceBase Parent, string Name) : base(Parent, Name) 
		{
			init("");
		}

		/// <summary>
		/// Creates a new instance of StringProperty
		/// </summary>
		/// <param name="Parent">MelneLio Service to which this property belongs</param>
		/// <param name="Name">name of this property</param>
		/// <param name="value">value to be assigned to this property</param>
		public StringProperty(IServiceBase Parent, string Name, string value) : base(Parent, Name) 
		{
			init(value);
		}
		/// <summary>
		/// Creates a new instance of StringProperty
		/// </summary>
		/// <param name="Parent">MelneLio Service to which this property belongs</param>
		/// <param name="Name">name of this property</param>
		/// <param name="value">value to be assigned to this property</param>
		/// <param name="AllowEdit">determines if this property value can be edited</param>
		public StringProperty(IServiceBase Parent, string Name, string value, bool AllowEdit) : base(Parent, Name, AllowEdit) 
		{
			init(value);
		}
		/// <summary>
		/// Creates a new instance of StringProperty
		/// </summary>
		/// <param name="Parent">MelneLio Service to which this property belongs</param>
		/// <param name="Property">StringProperty object to copy from</param>
		public StringProperty(IServiceBase Parent, StringProperty Property) : base(Parent, (Property)Property) 
		{
			init(Property.RawValue);
		}

		/// <summary>
		/// Creates a new instance of StringProperty
		/// </summary>
		/// <param name="Parent">MelneLio Service to which this property belongs</param>
		/// <param name="Name">name of this property</param>
		/// <param name="reader">XmlReader object to read from</param>
		/// <param name="DefaultProperty">IProperty object to be assigned if property needs to be at default value</param>
		/// <param name="UseDefault">determines of property should be assigned its default value</param>
		public StringProperty(IServiceBase Parent, string Name, XmlReader reader, StringProperty DefaultProperty, bool UseDefault) : base(Parent, Name, reader, DefaultProperty, UseDefault)
		{
			ReadAttributes(reader);
			init(reader.ReadString());
		}
		/// <summary>
		/// Creates a new instance of StringProperty
		/// </summary>
		/// <param name="Parent">MelneLio Service to which this property belongs</param>
		/// <param name="Name">name of this property</param>
		/// <param name="DefaultProperty">IProperty object to be assigned if property needs to be at default value</param>
		/// <param name="UseDefault">determines of property should be assigned its default value</param>
		public StringProperty(IServiceBase Parent, string Name, StringProperty DefaultProperty, bool UseDefault) : base(Parent, Name, DefaultProperty, UseDefault) 
		{
			init("");
		}

		/// <summary>
		/// Creates a new instance of StringProperty
		/// </summary>
		/// <param name="Parent">MelneLio Service to which this property belongs</param>
		/// <param name="Name">name of this property</param>
		/// <param name="value">value to be assigned to this property</param>
		/// <param name="DefaultProperty">IProperty object to be assigned if property needs to be at default value</param>
		/// <param name="UseDefault">determines of property should be assigned its default value</param>
		public StringProperty(IServiceBase Parent, string Name, string value, StringProperty DefaultProperty, bool UseDefault) : base(Parent, Name, DefaultProperty, UseDefault) 
		{
			init(value);
		}

		/// <summary>
		/// Creates a new instance of StringProperty
		/// </summary>
		/// <param name="Parent">MelneLio Service to which this property belongs</param>
		/// <param name="Property">StringProperty object to copy from</param>
		/// <param name="DefaultProperty">IProperty object to be assigned if property needs to be at default value</param>
		/// <param name="UseDefault">determines of property should be assigned its default value</param>
		public StringProperty(IServiceBase Parent, StringProperty Property, StringProperty DefaultProperty, bool UseDefault) : base(Parent, (Property)Property, DefaultProperty, UseDefault) 
		{
			init(Property.RawValue);
		}

		/// <summary>
		/// Every constructor routes its starting value through here, so SetValue is the single
		/// place where the raw and resolved values are set.
		/// </summary>
		private void init(string RawValue)
		{
			SetValue(RawValue);
		}
		
		/// <summary>
		/// Called to validate this IValidate instance.
		/// </summary>
		/// <returns>A ValidationItemCollection that contains a list of ValidationItems that represent the items that need validating.</returns>
		public override ValidationItemCollection Validate()
		{
			if (mParent != null)
			{
				base.Validate();

				// An unresolved reference is only a warning on a disabled service and becomes an
				// error once the service is enabled.
				MelneLio.ValidationItemType VType = MelneLio.ValidationItemType.Warning;
				if (mParent.Enabled == true)
					VType = MelneLio.ValidationItemType.Error;

				// The resolved value is rebuilt from the raw value on each validation, so global
				// variables changed since construction are picked up before the check below.
				this.mVal = mAdapter.GlobalVariables.ReplaceVariables(this.RawValue);
				string strtemp = ValueString;
				// Text still holding "%%" after replacement is taken to be a global variable
				// reference that could not be resolved.
				if (strtemp.IndexOf("%%", 0, strtemp.Length) >= 0)
					mErr.Add(new MelneLio.ValidationItem(mParent.Name, mParent.ServiceType, mName, VType, "Value contains unresolved references to global variables"));
			}

			// Findings are added to the shared mErr collection and returned, not to a fresh list.
			return mErr;
		}

		/// <summary>
		/// Overridden. Sets the value of this property.
		/// </summary>
		/// <param name="value">new value that is to be assigned to this property</param>
		protected override void SetValue(object value) 
		{ 
				
			// The raw value is kept apart from the resolved one so the original text with its
			// variable references can be saved and re-resolved later. A null value throws here.
			this.mRawVal = value.ToString();

			// Without an adapter no global variables are available, so the resolved value is just
			// the raw text.
			if (mAdapter != null)
				mVal = mAdapter.GlobalVariables.ReplaceVariables(mRawVal);
			else
				mVal = mRawVal;
		}

		/// <summary>
		/// The value for this property.
		/// </summary>
		public string Value
		{
			get
			{
				// While the default flag is set, this property's own value is ignored and the
				// default property's value is returned instead.
				if (base.mUseDefault) 
					return DefaultProperty.Value.ToString();
				return Convert.ToString(this.mVal);
			}
			set
			{
				// A value is stored only when editing is allowed. Storing it clears the default
				// flag, so the getter returns the new value from then on rather than the default.
				if (base.CheckAllowEdit(true) == true)
				{
					SetValue(value);
					mUseDefault = false;
				}
			}
		}
	}
}
