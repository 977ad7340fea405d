using System;
using System.Xml;
using System.IO;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using System.Windows.Forms;
namespace Belnelia.EnterpriseConnect.MelneLio
{
    // Class representing a BPD Header. One instance for Service
    internal class BPDHeader
    {
        private string mSender = null;

        private string mAliasName = "UNDEFINED";
        private string mAliasCfgVer = "UNDEFINED";
        private AliasIDType mAliasIDType = AliasIDType.Default;
        private string mSecContext = "UNDEFINED";

        // Constructor
        internal BPDHeader(string Sender)
        {
            mSender = Sender;
        }

        internal void SetSecurityContext(string SecurityContext)
        {
            mSecContext = SecurityContext;
        }

        /// <summary>
        /// Stores the values used as defaults whenever a PopulateHeader overload is given null or
        /// empty alias arguments.
        /// </summary>
        internal void SetAliasContext(string AliasNamespace, string AliasConfigVersion, AliasIDType AliasIDType)
        {
            mAliasName = AliasNamespace;
            mAliasCfgVer = AliasConfigVersion;
            mAliasIDType = AliasIDType;

        }

        internal void PopulateHeader(out String Header)
        {
            // Every public entry point locks this instance, so concurrent callers on the shared
            // header object build their headers one at a time.
            lock (this)
            {

                // Use the member variables for defaults
                DoPopulateHeader(mAliasName, mAliasCfgVer, mAliasIDType, mSecContext, out Header);
            }
        }

        internal void PopulateHeader(string SecurityContext, out String Header)
        {
            lock (this)
            {

                // Use the member variables for defaults
                DoPopulateHeader(mAliasName, mAliasCfgVer, mAliasIDType, SecurityContext, out Header);
            }
        }

        internal void PopulateHeader(string AliasNamespace, string AliasConfigVersion, AliasIDType AliasIDType, out String Header)
        {
            lock (this)
            {

                DoPopulateHeader(AliasNamespace, AliasConfigVersion, AliasIDType, mSecContext, out Header);
            }
        }

        internal void PopulateHeader(string AliasNamespace, string AliasConfigVersion, AliasIDType AliasIDType, string SecurityContext, out String Header)
        {
            lock (this)
            {
                DoPopulateHeader(AliasNamespace, AliasConfigVersion, AliasIDType, SecurityContext, out Header);
            }
        }

        internal void PopulateHeader(System.IO.MemoryStream Ms)
        {
            lock (this)
            {
                // Use the member variables for defaults
                DoPopulateHeader(Ms, mAliasName, mAliasCfgVer, mAliasIDType, mSecContext);
            }
        }

        internal void PopulateHeader(System.IO.MemoryStream Ms, string SecurityContext)
        {
            lock (this)
            {

                // Use the member variables for defaults
                DoPopulateHeader(Ms, mAliasName, mAliasCfgVer, mAliasIDType, SecurityContext);
            }

        }

        internal void PopulateHeader(System.IO.MemoryStream Ms, string AliasNamespace, string AliasConfigVersion, AliasIDType AliasIDType)
        {
            lock (this)
            {
                DoPopulateHeader(Ms, AliasNamespace, AliasConfigVersion, AliasIDType, mSecContext);
            }
        }

        internal void PopulateHeader(System.IO.MemoryStream Ms, string AliasNamespace, string AliasConfigVersion, AliasIDType AliasIDType, string SecurityContext)
        {
            lock (this)
            {

                DoPopulateHeader(Ms, AliasNamespace, AliasConfigVersion, AliasIDType, SecurityContext);
            }
        }

        internal void PopulateHeader(XmlTextWriter writer)
        {
            lock (this)
            {
                DoPopulateHeader(writer, mAliasName, mAliasCfgVer, mAliasIDType, mSecContext);
            }
        }

        internal void PopulateHeader(XmlTextWriter writer, string SecurityContext)
        {
            lock (this)
            {
                DoPopulateHeader(writer, mAliasName, mAliasCfgVer, mAliasIDType, SecurityContext);
            }
        }

        internal void PopulateHeader(XmlTextWriter writer, string AliasNamespace, string AliasConfigVersion, AliasIDType AliasIDType)
        {
            lock (this)
            {

                DoPopulateHeader(writer, AliasNamespace, AliasConfigVersion, AliasIDType, mSecContext);
            }
        }

