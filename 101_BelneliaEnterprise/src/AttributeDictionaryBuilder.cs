using System;
using System.Collections;
using System.Text;
using System.Xml;
using System.IO;

using log4net;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Holds attributes in one of two forms: the encoded XML text, or the decoded
	/// attributes/requiredFlags tables. The first read of Attributes switches to the decoded form
	/// and drops the text. Every key in attributes has a matching entry in requiredFlags.
	/// </summary>
	public class AttributeDictionaryBuilder : IAttributeDictionaryBuilder
	{
		private string encodedAttributesData;
		private Hashtable attributes;
		private Hashtable requiredFlags;

		public AttributeDictionaryBuilder()
		{
		}

		/// <summary>
		/// A name with no recorded required flag defaults to not required.
		/// </summary>
		public static IAttributeDictionary ParseEncodedAttributesData(string encodedData)
		{
			bool required;
			
			// Parse the encoded attributes.
			Hashtable attributeList=new Hashtable();
			Hashtable requiredList=new Hashtable();
			Hashtable attributesList=new Hashtable();
			ParseEncodedAttributesData(attributeList, requiredList, encodedData);
			foreach(DictionaryEntry de in attributeList)
			{
				if(requiredList.Contains(de.Key))
					required=(bool)requiredList[de.Key];
				else
					required=false;

				attributesList.Add(de.Key, new AttributeValueInstance((string)de.Key, (string)de.Value, required));
			}

			return new AttributeDictionary(attributesList);
		}

		public static void ParseEncodedAttributesData(Hashtable nvList, string encodedData)
		{
			// A null rList makes the parser skip reading the "r" flags.
			ParseEncodedAttributesData(nvList, null, encodedData);
		}

		public static void ParseEncodedAttributesData(Hashtable nvList, Hashtable rList, string encodedData)
		{
			// Null, empty or whitespace-only input leaves both tables untouched and raises
			// nothing.
			if(encodedData != null && encodedData.Trim().Length > 0)
			{
				TextReader sr=new StringReader(encodedData);
				XmlTextReader r=new XmlTextReader(sr);
				// Any input containing a DOCTYPE raises XmlException, and no external resource is
				// resolved.
				r.DtdProcessing=DtdProcessing.Prohibit;
				r.XmlResolver=null;
				while(r.Read())
				{
					if(r.NodeType==XmlNodeType.Element)
					{
						// Only "nvs" elements are read; everything else, including any enclosing
						// root, is ignored. Several "nvs" blocks all merge into the same tables,
						// so a name repeated across blocks throws.
						switch(r.LocalName)
						{
							case "nvs":
								LoadAttributeValueData(r, nvList, rList);
								break;
							default: break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Internal method that loads a list of name-value pairs contained in an XML document.
		/// </summary>
		/// <param name="reader">XmlReader that supplies the input XML document.</param>
		/// <param name="nvList">Hashtable to load containing the XML data.</param>
		/// <param name="rList">Hashtable to load containing the XML data.</param>
		/// <exception cref="System.ArgumentNullException">
		/// <para>Is raised when specifying ArgNames.READER as the specified name of a giving an improper argument value (null).</para>
		/// <para>Is raised when specifying <c>ArgNames.NVLIST</c> as the specified name of an improper null argument <c>nvList</c>.</para>
		/// <para>Is raised when specifying <c>ArgNames.RLIST</c> as the specified name of an improper null argument <c>rList</c>.</para>
		/// </exception>
		/// <exception cref="System.ArgumentException">
		/// <para>Is raised when specifying <c>ArgNames.NVLIST</c> as the specified name producing a duplicate key exception when inserting the XML read into the NVLIST hashtable.</para>
		/// <para>Is raised when specifying <c>ArgNames.READER</c> is not positioned at "nvs" element node producing an inconsistent parsing state error.</para>
		/// </exception>
		internal static void LoadAttributeValueData(XmlReader reader, Hashtable nvList, Hashtable rList)
		{
			while(reader.Read())
			{
				if(reader.NodeType==XmlNodeType.Element)
				{
					if(rList!=null)
					{
						// Any non-empty "r" value marks the attribute as required, including
						// r="0".
						string reqAttr=reader.GetAttribute("r");
						if(!string.IsNullOrEmpty(reqAttr))
						{
							// rList is filled before nvList, so a duplicate name raises
							// ArgumentException here first, leaving nvList without that entry.
							rList.Add(reader.LocalName, true);
						}
						else
						{
							rList.Add(reader.LocalName, false);
						}
					}
					// ReadString returns the element's text or CDATA content, and an empty string
					// for an empty element.
					nvList.Add(reader.LocalName, reader.ReadString());
				}
				// Stops at the closing "nvs" tag, so elements after the block are not taken as
				// attributes.
				if(reader.LocalName=="nvs" && reader.NodeType==XmlNodeType.EndElement)
				{
					break;
				}
			}
		}

		private static string SplitCDataTerminator(object value)
		{
			return Convert.ToString(value).Replace("]]>", "]]]]><![CDATA[>");
		}

		private string EncodeAttributesData()
		{
			// An empty set encodes to null rather than "<nvs></nvs>"; parsing null yields the same
			// empty set.
			if(this.attributes.Count>0)
			{
				object requiredValue;
				StringBuilder retval=new StringBuilder();
				retval.Append("<nvs>");
				foreach(DictionaryEntry attrib in this.attributes)
				{
					// This relies on the invariant that every attribute has a flag; a missing flag
					// would be a null unboxed to bool.
					requiredValue=this.requiredFlags[attrib.Key];
					if(this.requiredFlags != null && (bool)requiredValue)
						retval.AppendFormat("<{0} r=\"1\"><![CDATA[{1}]]></{0}>", attrib.Key, SplitCDataTerminator(attrib.Value));
					else
						retval.AppendFormat("<{0}><![CDATA[{1}]]></{0}>", attrib.Key, SplitCDataTerminator(attrib.Value));
				}
				retval.Append("</nvs>");
				return retval.ToString();
			}
			return null;
		}

		/// <summary>
		/// Attribute Metadata
		/// </summary>
		public string EncodedAttributesData
		{
			get 
			{
				lock(this)
				{
					// Once decoded, the text is rebuilt from the tables on every read. Before
					// that, the stored text is returned exactly as it was set.
					if(attributes != null)
						return this.EncodeAttributesData();
					else
						return this.encodedAttributesData;
				}
			}
			set
			{
				lock(this)
				{
					// Once decoded, new text is parsed straight into the existing tables.
					// Otherwise it is only stored and parsed on the next read of Attributes.
					if(attributes != null)
					{
						attributes.Clear();
						requiredFlags.Clear();
						ParseEncodedAttributesData(attributes, requiredFlags, value);
					}
					else
					{
						encodedAttributesData=value;
					}
				}
			}
		}

		/// <summary>
		/// Attributes
		/// </summary>
		public IDictionary Attributes
		{
			get 
			{
				lock(this)
				{
					if(this.attributes==null) 
					{
						//Decode the EncodedAttributesData
						Hashtable temp=new Hashtable();
						Hashtable temp2=new Hashtable();
						ParseEncodedAttributesData(temp, temp2, this.encodedAttributesData);
						this.attributes=temp;
						this.requiredFlags = temp2;
						this.encodedAttributesData=null;
					}
					// Returns a shallow copy, so edits to it do not reach the builder. Changes
					// must go through AddAttribute, ModifyAttribute and the other methods here.
					return (IDictionary)(this.attributes.Clone());
				}
			}
		}

		public IAttributeDictionary AttributesDictionary
		{
			get 
			{
				bool required;

				// Parse the encoded attributes.
				Hashtable attributeList=new Hashtable();
				// Reading Attributes forces decoding, which guarantees requiredFlags is non-null
				// before it is used below.
				IDictionary idic = this.Attributes;
				
				foreach(DictionaryEntry de in idic)
				{
					if(this.requiredFlags.Contains(de.Key))
						required=(bool)this.requiredFlags[de.Key];
					else
						required=false;

					attributeList.Add(de.Key, new AttributeValueInstance((string)de.Key, (string)de.Value, required));
				}

				return new AttributeDictionary(attributeList);
			}
		}

		#region Methods
		/// <summary>
		/// Removes all attributes.
		/// </summary>
		public void Clear()
		{
			// Before decoding, dropping the text makes the later decode produce an empty set.
			// After decoding, the tables are emptied but kept.
			this.encodedAttributesData=null;
			if(this.attributes != null)
			{
				this.attributes.Clear();
			}
			if(this.requiredFlags != null)
			{
				this.requiredFlags.Clear();
			}
		}

		/// <summary>
		/// Adds an attribute based on it's name.
		/// </summary>
		/// <param name="name">Name of the Attribute</param>
		/// <param name="attributeValue">Attribute Value</param>
		public void AddAttribute(string name, string attributeValue)
		{
			AddAttribute(name, attributeValue, false);
		}

		/// <summary>
		/// Adds an attribute based on it's name.
		/// </summary>
		/// <param name="name">Name of the Attribute</param>
		/// <param name="attributeValue">Attribute Value</param>
		/// <param name="isRequired">Attribute 'IsRequired' flag.</param>
		public void AddAttribute(string name, string attributeValue, bool isRequired)
		{
			// The result is unused; the read only forces decoding so that attributes and
			// requiredFlags are non-null. ModifyAttribute, RemoveAttribute, IsRequired and
			// UpdateRequiredFlag do the same.
			IDictionary idic = this.Attributes;
			if(!attributes.Contains(name))
			{
				attributes.Add(name, attributeValue);
				requiredFlags.Add(name, isRequired);
			}
			else
				throw new InvalidOperationException(String.Format("There is already an Attribute defined with the name '{0}'", name));
		}

		/// <summary>
		/// Modifies an Attribute.
		/// </summary>
		/// <param name="name">Name of the Attribute</param>
		/// <param name="attributeValue">Attribute Value</param>
		/// <param name="addIfNotDefined">Add the value if the attribute is not defined.</param>
		public void ModifyAttribute(string name, string attributeValue, bool addIfNotDefined)
		{
			ModifyAttribute(name, attributeValue, false, addIfNotDefined);
		}

		/// <summary>
		/// Modifies an Attribute.
		/// </summary>
		/// <param name="name">Name of the Attribute</param>
		/// <param name="attributeValue">Attribute Value</param>
		/// <param name="isRequired">Attribute 'IsRequired' flag.</param>
		/// <param name="addIfNotDefined">Add the value if the attribute is not defined.</param>
		public void ModifyAttribute(string name, string attributeValue, bool isRequired, bool addIfNotDefined)
		{
			IDictionary idic = this.Attributes;
			if(attributes.Contains(name))
			{
				attributes[name]=attributeValue;
				// The required flag is always overwritten, so the overload without isRequired
				// resets it to false.
				requiredFlags[name]=isRequired;
			}
			else if(addIfNotDefined)
			{
				attributes.Add(name, attributeValue);
				requiredFlags.Add(name, isRequired);
			}
			else
				throw new InvalidOperationException(String.Format("Attribute '{0}' not defined", name));
		}

		/// <summary>
		/// Removes an attribute.
		/// </summary>
		/// <param name="name">Name of the Attribute to be removed.</param>
		public void RemoveAttribute(string name)
		{
			IDictionary idic = this.Attributes;
			// Removing an undefined name is a no-op and raises nothing.
			attributes.Remove(name);
			requiredFlags.Remove(name);
		}

		/// <summary>
		/// Retrieve the value of the 'IsRequired' flag for the specified attribute.
		/// </summary>
		/// <param name="name">Name of the Attribute.</param>
		/// <returns>Returns the value of the 'IsRequired' flag. False is returned if the attribute
		/// does not exist.</returns>
		public bool IsRequired(string name)
		{
			IDictionary idic = this.Attributes;
			if (requiredFlags != null && requiredFlags.Contains(name))
				return (bool)requiredFlags[name];
			else
				return false;
		}

		/// <summary>
		///	Updates the 'isRequired' flag for an Attribute.
		/// </summary>
		/// <param name="name">Name of the Attribute</param>
		/// <param name="isRequired">Attribute 'IsRequired' flag.</param>
		/// <exception cref="System.InvalidOperationException">
		/// <p>Raised if the specified attribute has not been previously defined.</p>
		/// </exception>
		public void UpdateRequiredFlag(string name, bool isRequired)
		{
			IDictionary idic = this.Attributes;
			if(attributes.Contains(name))
			{
				requiredFlags[name]=isRequired;
			}
			else
				throw new InvalidOperationException(String.Format("Attribute '{0}' not defined", name));
		}
		#endregion //Methods
	}
}
