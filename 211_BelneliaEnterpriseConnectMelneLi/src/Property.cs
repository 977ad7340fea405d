using System;
using System.Collections;
using System.Collections.Specialized;
using System.Xml;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Summary description for Property.
	/// </summary>
	public abstract class Property : IProperty, IValidate
	{
		/// <summary>
		/// Parent can be set only once; the adapter comes from it.
		/// </summary>
		protected IServiceBase	mParent;
		protected Adapter mAdapter;
		protected IServiceBaseCollection mValidListCol;
		protected object		mVal;
		protected IProperty	mDefault;
		protected bool			mUseDefault;
		protected string		mName = "";
		protected bool			mEdit = true;
		/// <summary>
		/// Placeholder until a subclass SetValue replaces it.
		/// </summary>
		protected string		mRawVal = "no!";
		protected PropertyCollection	mProps = new PropertyCollection();
		protected ValidationItemCollection mErr = new ValidationItemCollection();

		/// <summary>
		/// Every constructor passes null for the default with UseDefault false, except the two that
		/// take DefaultProperty.
		/// </summary>
		public Property(IServiceBase Parent, string Name, XmlReader reader)
		{
			// Read from config - Set with AllowEdit = True so value can be set
			init(Parent, Name, null, false);
		}

		public Property(IServiceBase Parent, string Name)
		{
			// Non-Readonly with ValueString of "", Future Use now, default False so passes all Parent services value as canchange
			init(Parent, Name, null, false);
		}

		public Property(IServiceBase Parent, string Name, bool AllowEdit)
		{
			// Similar to above, but Readonly if Allow not allowed
			init(Parent, Name, null, false);
			mEdit = AllowEdit;
		}

		public Property(IServiceBase Parent, Property Property)
		{
			// Copy Parent with value
			init(Parent, Property.Name, null, false);
			mEdit = Property.AllowEdit;
		}

		public Property(IServiceBase Parent, string Name, XmlReader reader, IProperty DefaultProperty, bool UseDefault)
		{
			// FUTURE USE: Unused currently, similar signature to above with DefaultProperty and UseDefault
			init(Parent, Name, DefaultProperty, UseDefault);
		}

		public Property(IServiceBase Parent, string Name, IProperty DefaultProperty, bool UseDefault)
		{
			// FUTURE USE: Unused currently, similar signature to above with DefaultProperty and UseDefault
			init(Parent, Name, DefaultProperty, UseDefault);
		}

		public Property(IServiceBase Parent, Property Property, IProperty DefaultProperty, bool UseDefault)
		{
			// FUTURE USE: Unused currently, similar signature to above with DefaultProperty and UseDefault and copy Parent with Value
			init(Parent, Property.Name, DefaultProperty, UseDefault);
			mEdit = Property.AllowEdit;
		}

		private void init(IServiceBase Parent, string Name, IProperty DefaultProperty, bool UseDefault)
		{
			// Internal - Handles init of constructors above
			mName = Name;
			// Goes through the Parent setter, which also sets mAdapter from the parent's own
			// Parent.
			this.Parent = Parent;
			mUseDefault = UseDefault;
			// The default is stored only when it is used; otherwise mDefault stays null.
			if (mUseDefault)
				mDefault = DefaultProperty;
		}

		//------------------------------------------------------------------------------------
		//----- Properties -------------------------------------------------------------------
		//------------------------------------------------------------------------------------

		public string Name  // e.g : Transport
		{
			get{return mName;}
		}
		
		public bool AllowEdit // CheckAllowEdit even if False because AllowedEdit of Parent may be False 
		{
			get{ return CheckAllowEdit(false); }
		}
		
		public string ValueString //For future use types 
		{
			get
			{
				if (mUseDefault)
					return mDefault.ValueString;

				return Convert.ToString (mVal);
			}
		}
		
		public PropertyCollection Properties //For future use types
		{
			get { return mProps; }
		}

		object IProperty.Value // For future use types
		{
			get
			{
				if (mUseDefault)
					return mDefault.Value;

				return mVal;
			}
			set
			{
				if (CheckAllowEdit(true))
				{
					SetValue(value);
					// An explicit set stops the property from following its default.
					mUseDefault = false;
				}
			}
		}

		object IProperty.RawValue // For future use types
		{
			get
			{
				if (mUseDefault)
					return mDefault.RawValue;

				// String values return the raw text with tokens; other types return the value
				// itself.
				if (mVal == null || mVal.GetType() == typeof(string))
					return mRawVal;
				else
					return mVal;
			}
			set
			{
				if (CheckAllowEdit(true))
				{
					SetValue(value);
					mUseDefault = false;
				}
			}
		}

		public string RawValue // e.g Service Type=NamedPipe // For text visible
		{
			get
			{
				if (mUseDefault)
					return mDefault.RawValue.ToString();

				if (mVal == null || mVal.GetType() == typeof(string))
					return mRawVal;
				else
					return mVal.ToString();
			}
			set
			{
				if (CheckAllowEdit(true))
				{
					SetValue(value);
					mUseDefault = false;
				}
			}
		}
		
		public IProperty DefaultProperty // For future use types
		{ 
			get { return mDefault; }
		}
		
		public bool UseDefault // For future use types
		{
			get { return mUseDefault; }
			set
			{
				// Turning on UseDefault without a default throws; turning it off always works.
				if (mDefault == null)
				{
					if (value == true)
						throw new SystemException("No default property specified.");
				}
				
				mUseDefault = value;
			}
		}

		public IServiceBase Parent
		{
			get { return mParent; }
			set
			{
				// Set once only: assigning again after a non-null parent throws.
				if (mParent == null)
				{
					mParent = value;

					if (mParent == null)
					{
						mAdapter = null;
					}
					else
						mAdapter = (Adapter)mParent.Parent;
				}
				else
					throw new SystemException("Cannot change the parent of a property");
			}
		}

		//------------------------------------------------------------------------------------
		//----- Methods and Functions --------------------------------------------------------
		//------------------------------------------------------------------------------------
		public virtual ValidationItemCollection Validate()
		{
			//This overwrite starts unprocessed, all overwrites will call this first, standard checks add to this
			mErr.Clear();
			return mErr;
		}

		public bool Valid
		{
			get
			{
				// Warnings do not count; only errors make the property invalid.
				if (mErr.ErrorCount == 0)
					return true;
				else
					return false;
			}
		}

		public ValidationItemCollection ValidationErrors
		{
			get{return mErr;}
		}

		public void SetValidListSource(IServiceBaseCollection Collection)
		{
			mValidListCol = Collection;
		}

		public virtual string[] GetValidValuesList()
		{
			// With no list source, the result is an empty array, not null.
			if (mValidListCol == null)
				return new string[0];

			string[] vals = new string[mValidListCol.Count];
			for(int i = 0; i < mValidListCol.Count; i++)
			{
				vals[i] = mValidListCol[i].Name;
			}
			return vals;
		}

		protected virtual void SetValue(object value)
		{
			//Do nothing
		}

		protected virtual bool CheckAllowEdit(bool ThrowException)
		{
			// The property's own flag is checked before the parent's.
			if (mEdit == false)
			{
				if (ThrowException == true)
				{
					if (mParent == null)
						throw new SystemException(Name + " Configuration is ReadOnly");
					else
						throw new SystemException(mParent.Name + " (" + mParent.ServiceType + ") " + Name + " Configuration is ReadOnly");
				}

				return false;
			}

			// compensate for Parent of adapter not being Service
			bool ParentAllowEdit = true;
			// With no parent, only the property's own flag decides.
			if (mParent == null)
				return ParentAllowEdit;
			// The adapter is its own parent type, so it is checked through Adapter and not
			// ServiceBase.
			if (mParent.ServiceType == ServiceType.MelneLioV6) // ** Adapter CANNOT BE CASTED TO SERVICE BASE BECAUSE INHERITED STANDALONE OBJECTS**
			{
				if (ThrowException)
					ParentAllowEdit = ((Adapter)mParent).CheckEditConfiguration(true);
				else
					ParentAllowEdit = ((Adapter)mParent).CheckEditConfiguration(false);
			}
			else
			{                                           //** DO NOT CAST TO NAME PROPERTY CLASS **
				if (ThrowException)
					ParentAllowEdit = ((ServiceBase)mParent).CheckEditConfiguration(true);
				else
					ParentAllowEdit = ((ServiceBase)mParent).CheckEditConfiguration(false);
			}

			return ParentAllowEdit;
		}

		protected virtual void ReadAttributes(XmlReader reader)
		{
			Hashtable attributes = XMLServices.GetAttributes(reader);

			if (attributes.ContainsKey("AllowEdit"))
				mEdit = Convert.ToBoolean((string)attributes["AllowEdit"]);
		}

		public virtual void WriteElement(XmlTextWriter writer)
		{
			writer.WriteStartElement(mName);
			WriteAttributes(writer);
			// Non-string values are written as their ToString text; strings are written as raw
			// text to keep tokens.
			if (mVal != null && mVal.GetType() != typeof(string))
				writer.WriteString(mVal.ToString());
			else
				writer.WriteString(mRawVal);
			writer.WriteEndElement();
		}

		public virtual void WriteAttributes(XmlTextWriter writer)
		{
			writer.WriteAttributeString("AllowEdit", Convert.ToString(mEdit).ToLower() );
		}

		protected internal string DisplayValue()
		{
			// Gets display name for GUI - only vlid for results list - saved value is translated before export
			if (mVal == null)
				return "NULL";
			
			return mVal.ToString();
		}


		/// <summary>
		/// Marks the %%name% global variables that exist in this Property VALUE
		/// </summary>
		/// <param name="DependentVariables"></param>
		protected internal virtual void CheckGlobalVariableDependencies(Hashtable DependentVariables)
		{

			// Loops until MarkForExport returns an empty string.
			if (mRawVal != null && mVal != null && mVal.GetType() == typeof(string))
				for (string str = mRawVal; str != ""; str = MarkForExport(str, DependentVariables))
				{}
		}

		private string MarkForExport(string str, Hashtable GlobalVariables)
		{
			int iStart=0, iEnd = 0;

			iStart = str.IndexOf("%%", iStart);
			if (iStart >= 0)
			{
				iEnd = str.IndexOf("%%", iStart + 2);
				if (iEnd >=0)
				{
					// Candidate names include the leading "%%"; for "a%%X%%b", iStart 1 and iEnd 4
					// give "%%X".
					string CandidateName = str.Substring(iStart, iEnd - iStart);
					GlobalVariable gv = mAdapter.GlobalVariables[CandidateName];
					if ((gv != null) && (!GlobalVariables.ContainsKey(gv.Name)))
						GlobalVariables.Add(gv.Name, gv);

					// The next scan starts just after the first '%' of the closing pair.
					return str.Substring(iEnd + 1);
				}
				return "";
			}
			return "";
		}


	}

	/// <summary>
	/// Summary description for  PropertyCollection.
	/// </summary>
	public class PropertyCollection : NameObjectCollectionBase
	{
		public PropertyCollection() : base()
		{}

		public IProperty this [int index]
		{
			get{return (IProperty)BaseGet(index);}
		}

		public IProperty this [string key]
		{
			get{return (IProperty)BaseGet(key);}
		}

		public string[] AllKeys
		{
			get{return (BaseGetAllKeys());}
		}

		public Array AllValues
		{
			get{return (BaseGetAllValues());}
		}

		public Boolean HasKeys
		{
			get{return (BaseHasKeys());}
		}

		public void Add(Property value)
		{
			// Keyed by name; NameObjectCollectionBase allows duplicate keys.
			this.BaseAdd(value.Name, value); 
		}
		
		public void Remove(string key)
		{
			BaseRemove(key);
			
		}
		public void Remove(int index)
		{
			BaseRemoveAt(index);
		}

		internal void Clear()
		{
			BaseClear();
		}
	}
}