        internal void PopulateHeader(XmlTextWriter writer, string AliasNamespace, string AliasConfigVersion, AliasIDType AliasIDType, string SecurityContext)
        {
            lock (this)
            {
                DoPopulateHeader(writer, AliasNamespace, AliasConfigVersion, AliasIDType, SecurityContext);
            }
        }


        /// <summary>
        /// Builds the header into a fresh stream and returns it as a string. It goes through the
        /// public writer overload, which takes the same lock again; this is allowed because the
        /// lock is held by the same thread.
        /// </summary>
        private void DoPopulateHeader(string AliasNamespace, string AliasConfigVersion, AliasIDType AliasIDType, string SecurityContext, out String Header)
        {
            // Create a MemoryStream for the header

            MemoryStream Ms = new MemoryStream(1000);

            XmlTextWriter writer = XMLServices.GetXmlTextWriter(Ms);

            PopulateHeader(writer, AliasNamespace, AliasConfigVersion, AliasIDType, SecurityContext);

            // Flushes the writer before the stream is read, otherwise buffered output would be
            // missing from the string.
            writer.Flush();

            // Convert it to a string
            Header = XMLServices.GetXmlString(Ms);

        }

        // Populate the header for the Request
        private void DoPopulateHeader(MemoryStream Ms, string AliasNamespace, string AliasConfigVersion, AliasIDType AliasIDType, string SecurityContext)
        {
            // Create an XMLWriter for the Memory Stream
            XmlTextWriter writer = XMLServices.GetXmlTextWriter(Ms);


            PopulateHeader(writer, AliasNamespace, AliasConfigVersion, AliasIDType, SecurityContext);


            // Flushes only; the caller's stream is left positioned after the header and is not
            // closed.
            writer.Flush();
        }

        private void DoPopulateHeader(XmlTextWriter writer, string AliasNamespace, string AliasConfigVersion, AliasIDType AliasIDType, string SecurityContext)
        {
            // Sanity Check
            // Only need to populate aliasing info if overriding the defaults
            string myAliasNamespace;
            // Null or empty arguments fall back to the values set on this instance, which are
            // "UNDEFINED" until SetAliasContext or SetSecurityContext is called. The alias ID type
            // has no such fallback; the argument is always used.
            if (AliasNamespace != null && AliasNamespace != "")
            {
                myAliasNamespace = AliasNamespace;
            }
            else
            {
                myAliasNamespace = mAliasName;
            }

            string myAliasConfigVersion;
            if (AliasConfigVersion != null && AliasConfigVersion != "")
            {
                myAliasConfigVersion = AliasConfigVersion;
            }
            else
            {
                myAliasConfigVersion = mAliasCfgVer;
            }

            AliasIDType myIDType = AliasIDType;

            string myDomain;
            if (SecurityContext != null && SecurityContext != "")
            {
                myDomain = SecurityContext;
            }
            else
            {
                myDomain = mSecContext;
            }

            // Write the header
            writer.WriteStartElement("BPDHeader");
            // Writes a default namespace declaration, so every unprefixed child element lands in
            // the header namespace until Security redeclares it.
            writer.WriteAttributeString("xmlns", "http://www.belnelia.com/namespace/bpd/Header");

            // Default the Alias information
            writer.WriteStartElement("DomainNamespace");

            writer.WriteElementString("NamespaceID", myAliasNamespace);
            writer.WriteElementString("ConfigurationVersion", myAliasConfigVersion);

            // IDReferenceType is left out for AliasIDType.Default, so a receiver must treat a
            // missing element as the default type.
            if (myIDType != AliasIDType.Default)
            {
                writer.WriteElementString("IDReferenceType", myIDType.ToString());
            }

            writer.WriteEndElement();

            writer.WriteStartElement("SenderInformation");

            writer.WriteElementString("Sender", mSender);
            // A new GUID is generated on every call, so building the same header twice gives two
            // different document IDs.
            writer.WriteElementString("SenderDocumentID", Guid.NewGuid().ToString());
            writer.WriteElementString("SenderPublishDateTime", 	XMLServices.FormatUtcNow());

            writer.WriteEndElement();

            // Add the security element
            writer.WriteStartElement("Security");
            // Security and its children are placed in the common namespace rather than the header
            // namespace.
            writer.WriteAttributeString("xmlns", "http://www.belnelia.com/namespace/bpd/Common");

            // Add the OriginalSourceContext. For now default to UNDEFINED
            writer.WriteElementString("OriginalSourceContext", "UNDEFINED");

            // Add the PublisherContext. Use what is passed if it is.
            writer.WriteElementString("PublisherContext", myDomain);

            // end Security
            writer.WriteEndElement();

            // End BPDHeader
            writer.WriteEndElement();

        }

