using System;
using System.Xml;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Description of SubjectProperty.
	/// </summary>
	public class SubjectProperty : Property, MelneLio.IProperty, MelneLio.IValidate
	{
		/// <summary>
		/// Creates a new instance of SubjectProperty
		/// </summary>
		/// <param name="Parent">MelneLio Service to which this property belongs</param>
		/// <param name="Name">name of this property</param>
		/// <param name="reader">XmlReader object to read from</param>
		public SubjectProperty(IServiceBase Parent, string Name, XmlReader reader) : base(Parent, Name, reader) 
		{
			// Attributes are read before ReadString because ReadString moves the reader off the
			// element.
			ReadAttributes(reader);
			init(reader.ReadString());
		}

		/// <summary>
		/// Creates a new instance of SubjectProperty
		/// </summary>
		/// <param name="Parent">MelneLio Service to which this property belongs</param>
		/// <param name="Name">name of this property</param>
		/// <param name="value">value to be assigned to this property</param>
		public SubjectProperty(IServiceBase Parent, string Name, string value) : base(Parent, Name)
		{
			init(value);
		}
		
		/// <summary>
		/// Creates a new instance of SubjectProperty
		/// </summary>
		/// <param name="Parent">MelneLio Service to which this property belongs</param>
		/// <param name="Name">name of this property</param>
		public SubjectProperty(IServiceBase Parent, string Name) : base(Parent, Name)
		{
			init("");
		}
		
		/// <summary>
		/// Creates a new instance of SubjectProperty
		/// </summary>
		/// <param name="Parent">MelneLio Service to which this property belongs</param>
		/// <param name="Property">SubjectProperty object to copy from</param>
		public SubjectProperty(IServiceBase Parent, SubjectProperty Property) : base(Parent, (Property)Property)
		{
			init(Property.RawValue);
		}

		/// <summary>
		/// Every constructor goes through here so that the raw and resolved values are always set
		/// together.
		/// </summary>
		private void init(string RawValue)
		{
			SetValue(RawValue);
		}
		
        /// <summary>
        /// The Subject name.
        /// </summary>
		public string Value
		{
			get
			{
				// Unlike StringProperty, this getter never falls back to a default property.
				return Convert.ToString(this.mVal);
			}
			set
			{
				// The value changes only when editing is allowed; a stored value also clears the
				// default flag.
				if (base.CheckAllowEdit(true) == true)
				{
					SetValue(value);
					mUseDefault = false;
				}
			}
		}
		
		/// <summary>
		/// Sets the value of this IProperty.
		/// </summary>
		/// <param name="value">value that is to be assigned to this IProperty</param>
		protected override void SetValue(object value) 
		{ 
				
			// The raw text is kept so that variable references can be resolved again later. A null
			// value throws.
			this.mRawVal = value.ToString();

			if (mAdapter != null)
				mVal = mAdapter.GlobalVariables.ReplaceVariables(mRawVal);
			else
				mVal = mRawVal;
		}
		
		/// <summary>
		/// Called to validate this IValidate instance.
		/// </summary>
		/// <returns>A ValidationItemCollection that contains a list of ValidationItems that represent the items that need validating.</returns>
		public override ValidationItemCollection Validate()
		{	
			// The check runs on ValueString, the value as it is currently exposed.
			return (this.Validate(this.ValueString));
		}
		
		/// <summary>
		/// Called to validate this IValidate instance.
		/// </summary>
		/// <param name="Str">the string to be validated</param>
		/// <returns>A ValidationItemCollection that contains a list of ValidationItems that represent the items that need validating.</returns>
		internal ValidationItemCollection Validate(string Str)
		{	
			if (mParent != null)
			{
				base.Validate();

				MelneLio.ValidationItemType VType = MelneLio.ValidationItemType.Warning;
				if (mParent.Enabled == true)
					VType = MelneLio.ValidationItemType.Error;

				// The resolved value is rebuilt from the raw value, so variable changes made after
				// construction are reflected in it.
				this.mVal = mAdapter.GlobalVariables.ReplaceVariables(this.RawValue);
				// A leftover "%%" is treated as an unresolved global variable reference.
				if (Str.IndexOf("%%", 0, Str.Length) >= 0)
					mErr.Add(new MelneLio.ValidationItem(mParent.Name, mParent.ServiceType, mName, VType, "Value contains unresolved references to global variables"));
				if (Str == "")
				{
					//  Subscribe and request/receive services require a subject, so an empty
					//  subject is reported at the service's severity; for all other service
					//  types it is only a warning.
					if (mParent.ServiceType == MelneLio.Interfaces.ServiceType.SUBSCRIBE || mParent.ServiceType == MelneLio.Interfaces.ServiceType.REQUESTRECV)
						mErr.Add(new MelneLio.ValidationItem(mParent.Name, mParent.ServiceType, mName, VType, "Subject is empty."));
					else
						mErr.Add(new MelneLio.ValidationItem(mParent.Name, mParent.ServiceType, mName, MelneLio.ValidationItemType.Warning, "Subject is empty."));
				}
			}

			return mErr;
		}
		
		/// <summary>
		/// Returns the Subject.  Validates string.
		/// </summary>
        /// <param name="OverrideSubject">the subject that should be associated with this property</param>
        /// <param name="CanLog">Whether this service can provide logging information</param>
        /// <returns>A string representing the subject for this service.</returns>
		public string GetSubject(string OverrideSubject, bool CanLog) 
		{ 
			string strtemp;
			
			// A non-empty override takes the place of the configured subject and is resolved
			// against the global variables at call time. An empty override falls back to the
			// service's own subject.
			if (OverrideSubject != "")
			{
				strtemp = mAdapter.GlobalVariables.ReplaceVariables(OverrideSubject);
				// Resolving to text that still holds "%%" throws rather than let a subject with an
				// unresolved reference be used.
				if (strtemp.IndexOf("%%", 0, strtemp.Length) >= 0)
					throw new SystemException("Invalid Subject: Parsed Subject name contains references to global variables: " + strtemp);
						
				 if (CanLog) 
				 	mAdapter.Log.Debug("GetSubject: Service Subject = " + (string)mVal + ", Override = " + strtemp);
				return strtemp;
			}
			else
			{
				// The stored subject is the one resolved when the value was last set or validated;
				// it is not resolved again here.
				strtemp = (string)this.mVal;
				if(strtemp.IndexOf("%%", 0, strtemp.Length) >= 0)
					throw new SystemException("Invalid Subject: Parsed Subject name contains references to global variables: " + strtemp);
						
				if (CanLog) 
					mAdapter.Log.Debug("GetSubject: Service Subject = " + (string)mVal);
				return strtemp;
			}
		}
	}
}
