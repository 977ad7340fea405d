/*
 * Holds one service's view while it is reconciled between the document repository and a messaging
 * adapter. Read properties prefer the pending Builder, then the stored Item, and only then the
 * adapter-side fields, so edits show before they are saved. Setting the storage keys, the document
 * root or the multi-document flag raises StorageKeysModified for the caller to detect. Adapter
 * subjects carry %%name%% placeholders that ResolveString expands from the GlobalVariables table
 * given at construction.
 */
using System;
using System.Collections;
using System.Xml;

namespace Belnelia.BELRELIO.Document
{
	public class ServiceInfo
	{
		// For searches across mappings to multiple Document Types where you need a "search everything" type
		public string DocumentTypeOriginal = null;

		public IServiceDefinition Item = null;
		public IServiceDefinitionBuilder Builder = null;
		public XmlElement AdapterXmlNode = null;
		string adapterName = null;
		public bool AdapterPortFound = false;
		public string AdapterDescription = null;
		public ServiceType AdapterServiceType;
		public string AdapterSubjectOriginalRaw = null;
		public string AdapterSubjectOriginal = null;
		public string AdapterTransportOriginal = null;
		public string AdapterSchemaNamespace = null;
		public bool AdapterEnabled = false;
		public bool IsPredefined = false;

		/// <summary>
		/// The table is kept by reference and drives placeholder substitution in ResolveString.
		/// </summary>
		public ServiceInfo(Hashtable globalVariables)
		{
			GlobalVariables = globalVariables;
		}

		public string Name
		{
			get
			{
				if (Builder!=null)
					return Builder.Name;
				if (Item!=null)
					return Item.Name;
				return AdapterName;
			}
		}

		public string Description
		{
			get
			{
				if (Builder!=null)
					return Builder.Description;
				if (Item!=null)
					return Item.Description;
				return AdapterDescription;
			}
		}

		public ServiceType? Type
		{
			get
			{
				if (Builder!=null)
					return Builder.ServiceType;
				if (Item!=null)
					return Item.ServiceType;
				return AdapterServiceType;
			}
		}

		public string AdapterName
		{
			get
			{
				// With no explicit adapter name, a Builder or Item supplies Name; Name falls back
				// to AdapterName only when both are null, so the two getters never call each other
				// in a loop.
				if (adapterName==null)
					if (Builder!=null || Item!=null)
						return Name;
				return adapterName;
			}
			set
			{
				adapterName = value;
			}
		}

		string adapterSubject = null;
		public string AdapterSubject
		{
			get 
			{
				if (string.IsNullOrEmpty(adapterSubject))
				{
					// A null or empty subject yields a template built from Name; for Name "Orders"
					// it becomes "%%Domain%%.%%AEP_Env%%.Orders.%%AEP_BusUnit%%.%%AEP_Site%%",
					// still unresolved.
					return "%%Domain%%.%%AEP_Env%%." + Name + ".%%AEP_BusUnit%%.%%AEP_Site%%";
				}
				return adapterSubject;
			}
			set
			{
				adapterSubject = value;
			}
		}

		string adapterTransport = "IntegrationFrameworkTransportService";
		public string AdapterTransport
		{
			get { return adapterTransport; }
			set { adapterTransport = value; }
		}

		string documentType = null;
		public string DocumentType
		{
			get 
			{
				if (documentType==null)
					return Name;
				return documentType;
			}
			set
			{
				documentType = value;
				// Only the first assigned value is kept as DocumentTypeOriginal, unless that field
				// was set directly.
				if (DocumentTypeOriginal==null)
					DocumentTypeOriginal = value;
			}
		}

		public string ProcessorType = "Store";
		
		public string TransportAbbrev 
		{
			get
			{
				string s = AdapterTransport;
				// Three transport names map to short labels; any other value is returned
				// unchanged.
				if (AdapterTransport == "CmSess")
					s = "RV-Cert";
				else if (AdapterTransport == "RvSess")
					s = "RV-Rel";
				else if (AdapterTransport == "IntegrationFrameworkTransportService")
					s = "WCF";
				return s;
			}
		}

		public bool Enabled
		{
			get 
			{ 
				if (Builder!=null)
					return Builder.Enabled;
				if (Item!=null)
					return Item.Enabled;
				// Return false as default value...
				return false; 
			}
		}

		public bool EnabledOriginally
		{
			// Unlike Enabled, this ignores the Builder and reports the stored Item's flag, so the
			// two differ when an edit toggles enabling.
			get 
			{ 
				if (Item!=null)
					return Item.Enabled;
				// Return false as default value...
				return false; 
			}
		}
		
		public Hashtable GlobalVariables;

		public bool BuilderModified = false;

		public DocumentStorageMode StorageMode 
		{
			get 
			{ 
				if (Builder!=null)
					return Builder.StorageMode;
				if (Item!=null)
					return Item.StorageMode;
				// Return CompressedText as default (compressed most space efficient)...
				return DocumentStorageMode.CompressedText;
			} 
		}

		public string SchemaNamespace
		{
			get 
			{
				if (Builder!=null)
					return Builder.SchemaNamespace;
				if (Item!=null)
					return Item.SchemaNamespace;
				return "";
			}
		}

		Hashtable storageKeys = null;

		public Hashtable StorageKeys
		{
			get { return storageKeys; }
			set 
			{ 
				storageKeys = value; 
				StorageKeysModified = true;
			}
		}
		
		public bool StorageKeysModified = false;

		public string DocumentRoot
		{
			get { return documentRoot; }
			set 
			{ 
				documentRoot = value; 
				StorageKeysModified = true;
			}
		}
		
		public bool MultiDocumentResponse
		{
			get { return multiDocumentResponse; }
			set 
			{ 
				multiDocumentResponse = value; 
				StorageKeysModified = true;
			}
		}

		public string documentRoot = null;
		public bool multiDocumentResponse = false;

		public string ResolveString(string val)
		{
			return ResolveString(val, GlobalVariables);
		}

		public static string ResolveString(string val, Hashtable globalVariables)
		{
			// Perform variable substitution /////////////
			string s = val;
			// Repeats full passes until one pass finds no placeholder, so values that themselves
			// contain placeholders get expanded; with A = "x%%B%%" and B = "y", "%%A%%" becomes
			// "x%%B%%" and then "xy", taking two or three passes depending on table order.
			bool rescan = true;
			while (rescan)
			{
				rescan = false;
				foreach (DictionaryEntry de in globalVariables)
				{
					string key = "%%" + de.Key + "%%";
					if (s.Contains(key))
						rescan = true;
					s = s.Replace(key, de.Value.ToString());
				}
			}
			return s;
		}

	}
}