        //// Aliasing Methods ////

        internal void PopulateHeader(AliasingBase Service, string SecurityContext, out String Header)
        {
            // The aliasing overloads pass a null reader, so they always write
            // OriginalSourceContext as "UNDEFINED".
            lock (this)
            {

                // Create a MemoryStream for the header

                MemoryStream Ms = new MemoryStream(1000);

                XmlTextWriter writer = XMLServices.GetXmlTextWriter(Ms);

                // Call the private method to do the work
                DoPopulateHeader(writer, Service, SecurityContext, null);

                writer.Flush();

                // Convert it to a string
                Header = XMLServices.GetXmlString(Ms);
            }
        }

        internal void PopulateHeader(MemoryStream Ms, AliasingBase Service, string SecurityContext)
        {
            lock (this)
            {

                // Create an XMLWriter for the Memory Stream
                XmlTextWriter writer = XMLServices.GetXmlTextWriter(Ms);

                // Call the private method to do the work
                DoPopulateHeader(writer, Service, SecurityContext, null);

                writer.Flush();
            }
        }

        internal void PopulateHeader(XmlTextWriter writer, AliasingBase Service, string SecurityContext)
        {
            lock (this)
            {

                // Call the private method to do the work
                DoPopulateHeader(writer, Service, SecurityContext, null);
            }
        }

