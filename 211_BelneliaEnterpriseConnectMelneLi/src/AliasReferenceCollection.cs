/*
 * Keeps the alias references of one aliasing block in a name-keyed collection. It loads them from
 * an AliasReferences XML section, applies per-message overrides to named references, and exports
 * and validates them together.
 */
using System;
using System.Collections.Specialized;
using System.Xml;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	public class AliasReferenceCollection : NameObjectCollectionBase, IValidate
	{
		protected Adapter mAdapter;
		protected Aliasing mAliasing;
		protected ValidationItemCollection mErr = new ValidationItemCollection();

		internal AliasReferenceCollection(Adapter Adapter, Aliasing Aliasing)
		{
			mAliasing = Aliasing;
			mAdapter = Adapter;
		}

		public AliasReference this[ int index ]  
		{
			get
			{
				return (AliasReference) BaseGet(index);
			}
		}

		public AliasReference this[ string key ]  
		{
			get 
			{
				return (AliasReference) BaseGet(key);
			}
		}
		public Adapter Adapter
		{
			get
			{
				return mAdapter;
			}
		}

		public String[] AllKeys
		{
			get
			{
				return BaseGetAllKeys();
			}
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

		internal void Add(AliasReference value)  
		{
			// Keyed by the reference's Name. NameObjectCollectionBase accepts duplicate keys, and
			// a lookup by key then returns the first match.
			BaseAdd(value.Name, value);
		}
		internal void Remove(String key)
		{
			BaseRemove(key);
		}
		internal void Remove(int index)
		{
			BaseRemoveAt(index);
		}
		internal void Clear()
		{
			BaseClear();
		}
		public bool Contains(String key)
		{
			// A key stored with a null value also reports false.
			if (BaseGet(key) == null)
			{
				return false;
			}
			return true;
		}
		private int GetIndexOf(string Key)
		{
			for (int i=0; i < AllKeys.Length; i++)
			{
				if (AllKeys[i] == Key)
				{
					return i;
				}
			}
			throw new SystemException("Invalid alias reference key specified");
		}
		internal void ImportXml(XmlReader reader)
		{
			AliasReference cmpRef = null;

			while(reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					if (reader.Name == "AliasReference")
					{
						try
						{
							// The constructor reads to this reference's closing tag, so the loop
							// resumes after it and ends at the closing AliasReferences tag.
							cmpRef = new AliasReference(this.Adapter, reader, mAliasing);
							Add(cmpRef);
						}
						catch(MelneLioServiceException e)
						{
							throw e;
						}
					}
				}
				else if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Name == "AliasReferences")
					{
						break;
					}
				}
			}
		}

		internal void SetAliasingFromMessage(XmlReader reader)
		{
			while(reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					if (reader.Name == "MessageAliasType")
					{
						// Skips forward to the Name element of this MessageAliasType; if the input
						// ends first, the whole call returns.
						while(reader.Name != "Name")
						{
							if (!reader.Read())
							{
								return;
							}
						}
						reader.Read();
						// The name must match a stored reference, or the indexer yields null and
						// the next call throws. The reference then reads the rest of the fragment
						// up to its MessageAliasType end tag.
						string key = reader.ReadString();
						this[key].SetAliasingFromMessage(reader);
					}
				}
				else if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Name == "MessageAliasTypes")
					{
						break;
					}
				}
			}
		}
		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			// No wrapper is written for an empty collection, but references that skip themselves
			// still leave an empty wrapper.
			if (this.Count > 0)
			{
				writer.WriteStartElement("AliasReferences");
				foreach(AliasReference cmpRef in AllValues)
				{
					cmpRef.ExportXml(writer, ExportAll);
				}
				writer.WriteEndElement();
			}
		}
		public virtual ValidationItemCollection Validate()
		{
			// Cleared on each run, so Valid and ValidationErrors reflect only the latest Validate
			// call; before any call, Valid is true.
			mErr.Clear();
			foreach(AliasReference cmpRef in AllValues)
			{
				mErr.AddRange(cmpRef.Validate());
			}
			return mErr;
		}
		public bool Valid
		{
			get
			{
				if (mErr.ErrorCount == 0)
				{
					return true;
				}
				return false;
			}
		}
		public ValidationItemCollection ValidationErrors
		{
			get
			{
				return mErr;
			}
		}
	}
}
