using System;
using System.Xml;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	// MelneLio AliasServiceProperty object
	/// <summary>An <see cref="AliasService"/> based extension of the <see cref="Property"/> class.</summary>
	/// <remarks>For more information on how the generic
	/// <see cref="Property"/> object works and its properties and methods, refer to the documentation
	/// of that class.</remarks>
	public class AliasServiceProperty : Property
	{
		private AliasService mAliasService;

		#region Class Constructors for Internal Use Only!

		internal AliasServiceProperty(IServiceBase Parent, string Name, XmlReader reader) : base(Parent, Name, reader)
		{
			base.ReadAttributes(reader);
			// Attributes are read first because ReadString moves the reader past the element
			// content.
			init(reader.ReadString());
		}

		internal AliasServiceProperty(IServiceBase Parent, string Name, string value) : base(Parent, Name)
		{
			init(value);
		}

		internal AliasServiceProperty(IServiceBase Parent, string Name) : base(Parent, Name)
		{
			init("");

		}

		/// <summary>
		/// Cloned copy
		/// </summary>
		/// <param name="Parent">The new parent service</param>
		/// <param name="Property">The property to clone</param>
		/// <remarks>For internal use only</remarks>
		public AliasServiceProperty(IServiceBase Parent, AliasServiceProperty Property) : base(Parent, Property)
		{
			// The raw value is copied, so global variables and the service lookup are resolved
			// again for the new parent.
			this.init(Property.RawValue);
		}

		#endregion

		#region Class Properties End-User side

		/// <summary>
		/// Gets or sets the property string value
		/// </summary>
		/// <value>[string]
		/// <para>Value = unresolved or unlocked configuration value</para></value>
		public string Value 
		{
			get
			{	
				return ValueString;
			} 
			set
			{
				// When editing is not allowed the new value is ignored without any error.
				if(!CheckAllowEdit(true)) 
					return;
				
				SetValue(value);
			}
		}

		#endregion

		private void init(string RawValue)
		{
			SetValue(RawValue);
		}

		/// <summary>Sets the type and internal values of the property</summary>
		/// <remarks>Resolves global variables and looks up the named AliasService</remarks>
		protected override void SetValue(object value)
		{
			// Without an adapter the raw value is kept unresolved and no service is linked.
			mRawVal = value.ToString();

			if(mAdapter == null) 
			{
				mVal = mRawVal;
				mAliasService = null;
				return;
			}

			mVal = mAdapter.GlobalVariables.ReplaceVariables(mRawVal);
			// The lookup uses the resolved value, so a name containing global variables finds the
			// service it resolves to; an unknown name leaves the link null.
			mAliasService = (AliasService)mAdapter.AliasServices[this.ValueString];
		}

    /// <summary>The AliasService object associated with this property</summary>
    /// <value>Property AliasService field.</value>
    /// <remarks>Note: just because this is populated does not mean this property is valid.
    /// This field is populated regardless of validity and has nothing to do with validatity.
    /// Exercise caution when using this object.</remarks>
		public AliasService AliasService
		{
			get{return mAliasService;}
		}

		/// <summary>Validates the configuration of the object</summary>
		/// <returns>An <see cref="ValidationItemCollection"/></returns>
		/// <remarks>Checks the AliasService name to see if it resolves to a configured service</remarks>
		public override ValidationItemCollection Validate()
		{
			// A property with no parent returns the existing items without validating.
			if(mParent == null) return mErr;

			ValidationItemType type = ValidationItemType.Warning;

			// Problems are errors only when the parent service is enabled; otherwise they are
			// warnings.
			if(mParent.Enabled) 
				type = ValidationItemType.Error;

			base.Validate();
				
			// The value is resolved again here because global variables may have changed since it
			// was set.
			mVal = mAdapter.GlobalVariables.ReplaceVariables(this.RawValue);

			string Value = this.ValueString;

			// A "%%" left after resolution is reported as an unresolved global variable reference.
			if(Value.IndexOf("%%", 0, Value.Length) >= 0)
			{
				mErr.Add(new ValidationItem(mParent.Name, mParent.ServiceType, mName, 
					type,"Value (" + Value + " ) contains unresolved references to global variables"));
			}

			// The link is refreshed on every validation, so AliasService reflects the current
			// collection.
			mAliasService = mAdapter.AliasServices[Value];

			if(mAliasService == null)
			{
				mErr.Add(new ValidationItem(mParent.Name, mParent.ServiceType, mName, type,
					"Invalid AliasService Name: " + Value));
			}

			return mErr;
		}
	}
}