        /// <summary>
        /// Shared worker for request and response headers. With a null reader it writes a request
        /// header; with a reader over the request header it also copies the requestor details and
        /// the request's PublisherContext. The element order is DomainNamespace, SenderInformation,
        /// optional RequestInformation, then Security.
        /// </summary>
        private void DoPopulateHeader(XmlTextWriter writer, AliasingBase Service, string SecurityContext, XmlTextReader reader)
        {
            // Sanity Check
            string myDomain;
            if (SecurityContext != null && SecurityContext != "")
            {
                myDomain = SecurityContext;
            }
            else
            {
                myDomain = mSecContext;
            }

            // Write the header
            writer.WriteStartElement("BPDHeader");
            writer.WriteAttributeString("xmlns", "http://www.belnelia.com/namespace/bpd/Header");

            // Populate the BPDHeader with the Domain and Namespace stuff
            if (Service.Aliasing.Enabled)
            {
                writer.WriteStartElement("DomainNamespace"); 

                // use Message's NamespaceID 
                writer.WriteElementString("NamespaceID", Service.Aliasing.MessageDomainName.ValueString); 

                // Configuration version number is contained in the service's Alias Definition
                writer.WriteElementString("ConfigurationVersion", Service.Aliasing.AliasServiceName.AliasService.GetAliasVersion());

                // Idtype is contained in the custom header
                if ((AliasIDType)Service.Aliasing.MessageRefType.Value != AliasIDType.Default)
                {
                    writer.WriteElementString("IDReferenceType", Service.Aliasing.MessageRefType.ValueString);
                }

                #region Aliasing logic.
                // Check if we have defined aliases 

                //Write header for aliases
                if (Service.Aliasing.AliasReferences.Count > 0)
                {
                    // Write MessageAliasTypes block.
                    writer.WriteStartElement("MessageAliasTypes");

                    foreach (AliasReference myRef in Service.Aliasing.AliasReferences.AllValues)
                    {
                        
                        // A disabled reference still produces an entry, but with its
                        // application-side namespace and type, so the receiver sees every
                        // reference either way.
                        if (myRef.Enabled)
                        {
                            writer.WriteStartElement("MessageAliasType");
                            writer.WriteElementString("Name", myRef.Name);

                            // use AliasReference's own NamespaceID
                            writer.WriteElementString("NamespaceID", myRef.MessageDomainName.ValueString);

                            // Idtype is contained in the custom header
                            if ((AliasIDType)myRef.MessageRefType.Value != AliasIDType.Default)
                            {
                                writer.WriteElementString("IDReferenceType", myRef.MessageRefType.ValueString);
                            }
                            writer.WriteEndElement();
                        }
                        else     // If AliasReference Element is disabled ( at service level ) then use the Application NamespaceID (which is the original NamespaceID, when AliasReference was imported from config )
                        {
                            writer.WriteStartElement("MessageAliasType");
                            writer.WriteElementString("Name", myRef.Name);
                            // An empty application namespace is written as "UNDEFINED" so the
                            // NamespaceID element is never empty.
                            if (myRef.AppDomainName.ValueString != "")
                                writer.WriteElementString("NamespaceID", myRef.AppDomainName.ValueString);
                            else
                                writer.WriteElementString("NamespaceID", "UNDEFINED");
                            if ((AliasIDType)myRef.AppRefType.Value != AliasIDType.Default)
                                writer.WriteElementString("IDReferenceType", myRef.AppRefType.ValueString);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();   // end MessageAliasTypes
                }
                writer.WriteEndElement();     // end DomainNamespace
                #endregion
            }
            else
            {
                //This means NamespaceID and IDReferenceType would have come from MessageTemplate.

                writer.WriteStartElement("DomainNamespace");
                //Aliasing is disabled, send native XML
                //Set the NamespaceID to the one specified in the MessageTemplate
                if (Service.Aliasing.AppDomainName.ValueString != "")
                    writer.WriteElementString("NamespaceID", Service.Aliasing.AppDomainName.ValueString);
                else
                    writer.WriteElementString("NamespaceID", "UNDEFINED");

                // Configuration version number is contained in the service's Alias Definition
                writer.WriteElementString("ConfigurationVersion", Service.Aliasing.AliasServiceName.AliasService.GetAliasVersion());

                // Idtype is contained in  MessageTemplate
                if ((AliasIDType)Service.Aliasing.AppRefType.Value != AliasIDType.Default)
                {
                    writer.WriteElementString("IDReferenceType", Service.Aliasing.AppRefType.ValueString);
                }

                #region Aliasing logic.
                //if we reach here, aliasing is off.
                //but we need to note: we should still send Alias references as appear in the original schema
                // Check if we have defined aliases 

                if (Service.Aliasing.AliasReferences.Count > 0)
                {
                    // Check if Aliasing is disabled, write MessageAliasTypes block.
                    writer.WriteStartElement("MessageAliasTypes");
                    foreach (AliasReference myRef in Service.Aliasing.AliasReferences.AllValues)
                    { 
                        writer.WriteStartElement("MessageAliasType");
                        writer.WriteElementString("Name", myRef.Name);

                        // use Message's NamespaceID
                        if (myRef.AppDomainName.ValueString != "")
                            writer.WriteElementString("NamespaceID", myRef.AppDomainName.ValueString);
                        else
                            writer.WriteElementString("NamespaceID", "UNDEFINED");

                        // Idtype is contained in the custom header
                        if ((AliasIDType)myRef.AppRefType.Value != AliasIDType.Default)
                        {
                            writer.WriteElementString("IDReferenceType", myRef.AppRefType.ValueString);
                        }
                        writer.WriteEndElement();
                    }

                    writer.WriteEndElement();   // end MessageAliasTypes
                }
                writer.WriteEndElement();     // end DomainNamespace
                #endregion
            }

                writer.WriteStartElement("SenderInformation");

                writer.WriteElementString("Sender", mSender);
                writer.WriteElementString("SenderDocumentID", Guid.NewGuid().ToString());
                writer.WriteElementString("SenderPublishDateTime", XMLServices.FormatUtcNow());

                writer.WriteEndElement();

            // if we have something in the reader, then we need to copy the RequestInformation
            if (reader != null)
            {
                bool HasReqInfo = false;
                // The reader is a single forward-only pass shared with the Security step below, so
                // this loop must stop right after the request's SenderInformation end tag; reading
                // further would consume the PublisherContext that the Security step needs.
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        switch (reader.LocalName)
                        {
                            case "SenderInformation":
                                while (reader.Read())
                                {
                                    if (reader.NodeType == XmlNodeType.Element)
                                    {
                                        switch (reader.LocalName)
                                        {
                                            case "Sender":
                                                // RequestInformation is opened only by the first of
                                                // Sender, SenderDocumentID or SenderPublishDateTime,
                                                // so it is never opened twice. If the request has
                                                // none of them, no RequestInformation element is
                                                // written at all.
                                                if (!HasReqInfo)
                                                {
                                                    writer.WriteStartElement("RequestInformation");
                                                    HasReqInfo = true;
                                                }
                                                // Steps from the start tag onto its text node before
                                                // ReadString collects the value; an empty element
                                                // such as <Sender/> would make this read move past
                                                // the element instead.
                                                reader.Read();
                                                writer.WriteElementString("Requestor", reader.ReadString());
                                                break;
                                            case "SenderDocumentID":
                                                if (!HasReqInfo)
                                                {
                                                    writer.WriteStartElement("RequestInformation");
                                                    HasReqInfo = true;
                                                }
                                                reader.Read();
                                                writer.WriteElementString("RequestingDocumentID", reader.ReadString());
                                                break;
                                            case "SenderPublishDateTime":
                                                if (!HasReqInfo)
                                                {
                                                    writer.WriteStartElement("RequestInformation");
                                                    HasReqInfo = true;
                                                }
                                                reader.Read();
                                                writer.WriteElementString("RequestingDocumentSentDateTime", reader.ReadString());
                                                break;
                                        }
                                    }
                                    else if (reader.NodeType == XmlNodeType.EndElement)
                                    {
                                        if (reader.LocalName == "SenderInformation")
                                            break;
                                    }
                                } // while reader
                                break;
                        } // switch statement

                        // Both the inner loop's break and the switch's break only leave the inner
                        // constructs, so the outer loop checks the end tag again here to stop
                        // reading.
                        if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == "SenderInformation")
                            break;
                    }
                } // while reader

                // Closes RequestInformation only when it was opened, keeping the start and end
                // elements balanced.
                if (HasReqInfo)
                {
                    writer.WriteEndElement();
                }
            }   // end no reader


