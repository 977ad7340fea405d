using System;
using System.Collections;
using System.Collections.Specialized;
using System.Xml;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Summary description for Parameter.
	/// </summary>
	public class Parameter
	{
		// internal for Adapter
		protected readonly Adapter mAdapter;
		// internal for IServiceBase
		protected readonly IServiceBase mParent;
		// Internal
		protected string mName;
		// external GUI - only change to log4net Parameter
		protected string mDesc;
		// external GUI - only change to log4net Parameter
		protected bool mDel;
		// external GUI - only change to log4net Parameter
		protected bool mCopy;
		// external GUI - only change to log4net Parameter
		protected string mVal;
		// external GUI - only change to log4net Parameter
		protected string mRawVal;
		// external GUI - only has an effect on GUI display 
		protected bool mEdit = true;
		// external low - System.Name etc always False (only for Getter)
		protected bool mSave = true; 
		// external GUI - only has an effect on GUI display 
		protected bool mVisible = true;

		/// <summary>
		/// Adapter must be non-null, since SetValue reads its GlobalVariables right away.
		/// </summary>
		internal Parameter(Adapter Adapter, IServiceBase Parent, string Name, string Value)
		{
			mParent = Parent;
			mAdapter = Adapter;
			mName = Name;
			SetValue(Value);
		}

		/// <summary>
		/// Reads name, description and value from the reader; flags not in the attributes keep
		/// their field defaults.
		/// </summary>
		internal Parameter(Adapter Adapter, IServiceBase Parent, XmlReader reader)
		{
			mParent = Parent;
			mAdapter = Adapter;
			ProcessConfiguration(reader);
		}

		/// <summary>
		/// Copy used by Clone: same adapter, new parent, flags copied and the value re-resolved
		/// from the raw text.
		/// </summary>
		protected Parameter(Parameter Param, IServiceBase Parent)
		{
			mAdapter = Param.Adapter;
			mParent = Parent;
			mName = Param.Name;
			mDesc = Param.Description;
			mEdit = Param.mEdit;
			mDel = Param.AllowDel;
			mCopy = Param.AllowCopy;
			mSave = Param.AllowSave;
			mVisible = Param.Visible;
			SetValue(Param.RawValue);

		}

		/// <summary>
		/// Internal
		///Set the Parameter's properties from the configuration information identified by reader.  
		///	The reader is expected to be positioned at the start element tag of a Parameter node.
		///	This method stops reading when the reader reaches the end element tag of a Parameter node.
		/// </summary>
		/// <param name="reader">The reader containing configuration information.</param>
		internal void ProcessConfiguration(XmlReader reader)
		{
			// Attributes must be read before Read() moves the reader off the start tag.
			ReadAttributes(reader);

			// Unknown child elements are skipped; a repeated Name or Value element overwrites the
			// earlier one.
			while(reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					switch (reader.Name)
					{
						case "Name":
							mName = reader.ReadString();
							break;
						case "Description":
							mDesc = reader.ReadString();
							break;
						case "Value":
							SetValue(reader.ReadString());
							break;
					}
				}
				else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Parameter")
					break;
			} // Ends While
		}

		/// <summary>
		/// Internal
		/// Export the Parameter's properties to configuration information 
		///		identified by writer. 
		///	The writer is expected to be positioned at the start element tag of a Parameter node.
		/// </summary>
		/// <param name="writer">The writer to output configuration information.</param>
		internal void ExportXml(System.Xml.XmlTextWriter writer)
		{
			try
			{
				// Parameters with AllowSave false are left out of the file completely.
				if (mSave)
				{
					writer.WriteStartElement("Parameter");
					WriteAttributes(writer);
					
					writer.WriteElementString("Name", mName);
					writer.WriteElementString("Description", mDesc);
					// The raw text is saved, so global variable tokens come back on reload instead
					// of their resolved values.
					writer.WriteElementString("Value", mRawVal);

					writer.WriteEndElement();
				}
			}
			catch (Exception ex)
			{
				// Any writer failure is wrapped with the parameter name.
				throw new ApplicationException("Failed to export configuration for parameter " + mName, ex);
			}
		}

		/// <summary>
		/// Internal
		///Set/Add the Parameter's properties from the log4net configuration information 
		///	identified by reader.  
		///	The reader is expected to be positioned at the start element tag of a Parameter node.
		/// </summary>
		/// <param name="reader">The reader containing configuration information.</param>
		internal void ImportLog4NetConfigXml(XmlTextReader reader)
		{
			// Missing name or value attributes leave the current fields unchanged.
			Hashtable attributes = XMLServices.GetAttributes(reader);
			if (attributes.ContainsKey ("name"))
					mName = (string)attributes["name"];
			if (attributes.ContainsKey ("value"))
					SetValue ((string)attributes["value"]);
		}
		
		
		/// <summary>
		/// Internal
		/// Export the Parameter's properties to log4net configuration information 
		///		identified by writer. 
		///	The writer is expected to be positioned at the start element tag of a Parameter node.
		/// </summary>
		/// <param name="writer">The writer to output configuration information.</param>
		internal void ExportLog4XConfiguration(XmlTextWriter writer)
		{
			try
			{
				writer.WriteStartElement("param");
				writer.WriteAttributeString ("name", mName);
				// log4net gets the resolved value, not the raw text with tokens.
				writer.WriteAttributeString ("value", mVal);
				writer.WriteEndElement();
			}
			catch(Exception ex)
			{
				throw new SystemException("Failed to export log4net configuration for " + mParent.Name, ex);
			}
		}

		internal Adapter Adapter{get{return mAdapter;}}
		internal IServiceBase Parent{get{return mParent;}}
		internal bool AllowSave {get{return mSave;} }

		public string	Name/*low*/
		{
			get{return mName;}
		}
		public string Description /*high*/
		{
			get{return mDesc;}
			set
			{
				if (this.AllowEdit)
					mDesc = value;
				else throw new SystemException("Parameter is ReadOnly");
			}
		}
		public bool AllowEdit /*low : Service never edit-able due to bad ProcessConfiguration - Use Service's AllowEdit*/
		{
			// Editable only when both the parent service and this parameter allow it.
			get{return (mParent.AllowEdit && mEdit);}
		}
		public bool AllowDel /*low - only for Create/delete (dynamic loaded services)*/
		{
			get{return mDel;}
		}
		public bool AllowCopy /*low - only for Create/delete (dynamic loaded services) */
		{
			get{return mCopy;}
		}
		public bool Visible /*low - use low now, if want to make high, change needs to ServiceOperationMode*/
		{
			get{return mVisible;}
		}
		public string Value  /*low*/
		{
			get{return mVal;}
		}
		public string RawValue /*high*/
		{
			get{return mRawVal;}
			set
			{
				if (AllowEdit)
				{
					SetValue(value);
					// Refresh runs after the value changes so global variables can see the new raw
					// text.
					this.mAdapter.GlobalVariables.Refresh();
				}
				else throw new SystemException("Value is ReadOnly");
			}
		}

		//------------------------------------------------------------------------------------
		//----- Methods and Functions --------------------------------------------------------
		//------------------------------------------------------------------------------------

		private void SetValue(string value) /*high*/
		{
			// Null becomes an empty string so export and substitution never see null.
			mRawVal = (value == null)? "" : value;
			mVal = mAdapter.GlobalVariables.ReplaceVariables(mRawVal);
		}

		//These are internal processes (used into ProcessConfiguration)
		/// <summary>
		/// Private - internal
		///Set the Parameter attributes from the configuration information identified by reader.  
		///	The reader is expected to be positioned at the start element tag of a Parameter node.
		/// </summary>
		/// <param name="reader">The xml reader containing configuration information.</param>
		private void ReadAttributes(XmlReader reader)
		{
			Hashtable attributes = XMLServices.GetAttributes(reader);

			// Convert.ToBoolean throws FormatException on anything but "true" or "false", ignoring
			// case.
			if (attributes.ContainsKey("AllowEdit"))
				mEdit = Convert.ToBoolean((string)attributes["AllowEdit"]);
			if (attributes.ContainsKey("AllowDelete"))
				mDel = Convert.ToBoolean((string)attributes["AllowDelete"]);
			if (attributes.ContainsKey("AllowCopy"))
				mCopy = Convert.ToBoolean((string)attributes["AllowCopy"]);
			if (attributes.ContainsKey("AllowSave"))
				mSave = Convert.ToBoolean((string)attributes["AllowSave"]);
			if (attributes.ContainsKey("Visible"))
				mVisible = Convert.ToBoolean((string)attributes["Visible"]);
		}

		/// <summary>
		/// Private
		///Write the Parameter attributes to the configuration file identified by writer.  
		///	The writer is expected to be positioned at the start element tage of a Parameter node.
		/// </summary>
		/// <param name="writer">The writer to output configuration information.</param>
		private void WriteAttributes(XmlTextWriter writer)
		{
			// Written in lower case so the XML holds "true" or "false" rather than "True" or
			// "False".
			writer.WriteAttributeString ("AllowCopy", Convert.ToString(mCopy).ToLower());
			writer.WriteAttributeString ("AllowEdit", Convert.ToString(mEdit).ToLower());
			writer.WriteAttributeString ("AllowDelete", Convert.ToString(mDel).ToLower());
			writer.WriteAttributeString ("AllowSave", Convert.ToString(mSave).ToLower());
			writer.WriteAttributeString ("Visible", Convert.ToString(mVisible).ToLower());
		}

		protected internal virtual object Clone(IServiceBase Parent)
		{
			return new Parameter(this, Parent);
		}
	}

	/// <summary>
	/// Summary description for ParameterCollection.
	/// </summary>
	public class ParameterCollection : NameObjectCollectionBase
	{
		// internal
		protected readonly Adapter mAdapter;
		// internal - ParamCol's IServiceBase's parent
		protected readonly IServiceBase mParent;

		/// <summary>
		/// Adapter and parent are passed to every parameter this collection creates.
		/// </summary>
		internal ParameterCollection(Adapter Adapter, IServiceBase Parent) : base()
		{
			mParent = Parent;
			mAdapter = Adapter;
		}

		protected ParameterCollection(ParameterCollection Params, IServiceBase Parent) : base()
		{   
			// GUI calls this
			mAdapter = Params.Adapter;
			// The copy keeps the source's parent, while each cloned parameter gets the Parent
			// argument.
			mParent = Params.Parent;
			foreach (Parameter param in Params.AllValues)
				Add((Parameter)param.Clone(Parent));
		}

		//------------------------------------------------------------------------------------
		//----- Properties -------------------------------------------------------------------
		//------------------------------------------------------------------------------------
		public Parameter this [int index]  /*GUI*/
		{
			get{return (Parameter)BaseGet(index);}
		}
		public Parameter this [string key] /*GUI*/
		{
			get{return (Parameter)BaseGet(key);}
		}
		internal Adapter Adapter{get{return mAdapter;}}
		internal IServiceBase Parent{get{return mParent;}}

		public string[] AllKeys
		{
			get{return (BaseGetAllKeys());}
		}

		public System.Array AllValues
		{
			get{return (BaseGetAllValues());}
		}

		public Boolean HasKeys
		{
			get{return (BaseHasKeys());}
		}

		//------------------------------------------------------------------------------------
		//----- Methods and Functions --------------------------------------------------------
		//------------------------------------------------------------------------------------

		internal void Add(Parameter value)
		{
			// Keyed by name; NameObjectCollectionBase allows duplicate keys, and lookup by key
			// returns only the first.
			this.BaseAdd(value.Name, value); 
		}

		//Adds new param used for data loading and startup LOG4NET
		public void Add(string Name, string value)
		{
			// Adapter or Parent may throw error
			Parameter toadd = new Parameter(mAdapter, mParent, Name, value);
			this.BaseAdd(toadd.Name, toadd); 
		}

		/// <summary>
		/// Internal
		/// Set the Parameter Collectionn's items from the configuration information 
		///	identified by reader.  
		///	The reader is expected to be positioned at the start element tag of a Parameters node
		///	or at the start element tag of a Parameter node.
		///	If the reader is at the Parameters node it stops reading when the reader
		///	reaches the end element tag of that node, else it stops reading when the reader
		///	reaches the end element tag of a Parameter node.
		/// </summary>
		/// <param name="reader">The xml reader containing configuration information.</param>
		internal void ImportXml(XmlReader reader)
		{
			// Only Parameter elements are loaded; reading stops at the end of Parameters.
			if (reader.NodeType == XmlNodeType.Element && reader.Name == "Parameters" && reader.IsEmptyElement)
				return;
			while(reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					if (reader.Name == "Parameter")
						Add(new Parameter(mAdapter, mParent, reader));
				}
				else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Parameters")
					break;
			}
		}

		/// <summary>
		/// Internal
		/// Write the config items to the configuration file identified by writer. 
		///	The writer is expected to be positioned at the start element tag of a Parameters node.
		/// </summary>
		/// <param name="writer">The writer to output configuration information.</param>
		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			// With no parameters, no empty Parameters element is written.
			if (this.Count > 0)
			{
				writer.WriteStartElement("Parameters");
				
				// If every parameter has AllowSave false, an empty Parameters element is still
				// written.
				foreach (Parameter param in AllValues)
					param.ExportXml(writer);

				writer.WriteEndElement();
			}
		}		

		public void Remove(string key) /*GUI*/
		{
			BaseRemove(key);
			
		}
		public void Remove(int index) /*GUI*/
		{
			BaseRemoveAt(index);
		}

		internal void Clear()
		{
			BaseClear();
		}

		public Boolean Contains(string key)
		{
			// A key that is present but holds a null value also reports false.
			if (this.BaseGet(key) == null)
				return false;

			return true;
		}

		/// <summary>
		/// Internal
		/// Write the log4net config items to to sub nodes  in writer's XML
		///  location preset to appender or root sub node.
		/// </summary>
		/// <param name="writer">The writer to output configuration information.</param>
		internal void ExportLog4XConfiguration(XmlTextWriter writer)
		{
			if (this.Count > 0)
			{
				// Writes param elements at the writer's current spot; the caller provides the
				// enclosing element.
				foreach (Parameter param in AllValues)
					param.ExportLog4XConfiguration(writer);
			}
		}
		protected internal virtual object Clone(IServiceBase Parent)
		{
			return new ParameterCollection(this, Parent);
		}
	}
}
