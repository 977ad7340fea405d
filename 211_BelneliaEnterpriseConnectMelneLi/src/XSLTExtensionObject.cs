/*
 * Configures XSLT extension objects as services. An XsltExtensionObject holds the library, class
 * and URN of one extension, read from an XsltExtension element or given directly. Missing optional
 * values are filled with defaults, and all five properties are then registered in mProps in a
 * fixed order. Starting the service asks the adapter's XMLServices to load and register the object
 * under its URN; stopping removes it. XsltExtensionObjectCollection imports XsltExtension elements
 * from an XsltExtensions block, passes each through ImportCheck, keys accepted ones by name, and
 * exports them inside the same wrapper element.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.XPath;

namespace Belnelia.EnterpriseConnect.MelneLio
{
    public class XsltExtensionObject : ServiceBase
    {
        #region Global variable declarations

        /// <summary>
        /// Assembly reference and class name used to create the object, and the URN under which it
        /// is registered and through which stylesheets reach it.
        /// </summary>
        private StringProperty mXsltLib;
        private StringProperty mXsltClass;
        private StringProperty mUrn;
        #endregion


        /// <summary>
        /// Scans forward from the reader's position and handles only the element names it knows,
        /// matching them at any depth; other elements are skipped. The loop ends at the closing
        /// XsltExtension tag or at the end of input.
        /// </summary>
        protected internal XsltExtensionObject(XmlReader reader, Adapter Adapter) : base(reader, Adapter)
        {

            mSvcType = Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType.XsltExtension;

            GlobalVariableCollection ns = Adapter.GlobalVariables;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.Name)
                    {
                        case "Name":
                            mName = new NameProperty(this, "Name", reader);
                            mAdapter.Log.Debug("XsltExtensionObject: Name is: " + mName.ValueString);
                            break;
                        case "Description":
                            mDesc = new StringProperty(this, "Description", reader);
                            break;
                        case "Library":
                            mXsltLib = new StringProperty(this, "Library", reader);
                            mAdapter.Log.Debug("XsltExtensionObject: Library is: " + mXsltLib.ValueString);
                            break;
                        case "Class":
                            mXsltClass = new StringProperty(this, "Class", reader);
                            mAdapter.Log.Debug("XsltExtensionObject: Class is: " + mXsltClass.ValueString);
                            break;
                        case "Urn":
                            mUrn = new StringProperty(this, "Urn", reader);
                            mAdapter.Log.Debug("XsltExtensionObject: Urn is: " + mUrn.ValueString);
                            break;
                    }
                }
                else if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name == "XsltExtension"))
                {
                    break;
                }
            }
            // Defaults must exist before the properties collection is built, because
            // PopulatePropertiesCollection adds every field, including fields absent from the XML.
            PopulateDefaults();
            PopulatePropertiesCollection();
        }



        /// <summary>
        /// Programmatic constructor. The service can be deleted, edited, saved and shown, and it
        /// starts enabled, but it cannot be copied.
        /// </summary>
        protected internal XsltExtensionObject(string Name, string Description, string Library, string Class, string Urn, Adapter Adapter )
            : base(Adapter)
        {
            mSvcType = Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType.XsltExtension;
            mCopy = false;
            mDel = true;
            mEdit = true;
            mVisible = true;
            mEnabled = true;
            mSave = true;

            mName = new NameProperty(this, "Name", Name);
            mDesc = new StringProperty(this, "Description", Description);
            mXsltLib = new StringProperty(this, "Library", Library);
            mXsltClass = new StringProperty(this, "Class", Class);
            mUrn = new StringProperty(this, "Urn", Urn);

            PopulateDefaults();
            PopulatePropertiesCollection();
        }


        /// <summary>
        /// Fixes the order in which the properties appear in Properties.
        /// </summary>
        private void PopulatePropertiesCollection()
        {

            mProps.Add(mName);
            mProps.Add(mDesc);
            mProps.Add(mXsltLib);
            mProps.Add(mXsltClass);
            mProps.Add(mUrn);

        }


        /// <summary>
        /// Fills only the optional values: Description defaults to XsltExtension, and Library,
        /// Class and Urn default to empty strings. Name gets no default here.
        /// </summary>
        private void PopulateDefaults()
        {

            if (mDesc == null)
            {
                mDesc = new StringProperty(this, "Description", "XsltExtension");
            }

            if (mXsltLib == null)
            {
                mXsltLib = new StringProperty(this, "Library", "");
            }

            if (mXsltClass == null)
            {
                mXsltClass = new StringProperty(this, "Class", "");
            }

            if (mUrn == null)
            {
                mUrn = new StringProperty(this, "Urn", "");
            }

        }

        /// <summary>
        /// Keeps this service's own name and copies Description, Library, Class and Urn from
        /// IService, which must be an XsltExtensionObject or the cast throws InvalidCastException.
        /// mProps is emptied first so that each property is registered again once, and then
        /// OnInitializeService runs.
        /// </summary>
        public override void Overwrite(IServiceBase IService)
        {
            XsltExtensionObject s = (XsltExtensionObject)IService;
            mProps.Clear();

            mName = new NameProperty(this, "Name", Name);
            mDesc = new StringProperty(this, s.Description);
            mXsltLib = new StringProperty(this, s.Library);
            mXsltClass = new StringProperty(this, s.Class);
            mUrn = new StringProperty(this, s.Urn);

            PopulatePropertiesCollection();
            OnInitializeService();
        }

        public StringProperty Library
        {
            get
            {
                return mXsltLib;
            }
        }



        public StringProperty Class
        {
            get
            {
                return mXsltClass;
            }
        }



        public StringProperty Urn
        {
            get
            {
                return mUrn;
            }
        }



        /// <summary>
        /// Only an enabled service loads anything; a disabled one just logs the start and end
        /// lines. Any failure, including a missing assembly or class, is rethrown as a service
        /// exception that names this service. If another object already holds the URN, loading does
        /// nothing and that object stays in use.
        /// </summary>
        protected internal override void Start()
        {
            mAdapter.Log.Info("Begin Start Service Step: " + mName.ValueString + ", " + mSvcType.ToString());
            try
            {
                if (mEnabled)
                {
                    BeforeStartService();
                    mAdapter.XML.LoadXsltExtensionObject(mXsltLib.ValueString, mXsltClass.ValueString, mUrn.ValueString);
                    AfterStartService();
                }
            }
            catch (Exception ex)
            {
                throw Belnelia.EnterpriseConnect.MelneLio.Interfaces.MelneLioServiceException.PopulateServiceException(this.mName.ValueString, mSvcType, "", "Failed to start service. Could not load Xslt entension object.", ex);
            }
            finally
            {
                mAdapter.Log.Info("End Start Service Step: " + mName.ValueString + ", " + mSvcType.ToString());
            }
        }



        /// <summary>
        /// Removes whatever object is registered under the URN, regardless of mEnabled or of which
        /// service loaded it.
        /// </summary>
        protected internal override void Stop()
        {
            mAdapter.XML.UnLoadXsltExtensionObject(mUrn.ValueString);

        }


        /// <summary>
        /// Writes the element only when ExportAll is set or the service is marked for export. The
        /// element names match those the reading constructor accepts, and any failure is wrapped
        /// with the service name.
        /// </summary>
        internal void ExportXml(XmlTextWriter writer, bool ExportAll)
        {
            try
            {
                if ((ExportAll) || (mExport))
                {
                    writer.WriteStartElement("XsltExtension");
                    WriteAttributes(writer);
                    mName.WriteElement(writer);
                    mDesc.WriteElement(writer);
                    mXsltLib.WriteElement(writer);
                    mXsltClass.WriteElement(writer);
                    mUrn.WriteElement(writer);
                    writer.WriteEndElement();
                }
            }
            catch (Exception ex)
            {
                throw new SystemException("Failed to export configuration for " + mName.ValueString, ex);
            }
        }


    }


    /// <summary>
    /// Registers itself in the adapter's AllCollections when constructed.
    /// </summary>
    public class XsltExtensionObjectCollection : ServiceBaseCollection
    {


        internal XsltExtensionObjectCollection(Adapter Adapter)
            : base(Adapter)
        {
            mAdapter = Adapter;
            mName = "XSLT Services";
            mDesc = "XSLT Services Collection";
            mAdapter.AllCollections.Add(this);
        }




        public XsltExtensionObject this[int index]
        {
            get
            {
                return (XsltExtensionObject)BaseGet(index);
            }
        }



        public XsltExtensionObject this[string key]
        {
            get
            {
                return (XsltExtensionObject)BaseGet(key);
            }
        }



        /// <summary>
        /// Keys the service by its Name.
        /// </summary>
        internal void Add(XsltExtensionObject value)
        {
            this.BaseAdd(value.Name, value);
        }


        /// <summary>
        /// Builds a service with the programmatic-constructor flags and adds it under Name.
        /// </summary>
        public void Add(string Name, string Description, string Library, string Class, string Urn)
        {
            Add(new XsltExtensionObject(Name, Description, Library, Class, Urn, mAdapter));
        }


        protected internal override void Start()
        {
            base.Start();
        }

        internal void Clear()
        {
            BaseClear();
        }


        /// <summary>
        /// Reads until the closing XsltExtensions tag. Each XsltExtension element is parsed by the
        /// reading constructor, which consumes it up to its own end tag. ImportCheck may return
        /// null to reject a service, in which case it is not added.
        /// </summary>
        internal void ImportXml(XmlReader reader)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name == "XsltExtension")
                    {
                        XsltExtensionObject s = new XsltExtensionObject(reader, mAdapter);
                        s = (XsltExtensionObject)ImportCheck(s);
                        if (s != null)
                        {
                            Add(s);
                            s = null;
                        }
                    }
                }
                else if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name == "XsltExtensions"))
                {
                    break;
                }
            }
        }


        /// <summary>
        /// Writes nothing, not even the wrapper, for an empty collection. Each member still decides
        /// in its own ExportXml whether it is written, so the wrapper can end up empty.
        /// </summary>
        internal void ExportXml(XmlTextWriter writer, bool ExportAll)
        {
            IEnumerator ienum;
            XsltExtensionObject s;
            if (this.Count > 0)
            {
                writer.WriteStartElement("XsltExtensions");
                ienum = this.AllValues.GetEnumerator();
                while (ienum.MoveNext())
                {
                    s = (XsltExtensionObject)ienum.Current;
                    s.ExportXml(writer, ExportAll);
                }
                writer.WriteEndElement();
            }
        }


    }
}
