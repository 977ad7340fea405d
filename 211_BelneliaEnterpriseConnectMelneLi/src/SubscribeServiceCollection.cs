using System.IO;
using System.Xml;
using System;
using System.Collections;

using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Collection of Subscribe Services.
	/// </summary>
	public class SubscribeServiceCollection : ServiceBaseCollection
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of SubscribeServiceCollection object.
		/// </summary>
		/// <param name="Adapter">The Adapter object the service is associated with.</param>
		/// <returns>An instance of SubscribeServiceCollection object.</returns>
		internal SubscribeServiceCollection(Adapter Adapter) : base(Adapter) 
		{
			// The template collection is added to the child collections and this collection
			// registers itself with the adapter on construction.
			this.mTmpls = new SubscribeServiceTemplateCollection(mAdapter);
			this.mColls.Add(mTmpls);

			mName = "SubscribeServices";
			mDesc = "Subscribe Services Collection";
			mAdapter.AllCollections.Add(this);
		}
		#endregion
		#region Methods
		/// <summary>
		/// SubscribeService object in the collection for input index value.
		/// </summary>
		/// <param name="index">An integer index value.</param>
		/// <returns>A SubscribeService object.</returns>
		public SubscribeService this[int index]
		{
			get
			{
				return (SubscribeService)(base.BaseGet(index));
			}
		}
		
		/// <summary>
		/// SubscribeService object in the collection for a key value.
		/// </summary>
		/// <param name="key">A string key value.</param>
		/// <returns>A SubscribeService object.</returns>
		public SubscribeService this[string key]
		{
			get
			{
				return((SubscribeService)BaseGet(key));
			}
		}
		
		/// <summary>
		/// Gets the type of this.
		/// </summary>
		public override MelneLio.Interfaces.ServiceType ServiceType
		{
			get { return MelneLio.Interfaces.ServiceType.SUBSCRIBE; }
		}
		
		/// <summary>
		/// Gets the Templates associated with this service collection.
		/// </summary>
		public MelneLio.SubscribeServiceTemplateCollection Templates
		{
			get { return (SubscribeServiceTemplateCollection)mTmpls; }
		}
		
		/// <summary>
		/// Copies a SubscribeService and adds it to the collection.
		/// </summary>
		/// <param name="CopyThis">SubscribeService object to be copied.</param>
		/// <param name="NewName">New service name for the copied service.</param>
		/// <returns>A SubscribeService object.</returns>
		public virtual SubscribeService Copy(SubscribeService CopyThis, string NewName) 
		{
			// The source configuration is checked before any copy is made.
			CopyThis.CheckCopyConfiguration(true);

			SubscribeService NewService;
			SubscribeServiceTemplate ServiceTemplate = (SubscribeServiceTemplate)CopyThis.Template;

			if (ServiceTemplate!= null)
			{
				// A service class from the template may build the copy; if it returns null, a
				// plain SubscribeService is used.
				NewService = (SubscribeService)ServiceTemplate.ServiceClass.GetService(CopyThis, NewName, mAdapter);
				if(NewService == null)
					NewService = new SubscribeService(CopyThis, NewName, mAdapter);
			}
			else
			{
				NewService = new SubscribeService(CopyThis, NewName, mAdapter);
			}
			Add(NewService);
			mAdapter.SetServiceAdded(NewService, this);
			
			return NewService;
		}
		
		/// <summary>
		/// Adds a SubscribeService into the collection.
		/// </summary>
		/// <param name="value">SubscribeService object to add into the collection.</param>
		internal void Add(SubscribeService value)
		{
			// Names are unique within the collection; adding a duplicate name throws rather than
			// replacing the existing entry.
			if (this.Contains(value.Name))
				throw new System.SystemException("Entry already exists in Collection.");

			base.BaseAdd(value.Name, value);
		}
		
		/// <summary>
		/// Creates a SubscribeService object and adds it into the collection.
		/// </summary>
		/// <param name="value">SubscribeServiceTemplate object to be added into the collection.</param>
		/// <param name="Name">Unique name for the SubscribeService service being created.</param>
		/// <returns>A SubscribeService object.</returns>
		public SubscribeService Add(SubscribeServiceTemplate value, string Name)
		{
			// Global variables in the requested name are resolved before it is used as the
			// collection key.
			string ProcName = mAdapter.GlobalVariables.ReplaceVariables(Name);
			SubscribeService temp = (SubscribeService)value.ServiceClass.GetService(value, ProcName, mAdapter);
			if(temp == null)
				temp = new SubscribeService(value, ProcName, mAdapter);
			this.Add(temp);
			mAdapter.SetServiceAdded(temp, this);
			return temp;
		}
		
		/// <summary>
		/// Clears the collection of all SubscribeService and SubscribeServiceTemplate entries.
		/// </summary>
		internal void Clear()
		{
			Templates.Clear();
			BaseClear();
		}

		/// <summary>
		/// Import XML into collection.
		/// </summary>
		/// <param name="reader">XmlReader object to read from.</param>
		internal void ImportXml(XmlReader reader)
		{ 
			SubscribeService temp = null;
			while (reader.Read())
			{
				// Empty elements are skipped, so a self-closing SubscribeService element creates
				// no service.
				if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
				{
					switch (reader.Name)
					{
						case "SubscribeServiceTemplates":
							Templates.ImportXml(reader);
							break;
						case "SubscribeService":
							Hashtable hTable = XMLServices.GetAttributes(reader);
							
							if (hTable.ContainsKey("Template"))
							{
								string TemplateName = (string)hTable["Template"];
								SubscribeServiceTemplate tmpl = Templates[TemplateName];
								if (tmpl != null)
								{
									temp = (SubscribeService)tmpl.ServiceClass.GetService(this.mAdapter, reader);
								}
							}

							// The plain SubscribeService is used when there is no template, no
							// matching template, or the template's class returns null.
							if (temp == null)
								temp = new SubscribeService(reader, mAdapter);

							// ImportCheck may reject the service by returning null, in which case
							// it is not added.
							temp = (SubscribeService)ImportCheck(temp);
							if (temp != null)
								Add(temp);
							// Reset so a service from this element is never reused for the next
							// one.
							temp = null;
							break;
					}
				}
				else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "SubscribeServices")
				{
					break;
				}
			}
		}

		/// <summary>
		/// Exports collection in XML format.
		/// </summary>
		/// <param name="writer">XmlTextWriter object to write to.</param>
		/// <param name="ExportAll">boolean representing whether to export all or not</param>
		internal void ExportXml(System.Xml.XmlTextWriter writer, bool ExportAll)
		{
			// Nothing is written, not even the wrapper element, when there are no services and no
			// templates.
			if (Count > 0 || Templates.Count > 0)
			{
				writer.WriteStartElement("SubscribeServices");
				Templates.ExportXml(writer, ExportAll);
				foreach (SubscribeService svc in this.AllValues)
					svc.ExportXml(writer, ExportAll);
				writer.WriteEndElement();
			}
		}
		#endregion
	}
	
	/// <summary>
	/// Provides information on a received subscription message.
	/// </summary>
	public class SubscribeServiceEventArgs
	{
		/// <summary>
		/// The args hold a reference to the caller's stream, so handlers that read it move its
		/// position for everyone else.
		/// </summary>
		private MemoryStream Ms;

		/// <summary>
		/// Initializes a new instance of SubscribeServiceEventArgs.
		/// </summary>
		/// <param name="Stream">MemoryStream object containing message that was received.</param>
		/// <returns>An instance of SubscribeServiceEventArgs.</returns>
		public SubscribeServiceEventArgs(MemoryStream Stream) 
		{ 
			Ms = Stream;
		}
		
		/// <summary>
		/// Gets the message as a string representation of the XML message.
		/// </summary>
		public string MessageString
		{
			get { return XMLServices.GetXmlString(Ms); }
		}
		
		/// <summary>
		/// Gets the message as a MemoryStream object.
		/// </summary>
		public MemoryStream MessageStream
		{
			get { return Ms; }
		}
	}
}