            // Add the security element
            writer.WriteStartElement("Security");
            writer.WriteAttributeString("xmlns", "http://www.belnelia.com/namespace/bpd/Common");

            // if we have information in the reader, use what is there.
            if (reader != null)
            {
                // Continues from where the RequestInformation pass stopped and reads to the end of
                // the request, so a PublisherContext that appears before SenderInformation in the
                // request is never found. If none is found, no OriginalSourceContext is written in
                // a response.
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        String TempString = reader.LocalName;

                        switch (TempString)
                        {
                            case "PublisherContext":
                                reader.Read();
                                writer.WriteElementString("OriginalSourceContext", reader.ReadString());
                                break;
                        }                        
                    }
                }
            }
            else
            {
                writer.WriteElementString("OriginalSourceContext", "UNDEFINED");
            }

            // Add the PublisherContext. 
            writer.WriteElementString("PublisherContext", myDomain);

            // end Security
            writer.WriteEndElement();

            // End BPDHeader
            writer.WriteEndElement();
        }


        /// <summary>
        ///  Respond to a request. Do aliasing and use the request to build the response
        /// </summary>
        internal void PopulateResponseHeader(AliasingBase Service, string SecurityContext, String RequestHeader, out String Header)
        {
            lock (this)
            {

                // Create a MemoryStream for the header

                MemoryStream Ms = new MemoryStream(1000);

                XmlTextWriter writer = XMLServices.GetXmlTextWriter(Ms);
                // The request string is turned into a stream and rewound to position 0 so the
                // reader starts at the beginning of the request header.
                MemoryStream ReqMs = XMLServices.GetStreamFromString(ref RequestHeader);

                ReqMs.Position = 0;

                XmlTextReader reader = XMLServices.GetXmlTextReader(ReqMs);

                // Call the private method to do the work
                DoPopulateHeader(writer, Service, SecurityContext, reader);

                writer.Flush();

                // Convert it to a string
                Header = XMLServices.GetXmlString(Ms);
            }
        }

        // Populate the header for the Request
        internal void PopulateResponseHeader(MemoryStream ReqMs, MemoryStream RespMs, AliasingBase Service, string SecurityContext)
        {
            lock (this)
            {
                // The request stream is read from its current position, so the caller must
                // position it at the start of the request header.
                XmlTextReader reader = XMLServices.GetXmlTextReader(ReqMs);
                // Create an XMLWriter for the Memory Stream
                XmlTextWriter writer = XMLServices.GetXmlTextWriter(RespMs);


                // Call the private method to do the work
                DoPopulateHeader(writer, Service, SecurityContext, reader);

                writer.Flush();
            }
        }

        internal void PopulateResponseHeader(XmlTextWriter writer, XmlTextReader reader, AliasingBase Service, string SecurityContext)
        {
            lock (this)
            {

                // Call the private method to do the work
                DoPopulateHeader(writer, Service, SecurityContext, reader);
            }
        }

    }
}
