using System;
using System.Xml;
namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>For boolean type properties</summary>
	public class BooleanProperty:Property
	{
		#region Initializers
		/// <summary>Deserializes an element node into a boolean property</summary>
		/// <param name="Parent">Reference to parent object</param>
		/// <param name="Name">Name of the property</param>
		/// <param name="reader">Passed-in, Positioned reader</param>
		public BooleanProperty(IServiceBase Parent, string Name, XmlReader reader):base(Parent, Name, reader)
		{
			//Move to element attributes
			base.ReadAttributes(reader);

			//read text and init
			this.init(reader.ReadString());
		}

		/// <summary>Serializes constructor parameters into a BooleanProperty object</summary>
		/// <param name="Parent">Reference to parent object</param>
		/// <param name="Name">Name of the property</param>
		/// <param name="value">Value of the property</param>
		public BooleanProperty(IServiceBase Parent, string Name, bool value):base(Parent, Name)
		{
			this.init(value);
		}

		/// <summary>Copy constructor</summary>
		/// <param name="Parent">Reference to parent object</param>
		/// <param name="Property">BooleanProperty to copy</param>
		public BooleanProperty(IServiceBase Parent, BooleanProperty Property):base(Parent, (Property)Property)
		{
			this.init(Property.Value);
		}

		/// <summary>Deserializes an element node into a boolean property, supports default values</summary>
		/// <param name="Parent">Reference to parent object</param>
		/// <param name="Name">Name of the property</param>
		/// <param name="reader">Passed-in, Positioned reader</param>
		/// <param name="DefaultProperty">Default Value</param>
		/// <param name="UseDefault">Flag if we should populate or wait</param>
		public BooleanProperty(IServiceBase Parent, string Name, XmlReader reader, BooleanProperty DefaultProperty, bool UseDefault):base(Parent, Name, reader, (IProperty)DefaultProperty, UseDefault)
		{
			//Move to element attributes
			base.ReadAttributes(reader);

			//read text and init
			this.init(reader.ReadString());
		}

		/// <summary>Serializes constructor parameters into a BooleanProperty object, supports default values</summary>
		/// <param name="Parent">Reference to parent object</param>
		/// <param name="Name">Name of the property</param>
		/// <param name="value">Value of the property</param>
		/// <param name="DefaultProperty">Default Value</param>
		/// <param name="UseDefault">Flag if we should populate or wait</param>
		public BooleanProperty(IServiceBase Parent, string Name, bool value, BooleanProperty DefaultProperty, bool UseDefault):base(Parent, Name, (IProperty)DefaultProperty, UseDefault)
		{
			//read text and init
			this.init(value);
		}

		/// <summary>Copy Constructor</summary>
		/// <param name="Parent">Reference to parent object</param>
		/// <param name="Property">IProperty to copy</param>
		/// <param name="DefaultProperty">Default Value</param>
		/// <param name="UseDefault">Flag if we should populate or wait</param>
		public BooleanProperty(IServiceBase Parent, BooleanProperty Property, BooleanProperty DefaultProperty, bool UseDefault):base(Parent, (Property)Property, (IProperty)DefaultProperty, UseDefault)
		{
			//read text and init
			this.init(Property.Value);
		}

		/// <summary>
		/// Every constructor routes its value through SetValue, so the same type rules apply to all
		/// of them.
		/// </summary>
		private void init (object RawValue)
		{
			this.SetValue (RawValue);
		}
		#endregion

		#region Public Methods/Overrides
		/// <summary> Validates the settings on this property</summary>
		/// <returns>Current Error Collection</returns>
		public override ValidationItemCollection Validate ()
		{
			//only anaylize if parent didn't burn out on construction
			if (mParent != null)
			{
				//Validate base
				base.Validate ();

				//Set error severity
				ValidationItemType ErrType = ValidationItemType.Warning;
				// A bad value counts as an error only when the parent is enabled, otherwise only
				// as a warning.
				if (mParent.Enabled == true)
					ErrType = ValidationItemType.Error;

				//Check if string is convertible. 
				try
				{
					System.Convert.ToBoolean (this.mVal);

				}
				catch
				{
					this.mErr.Add (new ValidationItem(this.mParent.Name, this.mParent.ServiceType, this.mName, ErrType, 
						"Could not resolve raw value ( " + this.DisplayValue() + " ) into a boolean"));
				}
			}

			return this.mErr;
		}

		#endregion

		#region Overriden Methods
		/// <summary> Checks type, sets value</summary>
		/// <param name="value">Boolean or String</param>
		protected override void SetValue (object value)
		{
			//check the type
			if (value.GetType () == typeof (System.String))
			{
				// Only "true" or "false" in any case with surrounding spaces is converted. Anything
				// else is kept raw so that Validate can report it. A null value throws on GetType
				// before this point.
				bool parsed;
				if (System.Boolean.TryParse ((string)value, out parsed))
					this.mVal = parsed;
				else
					this.mVal = value;
				return;
			}
			
			//no check
			this.mVal = (bool)value;
		}
		#endregion

		#region Properties
		/// <summary> Access to value</summary>
		public bool Value
		{
			get
			{ 
				// While the default is in use, the default property's value is returned and mVal
				// is ignored.
				if (this.UseDefault == true)
					return((BooleanProperty)this.DefaultProperty).Value;
				else
					return System.Convert.ToBoolean (this.mVal);
			}
			set
			{
				// When editing is not allowed, the assignment is dropped. A successful set stops
				// using the default.
				if(CheckAllowEdit(true) == true)
				{
					this.SetValue (value);
					this.mUseDefault = false;
				}
			}
		}

		#endregion

		#region XML Methods
		/// <summary> Append raw xml to argument</summary>
		/// <param name="writer">Stream to write xml to</param>
		public override void WriteElement (XmlTextWriter writer)
		{
			//Write start element
			writer.WriteStartElement (this.mName);

			//Write Attribute Fragment
			this.WriteAttributes (writer);

			//set child text
            writer.WriteString(this.mVal.ToString().ToLower());
			
			//Write close element
			writer.WriteEndElement();
		}
		#endregion
	}
}
