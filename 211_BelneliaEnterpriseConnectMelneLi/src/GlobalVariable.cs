using System;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using System.Collections;
using System.Xml;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// A named configuration variable whose value may refer to other variables, environment variables or registry settings.
	/// </summary>
	public class GlobalVariable : IValidate
	{
		//create a regex that will split the @ENV(), or @REG() types up
		private static Regex SplitExpression = new Regex(@"^(.*?)\((.*)\)$");
		//create a regex that will split the @REG() key up
		private static Regex SplitKeyExpression = new Regex(@"^(.*?),(.*?),(.*?)$");
		// number of fields, not all of these are used (remaining for backward compatibility)
		protected bool mDel=false;
		protected bool mCopy=false;
		protected bool mExport=false;
		// reference to the hosting adapater necessary in order to use the logger
		protected Adapter mAdapter = null;
		private string mVal;
		private string mRawVal;

		protected string mName="";
		protected string mDesc="";
		protected bool mEdit=true;
		protected bool mSave=true;
		protected bool mVisible = true;
		protected bool mEnabled = true;
		protected ValidationItemCollection mErr = new ValidationItemCollection();
		/// <summary>
		/// Basic constructor used by the collection to dynamically add variables
		/// </summary>
		/// <param name="Name">
		/// The globalvariable's name
		/// </param>
		/// <param name="value">
		/// The globalvariable's value
		/// </param>
		/// <param name="AllowEdit">
		/// Whether or not this variable may be edited via the ExportService - currently not used
		/// </param>
		/// <param name="AllowDelete">
		/// Whether or not this variable may be deleted  via the ExportService - currently not edited
		/// </param>
		/// <param name="AllowCopy">
		/// Whether or not this variable may be copied into derived configurations
		/// </param>
		/// <param name="AllowSave">
		/// Whether or not this variable will be saved in the configuration
		/// </param>
		/// <param name="Visible">
		/// Determines whether or not this variable should be visible in the configurator
		/// </param>
		internal GlobalVariable(Adapter Adapter, string Name,string value,
								bool AllowEdit, bool AllowDelete, bool AllowCopy, bool AllowSave, bool Visible)
		{
			mAdapter = Adapter;
			mName = Name;
			SetValue(value);
			mEdit = AllowEdit;
			mDel = AllowDelete;
			mCopy = AllowCopy;
			mSave = AllowSave;
			mVisible = Visible;
		}
		/// <summary>
		/// constructor used by the collection to load a globalvariable from a configuration
		/// </summary>
		/// <param name="reader"></param>
		internal GlobalVariable(Adapter Adapter, XmlReader reader)
		{
			// The adapter must be set before reading, because SetValue resolves references through
			// mAdapter.GlobalVariables.
			mAdapter = Adapter;
			// transfer some of the variables for quicker access
			log4net.ILog logger = Adapter.Log;
			// read in the attributes
			ReadAttributes(reader);
			// read from the reader until the endelement's matching name is found
			while(reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
					switch(reader.Name)
					{
						case "Name":
							// For Name, the reader moves to the text node and takes its Value. An
							// empty <Name/> element therefore yields the next node's value
							// instead.
							reader.Read();
							mName = reader.Value;
							if(logger.IsDebugEnabled)
							{
								logger.Debug("[GlobalVariable] name is: " + mName);
							}
							break;
						case "Description":
							mDesc = reader.ReadString();
							if(logger.IsDebugEnabled)
							{
								logger.Debug("[GlobalVariable] description is: " + mDesc);
							}
							break;
						case "Value":
							SetValue(reader.ReadString());
							if(logger.IsDebugEnabled)
							{
								logger.Debug("[GlobalVariable] value is: " + mVal + " (" + mRawVal + ")");
							}
							break;
					}
				}
				if(reader.NodeType == XmlNodeType.EndElement)
				{
					// The loop stops at the first GlobalVariable end tag. Elements other than
					// Name, Description and Value are skipped.
					if(reader.Name == "GlobalVariable") break;
				}
			}
		}
		/// <summary>
		/// Only the raw value is replaced, not the resolved one. The resolved value stays stale
		/// until a collection Refresh runs.
		/// </summary>
		internal void Overwrite(GlobalVariable Variable)
		{
			mCopy = Variable.AllowCopy;
			mDel = Variable.AllowDel;
			mEdit = Variable.AllowEdit;
			mDesc = Variable.Description;
			mRawVal = Variable.RawValue;
		}

		public string Name
		{
			get{return mName;}
			// the name is only allowed to be loaded in the constructor
		}
		/// <summary>
		/// The associated description for the variable
		/// </summary>
		public string Description
		{
			get{return mDesc;}
			set
			{
				if(AllowEdit)
				{
					mDesc = value;
				}
				else
				{
					throw new SystemException("Global Variable is ReadOnly");
				}
			}
		}
		/// <summary>
		/// Whether or not the variable's name or value can be edited. Name (and editable properties) can only
		/// be edited when constructed. Any global variable with a readonly attribute of true, can't be changed
		/// </summary>
		public bool AllowEdit
		{
			get{return mEdit;}
		}
		/// <summary>
		/// Whether or not the variable is displayed in the gui.
		/// </summary>
		public bool Visible
		{
			get{return mVisible;}
			// visible is only used by the gui. the configurator and exportxpserver
			// are not aware of this attribute
		}
		/// <summary>
		/// Whether or not the variable can be deleted. any global variable with a readonly attribute
		/// of true, can't be removed, and if it were, couldn't be imported.
		/// </summary>
		public bool AllowDel
		{
			get{return mDel;}
		}
		/// <summary>
		/// Whether or not the variable can be copied from the parent into a derived fragment.
		/// </summary>
		public bool AllowCopy
		{
			get{return mCopy;}
		}
		/// <summary>
		/// Whether or not the current variable when imported via the EXPSV file, can be exported
		/// outside that EXPSV file. This keeps the variable from getting exported in a fragment (which is what it came with)
		/// unless it was modified and then overwritten on the second import.
		/// </summary>
		public bool ExportService
		{
			get{return mExport;}
			set{mExport = value;}
		}
		/// <summary>
		/// The variables value. This is the fully resolved value, unlike PropertyXp.Value.
		/// </summary>
		public string Value
		{
			get {return mVal;}
		}
		/// <summary>
		/// The unmodified value as it was loaded in the constructor
		/// </summary>
		public string RawValue
		{
			get
			{
				return mRawVal;
			}
			// Setting a value refreshes the whole collection, so variables that reference this one
			// pick up the new value.
			set
			{
				if(AllowEdit)
				{
					SetValue(value);
					mAdapter.GlobalVariables.Refresh();
				}
				else
				{
					throw new SystemException("Value is ReadOnly");
				}
			}
		}

		public virtual ValidationItemCollection Validate()
		{
			// clear out the errors
			mErr.Clear();

			// Re-resolves first, so the checks below see current environment, registry and
			// variable values.
			Refresh();
			string ResolvedProp = this.Value;

			// stop gap to see if there's any errors to be resolved
			if(ResolvedProp.IndexOf("%%",0,ResolvedProp.Length) >= 0)
			{
				mErr.Add(new ValidationItem("GlobalVariables",ServiceType.GlobalVariable,
					mName,ValidationItemType.Error,"Value contains unresolved references to global variables"));
			}
			// When an @ENV or @REG lookup returns null, the raw text is kept, so these markers
			// show the lookup failed.
			if(ResolvedProp.IndexOf("@ENV",0,ResolvedProp.Length) >= 0)
			{
				mErr.Add(new ValidationItem("GlobalVariables",ServiceType.GlobalVariable,
					mName,ValidationItemType.Error,"Value contains unresolved references to environment variables"));
			}
			if(ResolvedProp.IndexOf("@REG",0,ResolvedProp.Length) >= 0)
			{
				mErr.Add(new ValidationItem("GlobalVariables",ServiceType.GlobalVariable,
					mName,ValidationItemType.Error,"Value contains unresolved references to registry settings"));
			}
			return mErr;
		}
		public bool Valid
		{
			get
			{
				if(mErr.ErrorCount == 0){return true;}else{return false;}
			}
		}
		public ValidationItemCollection ValidationErrors
		{
			get{return mErr;}
		}
		/// <summary>
		/// Null is stored as an empty string, so later Trim and IndexOf calls never see null.
		/// </summary>
		private void SetValue(string value)
		{
			if(value == null)
			{
				mRawVal = "";
			}
			else
			{
				mRawVal = value;
			}
			Refresh();
		}

		protected internal void Refresh()
		{
			//this method is called when
			//a) RawValue is set (above) 
			//b) when the globalvariables.refresh is called, which occurs whenever 
			//   a global variable changed, or in many GUI only scenarios. This method should 
			//   really only function when the adapter is actively in use.

			//the regex performs a split on e.g. @REG(HKEY,DIR,KEYNAME) or @ENV(KEYNAME)
			//into the function name and its argument. For @REG the argument is HKEY,DIR,KEYNAME.
			//For @ENV it would simply be KEYNAME.
			MatchCollection RegExpMatches = SplitExpression.Matches(mAdapter.GlobalVariables.ReplaceVariables(mRawVal.Trim()));
			// The pattern requires the text to end with ")". Text with a function prefix but no
			// closing parenthesis falls through as plain text.
			if(RegExpMatches.Count > 0)
			{
				switch(RegExpMatches[0].Groups[1].Value.Trim())
				{
						//always use the replace variables in case there are children
					case "@ENV":
						mVal = System.Environment.GetEnvironmentVariable(
							mAdapter.GlobalVariables.ReplaceVariables((string)RegExpMatches[0].Groups[2].Value).Trim());
						if(mVal == null)
							mVal = mRawVal;
						break;
					case "@REG":
						// the penalty paid for nested globals, to some people this
						// might be a security hole
						// get the key
						mVal = ProcessRegistryKey(RegExpMatches[0].Groups[2].Value.Trim());
						if(mVal == null)
							mVal = mRawVal;
						break;
					// No null fallback is needed here; ProcessDir only replaces references and
					// switches backslashes to forward slashes.
					case "@UDIR":
						mVal = ProcessDir(RegExpMatches[0].Groups[2].Value.Trim());
						break;
					default:
						mVal = mAdapter.GlobalVariables.ReplaceVariables(mRawVal);	
						break;
				}//end of switch
			}//end of if(RegExpMatches.Count)
			else
			{
				mVal = mAdapter.GlobalVariables.ReplaceVariables(mRawVal);
			}	
		}
		private string ProcessDir(string key)
		{
			// than allow for the dir to have a variable reference in it
			return mAdapter.GlobalVariables.ReplaceVariables(key).Replace(@"\","/");
		}

		private string ProcessRegistryKey(string key)
		{
			// than allow for the dir to have a variable reference in it
			MatchCollection RegSplitExpression = SplitKeyExpression.Matches(mAdapter.GlobalVariables.ReplaceVariables(key));
			Microsoft.Win32.RegistryKey Key = null;
			// Without exactly three comma-separated parts, this returns null and the caller keeps
			// the raw value.
			if(RegSplitExpression.Count == 0)
				return null;
			// An unrecognised hive name leaves Key null, which yields "".
			switch(RegSplitExpression[0].Groups[1].Value.Trim())
			{
				case "HKEY_CLASSES_ROOT":
					Key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(RegSplitExpression[0].Groups[2].Value.Trim());
					break;
				case "HKEY_LOCAL_MACHINE":
					Key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegSplitExpression[0].Groups[2].Value.Trim());
					break;
				case "HKEY_USERS":
					Key = Microsoft.Win32.Registry.Users.OpenSubKey(RegSplitExpression[0].Groups[2].Value.Trim());
					break;
				case "HKEY_CURRENT_USER":
					Key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegSplitExpression[0].Groups[2].Value.Trim());
					break;
				case "HKEY_CURRENT_CONFIG":
					Key = Microsoft.Win32.Registry.CurrentConfig.OpenSubKey(RegSplitExpression[0].Groups[2].Value.Trim());
					break;
			}
			if(Key != null)
			{
				// A non-string registry value, such as a DWORD, gives null. A missing
				// value name gives null.
				return Key.GetValue(RegSplitExpression[0].Groups[3].Value.Trim()) as string;
			}
			else
			{
				return "";
			}
		}
		/// <summary>
		/// A helper function to read the attributes used by the globalvariable class.
		/// </summary>
		/// <param name="reader"></param>
		private void ReadAttributes(XmlReader reader)
		{
			Hashtable atts = XMLServices.GetAttributes(reader);

			if(atts.ContainsKey("AllowEdit"))
			{
				// Convert.ToBoolean throws on anything but "true" or "false" (case-insensitive),
				// so one bad attribute aborts the load.
				mEdit = Convert.ToBoolean((string)atts["AllowEdit"]);
			}
			if(atts.ContainsKey("AllowDelete"))
			{
				mDel = Convert.ToBoolean((string)atts["AllowDelete"]);
			}
			if(atts.ContainsKey("AllowCopy"))
			{
				mCopy = Convert.ToBoolean((string)atts["AllowCopy"]);
			}
			if(atts.ContainsKey("AllowSave"))
			{
				mSave = Convert.ToBoolean((string)atts["AllowSave"]);
			}
			if(atts.ContainsKey("Visible"))
			{
				mVisible = Convert.ToBoolean((string)atts["Visible"]);
			}
		}
		/// <summary>
		/// A helper function to write out attributes when exporting
		/// </summary>
		/// <param name="writer"></param>
		protected void WriteAttributes(XmlTextWriter writer)
		{
			// Booleans are written in lowercase to match the XML form that ReadAttributes accepts.
			writer.WriteAttributeString("AllowCopy",Convert.ToString(mCopy).ToLower());
			writer.WriteAttributeString("AllowEdit",Convert.ToString(mEdit).ToLower());
			writer.WriteAttributeString("AllowDelete",Convert.ToString(mDel).ToLower());
			writer.WriteAttributeString("AllowSave",Convert.ToString(mSave).ToLower());
			writer.WriteAttributeString("Visible",Convert.ToString(mVisible).ToLower());
		}
		/// <summary>
		/// Used structure used by XMLServices to write out the GlobalVariable
		/// </summary>
		/// <param name="writer"></param>
		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			try
			{
				// A full export writes every savable variable. A partial export writes only those
				// flagged by ExportService.
				if((ExportAll && mSave) || (! ExportAll && mExport))
				{
					writer.WriteStartElement("GlobalVariable");
					WriteAttributes(writer);
					writer.WriteElementString("Name",mName);
					writer.WriteElementString("Description",mDesc);
					writer.WriteElementString("Value",mRawVal);
					writer.WriteEndElement();
				}
			}
			catch(Exception e)
			{
				throw new ApplicationException("Failed to export configuration for Global Variable " + mName, e);
			}
		}
	}
}
