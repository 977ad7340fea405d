using System;
using System.Collections.Specialized;
using System.Xml;
using System.Text.RegularExpressions;


namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Items are (internally) referenced by their name.
	/// </summary>
	public class GlobalVariableCollection : NameObjectCollectionBase, IValidate
	{
		protected ValidationItemCollection mErr = new ValidationItemCollection();
		protected Adapter mAdapter = null;

		private Regex regExp;
		private MatchEvaluator myEvaluator;

		/// <summary>
		/// Construct the collection normally, the adapter is required
		/// </summary>
		/// <param name="Adapter"></param>
		internal GlobalVariableCollection(Adapter Adapter)
		{
			Init(Adapter);
		}
		/// <summary>
		/// Common initialization code.
		/// </summary>
		/// <param name="Adapter"></param>
		private void Init(Adapter Adapter)
		{
			mAdapter = Adapter;
			// Create an instance of the Regex class.
			regExp = new Regex(@"%%\w+%%",RegexOptions.Compiled);
			// Create a delegate for the MatchEvaluator method.
			myEvaluator = new MatchEvaluator(Replace);
		}

		/// <summary>
		/// Indexed by position, get only, no set.
		/// </summary>
		public GlobalVariable this[int index]
		{
			get{return (GlobalVariable)BaseGet(index);}
		}
		/// <summary>
		/// indexed by name, get only, no set.
		/// </summary>
		public GlobalVariable this[string key]
		{
			get{return (GlobalVariable)BaseGet(key);}
		}
		public Adapter Adapter
		{
			get
			{
				return mAdapter;
			}
		}
		/// <summary>
		/// All the keys (or names) in this collection
		/// </summary>
		public string[] AllKeys
		{
			get
			{
				return BaseGetAllKeys();
			}
		}
		public int GetIndex(string key)
		{
			return GetIndexOf(key);
		}
		public Array AllValues
		{
			get
			{
				return BaseGetAllValues();
			}
		}
		public bool HasKeys
		{
			get
			{
				return BaseHasKeys();
			}
		}

		/// <summary>
		/// Used internally by adapter
		/// </summary>
		internal void Add(GlobalVariable value)
		{
			// BaseAdd does not reject a duplicate name. Lookup by name then returns only the first
			// entry, while indexing and AllValues see both.
			BaseAdd(value.Name,value);
		}
		/// <summary>
		/// Add a variable and its value to the collection
		/// </summary>
		/// <param name="Name">
		/// The name of the new variable
		/// </param>
		/// <param name="value">
		/// the raw unresolved value of the new variable
		/// </param>
		public void Add(string Name, string value)
		{
			GlobalVariable NewGl = new GlobalVariable(mAdapter,Name,value,true,true,true,true,true);
			BaseAdd(NewGl.Name,NewGl);
		}
		/// <summary>
		/// Add a global variable with all associated flags
		/// </summary>
		/// <param name="Name">
		/// The name of the new variable
		/// </param>
		/// <param name="value">
		/// the raw unresolved value of the new variable
		/// </param>
		public void Add(string Name, string value, bool AllowEdit, bool AllowDelete, bool AllowCopy, bool AllowSave, bool Visible)
		{
			GlobalVariable NewGl = new GlobalVariable(mAdapter,Name,value,AllowEdit,AllowDelete,AllowCopy,AllowSave,Visible);
			BaseAdd(NewGl.Name,NewGl);
		}
		/// <summary>
		/// Reads in a collection until it hits the associated endxml 
		/// </summary>
		internal void ImportXml(XmlReader reader)
		{
			// cheat for now, and call the GB's constructor, pass in the reader
			// NOTE: THIS IS A HACK - There should not be any reliance on the GB class here
			//       this class shoud have full control on what GBVs go into its list
			//       its kinda scary too because the identity of this class is kind of
			//       lost in the GB class.

			// always add in the STANDARD global variables

			ImportStandardGlobalVariables();

			while(reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
					if(reader.Name == "GlobalVariable")
					{
						GlobalVariable Gbv = new GlobalVariable(this.Adapter,reader);
						Gbv = ImportCheck(Gbv);
						// ImportCheck returns null when the variable was merged into an existing
						// one or skipped.
						if(Gbv != null) Add(Gbv);
					}
				}
				else
				{
					if(reader.NodeType == XmlNodeType.EndElement)
					{
						if(reader.Name == "GlobalVariables") break;
					}
				}
			}
			// we used some temporary variables that allowed us to get away with schemahints
			// trigger a resolution action here, other logic functions might trigger one through
			// other means
			Refresh();
		}

		/// <summary>
		/// The built-in variables are read-only, cannot be deleted, and are not saved, so they
		/// never appear in a full export.
		/// </summary>
		internal void ImportStandardGlobalVariables()
		{
			Add(new GlobalVariable(mAdapter,"_CurrentDir",Environment.CurrentDirectory,false,false,true,false,true));
			Add(new GlobalVariable(mAdapter,"_ComputerName",Environment.MachineName,false,false,true,false,true));
			Add(new GlobalVariable(mAdapter,"_AppData",Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),false,false,true,false,true));
			Add(new GlobalVariable(mAdapter,"_CommonAppData",Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),false,false,true,false,true));
		}

		/// <summary>
		/// Processes the current GBV in the context of any GBVs already loaded
		/// </summary>
		/// <param name="Gbv"></param>
		/// <returns></returns>
		protected GlobalVariable ImportCheck(GlobalVariable Gbv)
		{
			GlobalVariable ret = null;
			// this method is equivalent to the XpCollection.ImportCheck
			if(mAdapter.FragmentImport)
			{
				// if the GBV we got already exists, only import according to the
				// overwrite setting
				GlobalVariable Existing = this[Gbv.Name];
				// Without OverwriteFragment, an existing name keeps its value and the incoming one
				// is dropped with only a warning.
				if(Existing != null)
				{
					if(mAdapter.OverwriteFragment)
					{
						Existing.Overwrite(Gbv);
						ret = null;
					}
					else
					{
						if(this.Adapter.Log.IsWarnEnabled)
						{
							this.Adapter.Log.Warn("Overwrite not enabled. Did not import variable " + Gbv.Name);
						}
					}
				}
				else
				{
					ret = Gbv;
				}
			}
			else
			{
				ret = Gbv;
			}
			return ret;
		}
		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			if(Count > 0)
			{
				writer.WriteStartElement("GlobalVariables");
				foreach(GlobalVariable Variable in AllValues)//no differentiate ExportAll vs. not
				{
					Variable.ExportXml(writer, ExportAll);
				}
				writer.WriteEndElement();
			}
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
		/// <summary>
		/// The method that using the compiled RegularExpression will break up a string
		/// by eliminating all the %% characters, and then match the text, then find
		/// a variable with that match, and return its resolved value - also used in validate
		/// </summary>
		/// <param name="sInput"></param>
		/// <returns></returns>
		public string ReplaceVariables(string sInput)
		{
			return regExp.Replace(sInput, myEvaluator);
		}
		public string ReplaceVariables(object sInput)
		{
			return regExp.Replace((string)sInput,myEvaluator);
		}
		// Called from our RegExp object
		private String Replace(Match m)
		{
			// Get the matched string.
			string x = m.Value;
			// Remove the %%'s
			int len = x.Length - 4;
			string key = x.Substring(2,len);
			// get the value and return it
			GlobalVariable Gbv = this[key];
			if(Gbv != null)
				return Gbv.Value;
			// Unknown names are returned unchanged, and Validate reports them as unresolved.
			return x;
		}
		/// <summary>
		/// called whenever we need to have our value in sync (when a variable is added, removed, modified)
		/// </summary>
		protected internal void Refresh()
		{
			// Variables are refreshed in collection order, so a variable that references a later
			// one may hold the later one's old value.
			foreach(GlobalVariable Variable in AllValues)
			{
				Variable.Refresh();
			}
		}
		public bool Contains(string key)
		{
			if ( BaseGet(key) == null )
				return false;
			else
				return true;
		}

		/// <summary>
		/// Works by moving entries to the end. ToMove is appended, then each entry from
		/// InsertBefore's position onward is re-appended until ToMove reaches that position. If
		/// InsertBefore is null, ToMove simply goes last.
		/// </summary>
		public void Move(GlobalVariable ToMove, GlobalVariable InsertBefore)
		{
			if(Contains(ToMove.Name))
			{
				if(InsertBefore == null || Contains(InsertBefore.Name))
				{
					int ix = 0;
					bool found = false;
					Remove(ToMove.Name);
					Add(ToMove);
					if(InsertBefore != null)
					{
						ix = GetIndexOf(InsertBefore.Name);
						while(! found)
						{
							GlobalVariable gb = this[ix];
							if(gb == ToMove)
							{
								found = true;
							}
							else
							{
								Remove(ix);
								Add(gb);
							}
						}
					}
					return;
				}
			}
			throw new SystemException("Invalid global variable specified");
		}
		private int GetIndexOf(string Key)
		{
			for(int i = 0;i < AllKeys.Length; i++)
			{
				if(AllKeys[i] == Key)
					return i;
			}
				
			// Throws rather than returning -1. Move checks Contains first, so its lookup does not
			// throw.
			throw new SystemException("Invalid global variable key specified");
		}
		/// <summary>
		/// the virtual method used to validate a configuration, when ValidationErrors is requested
		/// custom translators should overide this method, but they should also call
		/// </summary>
		public virtual ValidationItemCollection Validate()
		{
			// clear out the errors
			mErr.Clear();

			// Each variable clears and refreshes itself inside Validate, so the collection result
			// reflects current values.
			foreach(GlobalVariable variable in AllValues)
			{
				mErr.AddRange(variable.Validate());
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
	}
}
