/*
 * Keeps a name-keyed collection of publish services alongside its template collection, and
 * creates, copies, imports and exports those services. Service creation first asks the template's
 * ServiceClass for an instance, which can be a subclass, and falls back to a plain PublishService
 * when it returns null. Every created service goes through the duplicate-checked Add and is then
 * reported to the adapter with SetServiceAdded. Import and export read and write templates and
 * services inside a PublishServices element, with templates written before services.
 */
using System;
using System.Xml;
using System.Collections;

namespace Belnelia.EnterpriseConnect.MelneLio
{
    using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

    public class PublishServiceCollection : ServiceBaseCollection
    {
        #region Construction and Initialization
        internal PublishServiceCollection(Adapter Adapter)	: base(Adapter)
		{
            // The template collection is also registered in mColls, and this collection in the
            // adapter's AllCollections, so it is known there from construction.
            mTmpls = new PublishServiceTemplateCollection(mAdapter);
            mColls.Add(mTmpls);

            mName = "PublishServices";
            mDesc = "Publish Services Collection";
            mAdapter.AllCollections.Add(this);

		}
		#endregion	


        #region Service Indexers
        /// <summary>
        /// The casts assume every stored entry is a PublishService, which the Add overloads here
        /// ensure.
        /// </summary>
        public new PublishService this[int index]
        {
            get { return (PublishService)this.BaseGet(index); }
        }

         /// <summary>
        /// Will return the Service with the matching Service name.
        /// Note this property will not resolve reconn names. To retrieve an object 
        /// by name use the GetByName Method of the base object.  
        /// </summary>
        public new PublishService this[string key]
        {
            get { 
                // getByName is not required as the base has an overide
                // to the service name. the return is still correct.
                return (PublishService)this.BaseGet(key); 
            }
        }

        public override ServiceType ServiceType
        {
            get { return ServiceType.PUBLISH; }
        }


        public PublishServiceTemplateCollection Templates
        {
            get { return (PublishServiceTemplateCollection)mTmpls; }
        }
        #endregion


        #region Service Collection Control Methods
        public override IServiceBase Copy(IServiceBase CopyThis, string NewName)
        {
            return Copy((PublishService)CopyThis, NewName);
        }


        public virtual PublishService Copy(PublishService CopyThis, string NewName)
        {
            // The source's copy configuration is checked before anything is built.
            CopyThis.CheckCopyConfiguration(true);
            PublishService NewSvc;

            PublishServiceTemplate Template = (PublishServiceTemplate)CopyThis.Template;
            if (Template != null)
            {
                // The template's ServiceClass may return a service of a derived class; null means
                // a plain PublishService is built instead.
                NewSvc = (PublishService)Template.ServiceClass.GetService(CopyThis, NewName, mAdapter);
                if (NewSvc == null)
                    NewSvc = new PublishService(CopyThis, NewName, mAdapter);
           
            }
            else
            {
                NewSvc = new PublishService(CopyThis, NewName, mAdapter);
            }
            
            Add(NewSvc);
            
            // tell the adapter
            mAdapter.SetServiceAdded(NewSvc, this);
    
            return NewSvc;
        }

        protected internal void Add(PublishService value)
        {
            // Names must be unique; a second service named "Orders" throws and leaves the
            // collection unchanged.
            if (Contains(value.Name) == true)
                throw new SystemException("Entry already exists in Collection.");

            BaseAdd(value.Name, value);
        }

        // need to check template to see if a class needs to be instantiated
        public override IServiceBase Add(IServiceBase value, string Name)
        {
            return Add((PublishServiceTemplate)value, Name);
        }

        public PublishService Add (PublishServiceTemplate value, string Name)
        {
            // Global variables in the requested name are replaced before the service is created
            // and keyed by it.
            string sName = mAdapter.GlobalVariables.ReplaceVariables(Name);

            PublishService Svc = (PublishService)value.ServiceClass.GetService(value, sName, mAdapter);
            if (Svc == null)
                Svc = new PublishService(value, sName, mAdapter);
                        
            Add(Svc);

            // tell the Adapter that a service has been added
            mAdapter.SetServiceAdded(Svc, this);

            return Svc;
        }

		internal void Clear()
		{
			// Templates are cleared along with the services.
			Templates.Clear();
			BaseClear();
		}
		#endregion
		
		#region Configuration Methods
		internal void ImportXml(XmlReader reader)
		{
            PublishService Svc=null; 
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
                    // Empty elements are skipped, so a self-closing PublishService or
                    // PublishServiceTemplates produces nothing.
                    if (!reader.IsEmptyElement)
                    {
                        switch (reader.Name)
                        {
                            case "PublishServiceTemplates":
                                Templates.ImportXml(reader);
                                break;

                            case "PublishService":

                                Hashtable Attributes = XMLServices.GetAttributes(reader);
                                if (Attributes.ContainsKey("Template"))
                                {
                                    string TemplateName = (string)Attributes["Template"];
                                    PublishServiceTemplate Template = Templates[TemplateName];
                                    // An unknown template name leaves Svc null, so the plain
                                    // constructor below reads the element.
                                    if (Template != null)
                                        Svc = (PublishService)Template.ServiceClass.GetService(mAdapter,reader);
                                }

                                if (Svc == null)
                                    Svc = new PublishService(reader, mAdapter);

                                // ImportCheck may swap the service or return null; on null nothing
                                // is added and Svc is already null for the next element.
                                Svc = (PublishService)ImportCheck(Svc);
                                if (Svc != null)
                                {
                                    Add(Svc);
                                    // Reset so the next PublishService element starts without a
                                    // previous service.
                                    Svc = null;
                                }
                                break;
                        }
                    }
				}
				else if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Name == "PublishServices")
						break;
				}
			}
		}
		
		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{					
			//if they all dont have to be saved then they wont anyway
			//so we are here
			if (Count > 0 || Templates.Count > 0)
			{
				writer.WriteStartElement("PublishServices");
				
				Templates.ExportXml(writer,ExportAll);
			
				foreach (PublishService Svc in this.AllValues)
					Svc.ExportXml(writer,ExportAll);

				writer.WriteEndElement();
			}
		}
		#endregion
		
    }
}
