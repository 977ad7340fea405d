using System;
using System.Xml;
using System.Collections;
using System.IO;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Base for processor settings stored as XML under an AttributeInstance root. Subclasses
	/// override LoadElement to read their elements and AddMetaDataElements to write them.
	/// </summary>
	public abstract class ProcessorAttributeInstanceBase : IProcessorAttributeInstance
	{
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessorAttributeInstanceBase"/> class.
        /// </summary>
        /// <param name="metaData">The meta data.</param>
		public ProcessorAttributeInstanceBase(string metaData)
		{
			// Null or empty metadata leaves the defaults. The virtual call runs before any
			// subclass constructor body, so subclass fields set there are not yet assigned.
			if( metaData != null && metaData != String.Empty )
			{
				InitializeAttributes(metaData);
			}
		}

        #endregion

		#region Methods

        /// <summary>
        /// Initializes the attributes.
        /// </summary>
        /// <param name="metaData">The meta data.</param>
		protected virtual void InitializeAttributes(string metaData)
		{
			// A null XmlResolver stops the reader from fetching external entities or DTDs named in
			// the metadata.
			XmlReader reader = new XmlTextReader(new StringReader(metaData)) { XmlResolver = null };
			try
			{
				LoadMetaData(reader);
			}
			finally
			{
				reader.Close();
			}
		}
        
        /// <summary>
        /// Loads the meta data.
        /// </summary>
        /// <param name="reader">The reader.</param>
		private void LoadMetaData(XmlReader reader)
		{
			// Records the starting depth so reading stops at the end tag that closes the level
			// where reading began.
			int ancestorDepth = reader.Depth;
			while( reader.Read() )
			{
				if( reader.NodeType == XmlNodeType.EndElement )
				{
					if( reader.Depth <= ancestorDepth )
						return;
				}
				else if( reader.NodeType == XmlNodeType.Element )
				{
					// Every element, the root and its descendants alike, is handed to LoadElement,
					// so overrides must accept the root name as well.
					LoadElement(reader);
				}
			}
		}
		
        /// <summary>
        /// Loads the element.
        /// </summary>
        /// <param name="reader">The reader.</param>
		protected virtual void LoadElement(XmlReader reader)
		{
			if (reader.LocalName != "AttributeInstance")
			{
				// The base accepts only the root element, so a subclass must handle its own
				// elements before falling back to this.
				throw new System.Exception(String.Format("Unsupported XML Element: '{0}'.", reader.LocalName));
			}
		}

        /// <summary>
        /// Generates the meta data.
        /// </summary>
		protected virtual string GenerateMetaData()
		{
			string metaData;
			// A null encoding writes UTF-8 with no XML declaration, which matches the UTF-8 decode
			// below.
			XmlTextWriter writer = new XmlTextWriter(new MemoryStream(), null);
			try
			{
				writer.Formatting = System.Xml.Formatting.Indented;
				writer.Indentation = 4;

				writer.WriteStartElement("AttributeInstance", this.NamespaceURI);

				AddMetaDataElements(writer);
                
				writer.WriteEndElement();

				// Flush before reading the buffer, or the final bytes may still be held in the
				// writer.
				writer.Flush();
				metaData = DocumentTransform.UTF8ByteArrayToString(((MemoryStream)writer.BaseStream).ToArray());
			}
			finally
			{
				writer.Close();
			}

			return metaData;
		}

        /// <summary>
        /// Adds the meta data elements.
        /// </summary>
        /// <param name="writer">The writer.</param>
		protected virtual void AddMetaDataElements(XmlTextWriter writer)
		{
		}

        /// <summary>
        /// Gets the namespace URI.
        /// </summary>
        /// <value>The namespace URI.</value>
		protected string NamespaceURI
		{
			get { return "http://www.belnelia.com/namespace/belrelio/Doc/Attributes"; }
		}

        /// <summary>
        /// Clears the attributes.
        /// </summary>
        protected virtual void ClearAttributes()
        {
        }

        /// <summary>
        /// Validates the attributes.
        /// </summary>
        /// <param name="list">The list.</param>
		protected virtual void ValidateAttributes(ArrayList list)
        {
        }

        #endregion
        
        #region Properties

		/// <summary>
		/// Gets the attribute meta data.
		/// </summary>
		/// <value>The attribute meta data.</value>
		public string AttributeMetaData
        {
			// Rebuilt from the current values on every read.
			get { return GenerateMetaData(); }
		}
        
        /// <summary>
        /// Clears this instance.
        /// </summary>
        public void Clear()
        {
            ClearAttributes();
        }
        
        /// <summary>
        /// Validates this instance.
        /// </summary>
        public string[] Validate()
        {
            ArrayList list = new ArrayList();
            ValidateAttributes(list);
            // An empty array means no validation problems were reported.
            return (string[])list.ToArray(typeof(string));
        }

        #endregion
	}
}
