using System;
using System.Xml;
using System.Xml.XPath;
using log4net;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// An enum property, derived from Property and acting as a kind of string property,
	/// whose value must resolve into one of the names of its enum type
	/// </summary>
	public class EnumProperty : Property
	{
		/// <summary>
		/// the enum type the value is resolved into
		/// </summary>
		protected System.Type	mEnumType;

		/// <summary>
		/// Constructor used internally for fragment imports, must then load the value into the property
		/// </summary>
		/// <param name="Name">
		/// Name of this Property
		/// </param>
		/// <param name="reader">
		/// The reader used to load the property
		/// </param>
		public EnumProperty(IServiceBase Parent, string Name, XmlReader reader, System.Type EnumType) : base(Parent,Name,reader)
		{
			// Attributes are read before ReadString, because ReadString moves the reader past the
			// start element and its attributes.
			ReadAttributes(reader);
			init(reader.ReadString(),EnumType);
		}
		/// <summary>
		/// Default Constructor called by the adapter when a new property is made
		/// </summary>
		public EnumProperty(IServiceBase Parent, string Name, Type EnumType) : base(Parent,Name)
		{
			init("",EnumType);
		}
		public EnumProperty(IServiceBase Parent, string Name, string value, Type EnumType) : base(Parent,Name)
		{
			init(value,EnumType);
		}
		/// <summary>
		/// Copy Constructor used to copy from another enum Property
		/// </summary>
		public EnumProperty(IServiceBase Parent, EnumProperty Property) : base(Parent,(Belnelia.EnterpriseConnect.MelneLio.Property)Property)
		{
			init(Property.RawValue,Property.EnumType);
		}
		/// <summary>
		/// Constructor used internally for fragment imports, must then load the value into the property
		/// </summary>
		/// <param name="Name">
		/// Name of this Property
		/// </param>
		/// <param name="reader">
		/// The reader used to load the property
		/// </param>
		/// <param name="DefaultProperty">
		/// DefaultProperty
		/// </param>
		/// <param name="UseDefault">
		/// Wether or not this property uses default Property.Value
		/// </param>
		public EnumProperty(IServiceBase Parent, string Name, XmlReader reader, Type EnumType, EnumProperty DefaultProperty, bool UseDefault) : base(Parent,Name,reader,(IProperty)DefaultProperty,UseDefault)
		{
			ReadAttributes(reader);
			init(reader.ReadString(),EnumType);
		} 
		public EnumProperty(IServiceBase Parent, string Name, Type EnumType, EnumProperty DefaultProperty, bool UseDefault): base(Parent,Name,(IProperty)DefaultProperty,UseDefault)
		{
			init("",EnumType);
		}
		public EnumProperty(IServiceBase Parent, string Name, string value, Type EnumType, EnumProperty DefaultProperty, bool UseDefault) : base(Parent,Name,(IProperty)DefaultProperty, UseDefault)
		{
			init(value,EnumType);
		}
		/// <summary>
		/// Copy Constructor used to overwrite a property when validating, used in type transfer
		/// </summary>
		/// <param name="Parent">The parent service for the new property</param>
		/// <param name="Property">The Property to be copied</param>
		/// <param name="DefaultProperty">The default Property for this property</param>
		/// <param name="UseDefault">Whether or not this Property uses its default Property.Value</param>
		public EnumProperty(IServiceBase Parent, StringProperty Property, Type EnumType, EnumProperty DefaultProperty, bool UseDefault) : base(Parent,Property,(IProperty)DefaultProperty, UseDefault)
		{
			init(Property.RawValue,EnumType);
		}

		/// <summary>
		/// The enum type must be stored before SetValue runs, since every constructor goes through
		/// here and later Value and Validate depend on it.
		/// </summary>
		private void init(string RawValue, Type EnumType)
		{
			mEnumType = EnumType;
			SetValue(RawValue);
		}
		/// <summary>
		/// Stores the raw text and its resolved form. Without an adapter no %%name%% references are
		/// replaced, so mVal equals the raw text.
		/// </summary>
		protected override void SetValue(object value)
		{
			// A null value throws here, so callers must pass at least an empty string.
			mRawVal = value.ToString();
			if(mAdapter == null)
			{
				mVal = mRawVal;
			}
			else
			{
				mVal = mAdapter.GlobalVariables.ReplaceVariables(mRawVal);
			}
		}
		/// <summary>
		/// the virtual method used to validate a property, when ValidationErrors is requested
		/// custom propertyxps should overide this method, but they should also call
		/// </summary>
		public override ValidationItemCollection Validate()
		{
			// Without a parent nothing is checked, and the previous mErr contents are returned
			// unchanged.
			if(mParent != null)
			{
				base.Validate();
				ValidationItemType vit = ValidationItemType.Warning;
				// parent.enabled tells us whether this should be treated as a warning or an error
				if(mParent.Enabled) vit = ValidationItemType.Error;
				try
				{
					// see if it can be parsed into our enum type
					System.Enum.Parse(mEnumType,ValueString);
				}
				catch
				{
					mErr.Add(new ValidationItem(mParent.Name,mParent.ServiceType,mName,vit,"Could not resolve raw value ( " + this.DisplayValue() +" ) into a enum"));
				}
			}
			return mErr;
		}
		/// <summary>
		/// returns a fully resolved version of this property (it has had all variable references replaced with their values)
		/// I could not make this an ValueString since it is not a string
		/// </summary>
		public object Value
		{
			get
			{
				// With UseDefault the default property's value wins, even if this property holds
				// its own raw value.
				if(UseDefault)
					return ((EnumProperty)base.DefaultProperty).Value;
				else
					return System.Enum.Parse(mEnumType,mVal.ToString());
			}
			set
			{
				// When editing is not allowed the assignment is silently ignored and UseDefault
				// stays unchanged.
				if(CheckAllowEdit(true))
				{
					SetValue(value.ToString());
					mUseDefault = false;
				}
			}
		}
		/// <summary>
		/// Returns a list of names associated with the EnumType
		/// </summary>
		public String[] GetNames()
		{
			// Returns an empty array instead of throwing when no enum type was set.
			if(mEnumType == null)
			{
				return new String[0];
			}
			else
			{
				return System.Enum.GetNames(mEnumType);
			}
		}
		public System.Type EnumType
		{
			get{return mEnumType;}
		}
		public override string[] GetValidValuesList()
		{
			return this.GetNames();
		}
	}
}
