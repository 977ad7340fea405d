/*
 * Parses inbound XML material messages and applies each material they contain to the workspace's
 * material, alias, attribute and property repositories. RxMessage streams the XML and hands each
 * ExternalMaterialDefinition element to Parse. Parse and its nested helpers fill the plain data
 * classes at the end of the file, then ProcessMaterial deletes, replaces or adds the material,
 * using an alias in the "SAP" domain namespace to map the external name to a material identity.
 * The constructor must run first: it makes sure that namespace exists and caches the controllers,
 * repositories and collections that every other method shares. New attribute and property
 * definitions are written to their repositories as soon as they are created, while aliases and
 * materials are written once, after the whole message has been read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Belnelia.BELRELIO.Alias;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.BELRELIO.Material;
using Belnelia.BELRELIO.Property;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;

namespace Belnelia.BELRELIO.Connector
{
    /// <summary>
    /// The processor of incoming material messages 
    /// </summary>
    public class MaterialMessageProcessor : IMessageReceive
    {
        /// <summary>
        /// Instantiate the material message processor
        /// </summary>
        /// <param name="workspace">The workspace which contains the material repository</param>
        public MaterialMessageProcessor(IWorkspace workspace)
        {
            // The "SAP" namespace is set up before the other repositories are fetched, so
            // SAPNamespaceID is ready before any message is processed.
            this.workspace = workspace;
            aliasController = (IAliasRepositoryController)workspace.Find(typeof(IAliasRepositoryController));
            aliasRepo = (IAliasRepository) aliasController.GetRepository(null);
            IDomainNamespaceCollection namespaces = aliasRepo.DomainNamespaces;
            // The namespace is looked up by its name, "SAP"; a null result means it does not exist
            // yet in this alias repository.
            IDomainNamespace SAPNamespace = (IDomainNamespace)namespaces.Find(SAPNamespaceName);

            // On first use the namespace is built and written to the alias repository straight
            // away through aliasController.Update, rather than waiting for a message to be
            // received.
            if (SAPNamespace == null)
            {
                IDomainNamespaceBuilder domainNSBuilder = (IDomainNamespaceBuilder)namespaces.CreateBuilder();
                domainNSBuilder.CreateIdentity();
                domainNSBuilder.Name = SAPNamespaceName;
                domainNSBuilder.Description = SAPNamespaceName + " domain namespace.";
                // The namespace start time uses the local clock at construction, unlike aliases
                // and materials, which take their start time from the message.
                domainNSBuilder.TimeBegin = System.DateTime.Now;
                SAPNamespace = domainNSBuilder.CreateDomainNamespace();
                namespaces.Add(SAPNamespace);
                aliasController.Update(aliasRepo);
                // The ID is read from the builder after CreateIdentity, so it matches the identity
                // of the namespace just added.
                SAPNamespaceID = domainNSBuilder.ID;
            }
            else
            {
                SAPNamespaceID = SAPNamespace.ID;
            }

            // Each controller is found by its interface type and asked for its repository with a
            // null argument; the collections are cached and shared by all later calls on this
            // instance.
            materialController = (IMaterialRepositoryController)workspace.Find(typeof(IMaterialRepositoryController));
            materialRepo = (IMaterialRepository) materialController.GetRepository(null);
            materials = materialRepo.Materials;
            aliasController = (IAliasRepositoryController)workspace.Find(typeof(IAliasRepositoryController));
            aliasRepo = (IAliasRepository) aliasController.GetRepository(null);
            aliases = aliasRepo.AliasDefinitions;
            propertyController = (IPropertyRepositoryController)workspace.Find(typeof(IPropertyRepositoryController));
            propertyRepo = (IPropertyRepository) propertyController.GetRepository(null);
            properties = propertyRepo.Properties;
            attributeController = (IAttributeRepositoryController)workspace.Find(typeof(IAttributeRepositoryController));
            attributeRepo = (IAttributeRepository) attributeController.GetRepository(null);
            attributes = attributeRepo.Attributes;
        }

        /// <summary>
        /// Decides what one parsed material does to the repositories: a known alias leads to a
        /// delete, a replace or a re-create, and an unknown name leads to a new material plus a new
        /// alias.
        /// </summary>
        private void ProcessMaterial(ExternalMaterialDefinition externalMaterialDefinition)
        {
            IMaterialDefinitionBuilder materialBuilder = materials.CreateMaterialDefinitionBuilder();

            // The query is built from the material's bare name in the SAP namespace at the
            // message's last-modified time; if the message has no LastModifiedDateTime, that time
            // stays DateTime.MinValue.
            IQuery aliasQuery = aliasRepo.AliasQueryFactory.CreateAliasContainingAtQuery(null,
                                                                                         externalMaterialDefinition.ExternalMaterialDefinitionDetails.LastModifiedDateTime.DateValue,
                                                                                         SAPNamespaceID,
                                                                                         typeof(IMaterialDefinition),
                                                                                         externalMaterialDefinition.Name);

            // A non-null alias means this external name has been seen before, and its
            // BELRELIOIdentifier points at the material it was mapped to.
            Belnelia.BELRELIO.Alias.IAliasDefinition alias = (Belnelia.BELRELIO.Alias.IAliasDefinition)aliases.Find(aliasQuery);

            if (alias != null)
            {
                // The alias can outlive its material, so this lookup by instance ID may return
                // null even though the alias was found.
                IMaterialDefinition oldMaterial = (IMaterialDefinition) materials.Find(alias.BELRELIOIdentifier.InstanceID);

                // When a delete is requested, only the material is removed and the alias stays in
                // the alias collection; if the material is already gone, nothing changes.
                if (externalMaterialDefinition.DeletionFlag)
                {
                    if (oldMaterial != null)
                    {
                        materials.Remove(oldMaterial);
                    }
                }
                else
                {
                    // An update for an alias whose material is already gone re-creates the
                    // material.
                    if (oldMaterial == null)
                    {
                        AddMaterial(materialBuilder, externalMaterialDefinition);
                    }
                    else
                    {
                        // Starting from a copy of the old material keeps any attribute and
                        // property values that this message does not name, because the loading
                        // step only replaces or adds values and never clears them.
                        materialBuilder.Copy(oldMaterial);
                        LoadMaterialBuilder(materialBuilder, externalMaterialDefinition);
                        // The rebuilt definition takes the old one's place in the in-memory
                        // collection, and it is written to the material repository only when
                        // RxMessage finishes.
                        materials.Replace(oldMaterial, materialBuilder.CreateMaterialDefinition());
                    }
                }
            }
            else if (!externalMaterialDefinition.DeletionFlag)
            {
                // Unknown materials are added unless the message carries a deletion flag.
                // AddMaterial runs first so that materialBuilder.ID holds the new identity
                // used in SetID below.
                AddMaterial(materialBuilder, externalMaterialDefinition);

                IAliasDefinitionBuilder newAliasBuilder = aliases.CreateAliasDefinitionBuilder();
                newAliasBuilder.CreateIdentity();
                // The alias name is the material name with an "SAP" prefix; for example, material
                // "M100" gets the alias name "SAPM100".
                newAliasBuilder.Name = "SAP" + externalMaterialDefinition.Name;
                newAliasBuilder.Description = externalMaterialDefinition.Name + " alias added from material message receive.";
                // The alias starts at the message's last-modified time, the same time the alias
                // query above is built from.
                newAliasBuilder.TimeBegin = externalMaterialDefinition.ExternalMaterialDefinitionDetails.LastModifiedDateTime.DateValue;
                // Registers the bare material name under the SAP namespace ID, the same namespace
                // and name pair the alias query in this method searches on.
                newAliasBuilder.SetName(SAPNamespaceID, externalMaterialDefinition.Name);
                newAliasBuilder.SetID(0, materialBuilder.ID);
                newAliasBuilder.ItemType = typeof(IMaterialDefinition);
                // The new alias is only added to the in-memory collection here; RxMessage writes
                // it to the alias repository through aliasController.Update after the whole
                // message has been read.
                aliases.Add(newAliasBuilder.CreateAliasDefinition());
            }
        }

        /// <summary>
        /// Add a material during processing
        /// </summary>
        /// <param name="materialBuilder">The builder to use to create the material</param>
        /// <param name="externalMaterialDefinition">The external definition</param>
        private void AddMaterial(IMaterialDefinitionBuilder materialBuilder, ExternalMaterialDefinition externalMaterialDefinition)
        {
            // A fresh identity is created before loading, so the caller can read the new ID from
            // materialBuilder after this method returns.
            materialBuilder.CreateIdentity();
            LoadMaterialBuilder(materialBuilder, externalMaterialDefinition);
            // The material is added to the in-memory collection only; the material repository is
            // written when RxMessage calls materialController.Update.
            materials.Add(materialBuilder.CreateMaterialDefinition());
        }

        /// <summary>
        /// Load the material builder with data from the material definition
        /// </summary>
        /// <param name="materialBuilder">The builder for the material</param>
        /// <param name="externalMaterialDefinition">The definition to load the material with</param>
        private void LoadMaterialBuilder(IMaterialDefinitionBuilder materialBuilder, ExternalMaterialDefinition externalMaterialDefinition)
        {
            materialBuilder.Description = externalMaterialDefinition.Description;
            materialBuilder.Name = externalMaterialDefinition.Name;
            // The material's validity starts at the message's last-modified time, or at
            // DateTime.MinValue when the message has none.
            materialBuilder.TimeBegin = externalMaterialDefinition.ExternalMaterialDefinitionDetails.LastModifiedDateTime.DateValue;

            // DateTime.MinValue is the UTCDateTime default, so an ExpirationDateTime element that
            // is missing leaves the material open-ended with TimeEnd set to DateTime.MaxValue.
            if (externalMaterialDefinition.ExternalMaterialDefinitionDetails.ExpirationDateTime.DateValue == DateTime.MinValue)
            {
                materialBuilder.TimeEnd = System.DateTime.MaxValue;
            }
            else
            {
                materialBuilder.TimeEnd = externalMaterialDefinition.ExternalMaterialDefinitionDetails.ExpirationDateTime.DateValue;
            }

            // Attributes are loaded before properties, and both use the last-modified time as the
            // start time of any definition they have to create.
            AddAttributes(materialBuilder, externalMaterialDefinition.AttributeDefinitionProperties, externalMaterialDefinition.ExternalMaterialDefinitionDetails.LastModifiedDateTime.DateValue);
            AddProperties(materialBuilder, externalMaterialDefinition.MaterialDefinitionProperties, externalMaterialDefinition.ExternalMaterialDefinitionDetails.LastModifiedDateTime.DateValue);
        }


        /// <summary>
        /// For each attribute in the message, finds or creates its repository definition by ID
        /// string, then sets the attribute's value on the material builder.
        /// </summary>
        private void AddAttributes(IMaterialDefinitionBuilder materialBuilder, ArrayList attributeDefinitionProperties, DateTime timeBegin)
        {
            foreach (AttributeDefinitionProperty attributeProperty in attributeDefinitionProperties)
            {
                IAttributeDefinition attributeDefinition;

                // Definitions are matched by the attribute's ID text, which becomes the Name of a
                // definition created below.
                attributeDefinition = (IAttributeDefinition)attributes.Find(attributeProperty.ID);
                if (attributeDefinition == null)
                {
                    // An attribute ID not yet in the repository gets a new definition, so a
                    // message can bring in attributes the repository has never held.
                    IAttributeDefinitionBuilder attributeDefinitionBuilder = attributes.CreateAttributeDefinitionBuilder();
                    attributeDefinitionBuilder.CreateIdentity();
                    attributeDefinitionBuilder.Name = attributeProperty.ID;
                    attributeDefinitionBuilder.TimeBegin = timeBegin;
                    attributeDefinitionBuilder.Description = attributeProperty.ID + " attribute added during material message receive processing.";

                    // The match is exact and case-sensitive: only "integer", "double" and "string"
                    // set a ValueType, and any other text, such as "Integer", leaves ValueType
                    // unset.
                    switch (attributeProperty.Values.DataType)
                    {
                        case "integer":
                            attributeDefinitionBuilder.ValueType = typeof(int);
                            break;
                        case "double":
                            attributeDefinitionBuilder.ValueType = typeof(double);
                            break;
                        case "string":
                            attributeDefinitionBuilder.ValueType = typeof(string);
                            break;
                    }

                    attributeDefinition = attributeDefinitionBuilder.CreateAttributeDefinition();
                    attributes.Add(attributeDefinition);
                    // The attribute repository is written as soon as a definition is created, so
                    // new definitions are kept even if the rest of the message later fails to
                    // parse.
                    attributeController.Update(attributeRepo);
                }

                // Attribute values are found by the definition object, while property values
                // further down are found by the definition ID.
                IAttributeValue attributeValue = materialBuilder.AttributeValues.Find(attributeDefinition);

                if (attributeValue != null)
                {
                    // An existing value is replaced with the value from the message.
                    materialBuilder.AttributeValues.Replace(attributeValue.AttributeDefinitionID, attributeProperty.Values.ValueString, 0);
                }
                else
                {
                    // The value is stored as the trimmed text from ValueString, whatever the
                    // declared data type.
                    materialBuilder.AttributeValues.Add(attributeDefinition.ID, attributeProperty.Values.ValueString, 0);
                }
            }
        }

        /// <summary>
        /// Mirrors AddAttributes for material properties: it finds or creates each property
        /// definition by ID string and then adds or replaces its value on the builder.
        /// </summary>
        private void AddProperties(IMaterialDefinitionBuilder materialBuilder, ArrayList materialDefinitionProperties, DateTime timeBegin)
        {
            foreach (MaterialDefinitionProperty materialDefinitionProperty in materialDefinitionProperties)
            {
                IPropertyDefinition propertyDefinition;

                // A property ID with no matching definition leads to a new definition named after
                // that ID.
                propertyDefinition = (IPropertyDefinition)properties.Find(materialDefinitionProperty.ID);
                if (propertyDefinition == null)
                {
                    IPropertyDefinitionBuilder propertyDefinitionBuilder = properties.CreatePropertyDefinitionBuilder();
                    propertyDefinitionBuilder.CreateIdentity();
                    propertyDefinitionBuilder.Name = materialDefinitionProperty.ID;
                    propertyDefinitionBuilder.Description = materialDefinitionProperty.ID + " property added during material message receive processing.";
                    propertyDefinitionBuilder.TimeBegin = timeBegin;

                    // As with attributes, only the three exact lowercase type names set ValueType.
                    switch (materialDefinitionProperty.Values.DataType)
                    {
                        case "integer":
                            propertyDefinitionBuilder.ValueType = typeof(int);
                            break;
                        case "double":
                            propertyDefinitionBuilder.ValueType = typeof(double);
                            break;
                        case "string":
                            propertyDefinitionBuilder.ValueType = typeof(string);
                            break;
                    }

                    propertyDefinition = propertyDefinitionBuilder.CreatePropertyDefinition();
                    properties.Add(propertyDefinition);
                    // New property definitions are written to the property repository at once,
                    // independent of the later alias and material updates.
                    propertyController.Update(propertyRepo);
                }

                // The existing value is looked up by the identity of the property definition.
                IPropertyValue propertyValue = materialBuilder.PropertyValues.Find(propertyDefinition.ID);

                if (propertyValue != null)
                {
                    // Replacing keeps a single value per property definition when an existing
                    // material is updated, so a property named again in the message is not added
                    // twice.
                    materialBuilder.PropertyValues.Replace(propertyValue.PropertyDefinitionID, materialDefinitionProperty.Values.ValueString, null, null, 0);
                }
                else
                {
                    materialBuilder.PropertyValues.Add(propertyDefinition.ID, materialDefinitionProperty.Values.ValueString, null, null, 0);
                }
            }
        }


        /// <summary>
        /// Receive a Material Message
        /// </summary>
        /// <param name="RxName">The transaction name</param>
        /// <param name="Header">The message header</param>
        /// <param name="Message">The message itself</param>
        public void RxMessage(string RxName, string Header, string Message)
        {
            // An empty message returns at once, with no parsing and no repository updates.
            if (Message == string.Empty)
            {
                return;
            }

            // The message is read forward-only as a stream, and every helper below moves this same
            // reader ahead, so each one leaves it just past the element it handled.
            using (XmlTextReader reader = new XmlTextReader(new StringReader(Message)))
            {
                // With no resolver, external DTDs or entities that the message refers to are not
                // fetched.
                reader.XmlResolver = null;

                // Each ExternalMaterialDefinition is parsed and applied as soon as its end tag is
                // reached, in document order, before the next one is read.
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        string nodeName = reader.LocalName;

                        switch (nodeName)
                        {
                            // Any other element at this level, including the containing element,
                            // is passed over, and the loop carries on reading into its children.
                            case "ExternalMaterialDefinition":
                                Parse(reader);
                                break;
                        }
                    }

                    // Reading stops at the end of the ExternalMasterMaterialConfigurationDetails
                    // element; without that element, reading goes on to the end of the input.
                    if (reader.LocalName == "ExternalMasterMaterialConfigurationDetails" && reader.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                }
            }
            // Aliases and materials are written only once per message; if a parse error is thrown
            // first, these updates do not run, although new attribute and property definitions
            // have already been written.
            aliasController.Update(aliasRepo);
            materialController.Update(materialRepo);
        }

        /// <summary>
        /// Reads one ExternalMaterialDefinition element, from just after its start tag through its
        /// end tag, into a new data object, then applies it.
        /// </summary>
        private void Parse(XmlTextReader reader)
        {
            // Fields with no element in the message keep their defaults; for example, DeletionFlag
            // stays false, so a missing flag is read as an add or update.
            ExternalMaterialDefinition materialDefinition = new ExternalMaterialDefinition();

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // Nested blocks are handed to helpers that read through their own end tags, so
                    // their child "ID" and "Description" elements never reach this switch and
                    // cannot overwrite the material's own Description.
                    switch (reader.LocalName)
                    {
                        case "Name":
                            // Only trailing whitespace is trimmed; for example, "M100   " becomes
                            // "M100", while leading spaces are kept.
                            materialDefinition.Name = reader.ReadString().TrimEnd();
                            break;
                        case "Description":
                            materialDefinition.Description = reader.ReadString().TrimEnd();
                            break;
                        case "AliasKeyID":
                            materialDefinition.AliasKeyID = XmlConvert.ToInt32(reader.ReadString());
                            break;
                        case "AliasKeyName":
                            materialDefinition.AliasKeyName = reader.ReadString().TrimEnd();
                            break;
                        case "DeletionFlag":
                            // XmlConvert accepts "true", "false", "1" and "0"; any other text
                            // throws a FormatException, which ends the whole message.
                            materialDefinition.DeletionFlag = XmlConvert.ToBoolean(reader.ReadString());
                            break;
                        case "MaterialClassID":
                            materialDefinition.MaterialClassID = reader.ReadString().TrimEnd();
                            break;
                        case "MaterialLotID":
                            materialDefinition.MaterialLotID = reader.ReadString().TrimEnd();
                            break;
                        // The details block holds the date fields, and the last-modified date from
                        // this block drives the alias lookup and the material start time.
                        case "ExternalMaterialDefinitionDetails":
                            ProcessExternalMaterialDefinitionDetails(reader, materialDefinition);
                            break;
                        case "MaterialDefinitionProperty":
                            ProcessMaterialDefinitionProperty(reader, materialDefinition);
                            break;
                        case "AttributeDefinitionProperty":
                            ProcessAttributeDefinitionProperty(reader, materialDefinition);
                            break;
                    }
                }
                // The end-tag test also runs after ReadString, because ReadString can leave the
                // reader on an end tag.
                if (reader.LocalName == "ExternalMaterialDefinition" && reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
            }

            // The material is applied once its end tag is reached, or when the input runs out if
            // the end tag is missing.
            ProcessMaterial(materialDefinition);
        }


        /// <summary>
        /// Fills the creator, modifier and four date fields of the details, reading until the
        /// ExternalMaterialDefinitionDetails end tag.
        /// </summary>
        private void ProcessExternalMaterialDefinitionDetails(XmlTextReader reader, ExternalMaterialDefinition externalMaterialDefinition)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.LocalName)
                    {
                        case "CreatedBy":
                            externalMaterialDefinition.ExternalMaterialDefinitionDetails.CreatedBy = reader.ReadString().TrimEnd();
                            break;
                        case "CreationDateTime":
                            // ReadString returns only the text that comes before any child
                            // element, so the date text is converted first and the qualifier
                            // children are read next; Utc mode converts the parsed value to UTC.
                            externalMaterialDefinition.ExternalMaterialDefinitionDetails.CreationDateTime.DateValue = XmlConvert.ToDateTime(reader.ReadString(), XmlDateTimeSerializationMode.Utc);
                            // ProcessUTCDateTime returns at once if ReadString already reached
                            // this element's end tag, that is, when the date has no child
                            // elements.
                            ProcessUTCDateTime(reader, externalMaterialDefinition.ExternalMaterialDefinitionDetails.CreationDateTime, "CreationDateTime");
                            break;
                        case "LastModifiedBy":
                            externalMaterialDefinition.ExternalMaterialDefinitionDetails.LastModifiedBy = reader.ReadString().TrimEnd();
                            break;
                        case "LastModifiedDateTime":
                            externalMaterialDefinition.ExternalMaterialDefinitionDetails.LastModifiedDateTime.DateValue = XmlConvert.ToDateTime(reader.ReadString(), XmlDateTimeSerializationMode.Utc);
                            ProcessUTCDateTime(reader, externalMaterialDefinition.ExternalMaterialDefinitionDetails.LastModifiedDateTime, "LastModifiedDateTime");
                            break;
                        case "ValidFromDateTime":
                            externalMaterialDefinition.ExternalMaterialDefinitionDetails.ValidFromDateTime.DateValue = XmlConvert.ToDateTime(reader.ReadString(), XmlDateTimeSerializationMode.Utc);
                            ProcessUTCDateTime(reader, externalMaterialDefinition.ExternalMaterialDefinitionDetails.ValidFromDateTime, "ValidFromDateTime");
                            break;
                        case "ExpirationDateTime":
                            // The text is read once into a variable because it is checked before
                            // it is converted.
                            string expirationDateTimeString = reader.ReadString();
                            // Text starting with "9999", after trimming, is mapped straight to
                            // DateTime.MaxValue without going through XmlConvert.
                            if (expirationDateTimeString != null && expirationDateTimeString.Trim().StartsWith("9999"))
                            {
                                externalMaterialDefinition.ExternalMaterialDefinitionDetails.ExpirationDateTime.DateValue = DateTime.MaxValue;
                            }
                            else
                            {
                                // Empty or badly formed date text throws a FormatException here.
                                externalMaterialDefinition.ExternalMaterialDefinitionDetails.ExpirationDateTime.DateValue = XmlConvert.ToDateTime(expirationDateTimeString, XmlDateTimeSerializationMode.Utc);
                            }
                            ProcessUTCDateTime(reader, externalMaterialDefinition.ExternalMaterialDefinitionDetails.ExpirationDateTime, "ExpirationDateTime");
                            break;
                    }
                }
                if (reader.LocalName == "ExternalMaterialDefinitionDetails" && reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Reads the optional qualifier children of a date element into utcDateTime, and stops at
        /// the end tag whose name is passed in.
        /// </summary>
        private void ProcessUTCDateTime(XmlTextReader reader, UTCDateTime utcDateTime, string UTCDateTimeElement)
        {
            // After ReadString, the reader sits on this element's end tag when there are no
            // children; returning here keeps the loop below from reading past it into the sibling
            // elements.
            if (reader.LocalName == UTCDateTimeElement && reader.NodeType == XmlNodeType.EndElement)
            {
                return;
            }

            // The end tag is matched by name, because each caller passes the name of the date
            // element it has just opened.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.LocalName)
                    {
                        case "DateTimeQualifier":
                            utcDateTime.DateTimeQualifier = reader.ReadString();
                            break;
                        case "UTCOffset":
                            utcDateTime.UTCOffset = reader.ReadString();
                            break;
                        case "TimeZone":
                            utcDateTime.TimeZone = reader.ReadString();
                            break;
                        case "DaylightSavingsFlag":
                            utcDateTime.DaylightSavingsFlag = XmlConvert.ToBoolean((reader.ReadString()));
                            break;
                    }
                }
                if (reader.LocalName == UTCDateTimeElement && reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Reads one Value block, after its start tag, into the property's DataType and
        /// ValueString, and stops at the Value end tag.
        /// </summary>
        private void ProcessPropertyValue(XmlTextReader reader, MaterialDefinitionProperty propertyDef)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.LocalName)
                    {
                        case "DataType":
                            propertyDef.Values.DataType = reader.ReadString().TrimEnd();
                            break;
                        case "ValueString":
                            propertyDef.Values.ValueString = reader.ReadString().TrimEnd();
                            break;
                    }
                }

                // This test also sees the reader resting on an end tag after ReadString, but only
                // the Value end tag stops the loop.
                if (reader.LocalName == "Value" && reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Does the same for attributes as ProcessPropertyValue does for properties, and also stops
        /// at the Value end tag.
        /// </summary>
        private void ProcessAttributeValue(XmlTextReader reader, AttributeDefinitionProperty attributeDef)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.LocalName)
                    {
                        case "DataType":
                            attributeDef.Values.DataType = reader.ReadString().TrimEnd();
                            break;
                        case "ValueString":
                            attributeDef.Values.ValueString = reader.ReadString().TrimEnd();
                            break;
                    }
                }

                if (reader.LocalName == "Value" && reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Builds one property entry from its ID, Description and Value children, and then appends
        /// it to the material's property list.
        /// </summary>
        private void ProcessMaterialDefinitionProperty(XmlTextReader reader, ExternalMaterialDefinition externalMaterialDefinition)
        {
            MaterialDefinitionProperty newMaterialDefProperty = new MaterialDefinitionProperty();

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.LocalName)
                    {
                        case "ID":
                            newMaterialDefProperty.ID = reader.ReadString().TrimEnd();
                            break;
                        case "Description":
                            newMaterialDefProperty.Description = reader.ReadString().TrimEnd();
                            break;
                        case "Value":
                            ProcessPropertyValue(reader, newMaterialDefProperty);
                            break;
                    }
                }

                // Because the Value helper reads through its own end tag, this test only fires on
                // the closing MaterialDefinitionProperty tag.
                if (reader.LocalName == "MaterialDefinitionProperty" && reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
            }

            // The entry is appended even when it has no ID or Value element, with those fields
            // left null.
            externalMaterialDefinition.MaterialDefinitionProperties.Add(newMaterialDefProperty);
        }

        /// <summary>
        /// Builds one attribute entry in the same way and appends it to the material's attribute
        /// list.
        /// </summary>
        private void ProcessAttributeDefinitionProperty(XmlTextReader reader, ExternalMaterialDefinition externalMaterialDefinition)
        {
            AttributeDefinitionProperty newAttributeDefProperty = new AttributeDefinitionProperty();

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.LocalName)
                    {
                        case "ID":
                            newAttributeDefProperty.ID = reader.ReadString().TrimEnd();
                            break;
                        case "Description":
                            newAttributeDefProperty.Description = reader.ReadString().TrimEnd();
                            break;
                        case "Value":
                            ProcessAttributeValue(reader, newAttributeDefProperty);
                            break;
                    }
                }
                if (reader.LocalName == "AttributeDefinitionProperty" && reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
            }

            // Entries keep their document order, and AddAttributes later handles them in that same
            // order.
            externalMaterialDefinition.AttributeDefinitionProperties.Add(newAttributeDefProperty);
        }

        /// <summary>
        /// Set once by the constructor and then used for every alias query and every new alias.
        /// </summary>
        private int SAPNamespaceID;
        /// <summary>
        /// Name of the domain namespace that holds the external material names.
        /// </summary>
        private readonly string SAPNamespaceName = "SAP";

        /// <summary>
        /// The cached workspace and repository handles below are all filled in by the constructor
        /// and shared by every message this instance handles.
        /// </summary>
        IWorkspace workspace = null;
        IMaterialRepositoryController materialController = null;
        IMaterialRepository materialRepo = null;
        IMaterialDefinitionCollection materials = null;
        IAliasRepositoryController aliasController = null;
        IAliasRepository aliasRepo = null;
        IAliasDefinitionCollection aliases = null;
        IPropertyRepositoryController propertyController = null;
        IPropertyRepository propertyRepo = null;
        IPropertyDefinitionCollection properties = null;
        IAttributeRepositoryController attributeController = null;
        IAttributeRepository attributeRepo = null;
        IAttributeDefinitionCollection attributes = null;
    }

    /// <summary>
    /// The external material definition as sent in the material message
    /// </summary>
    public class ExternalMaterialDefinition
    {
        /// <summary>
        /// The name of the material
        /// </summary>
        public string Name;

        /// <summary>
        /// The material description message
        /// </summary>
        public string Description;

        /// <summary>
        /// The alias key for the material
        /// </summary>
        public int AliasKeyID;

        /// <summary>
        /// The alias key of the material
        /// </summary>
        public string AliasKeyName;

        /// <summary>
        /// Flag indicating if the material is to be deleted
        /// </summary>
        public bool DeletionFlag;

        /// <summary>
        /// The material class ID (not supported)
        /// </summary>
        public string MaterialClassID;

        /// <summary>
        /// The material lot ID (not supported).
        /// </summary>
        public string MaterialLotID;

        /// <summary>
        /// The attribute definitions of the material
        /// </summary>
        public ArrayList AttributeDefinitionProperties = new ArrayList();

        /// <summary>
        /// The property definitions of the material
        /// </summary>
        public ArrayList MaterialDefinitionProperties = new ArrayList();

        /// <summary>
        /// The details of the external material definition
        /// </summary>
        public ExternalMaterialDefinitionDetails ExternalMaterialDefinitionDetails = new ExternalMaterialDefinitionDetails();
    }

    /// <summary>
    /// The details of the external material definition in UTC Date/Time format
    /// </summary>
    public class ExternalMaterialDefinitionDetails
    {
        /// <summary>
        /// The user who created the material
        /// </summary>
        public string CreatedBy;

        /// <summary>
        /// The user who modified the material last
        /// </summary>
        public string LastModifiedBy;

        /// <summary>
        /// The time the material was created
        /// </summary>
        public UTCDateTime CreationDateTime = new UTCDateTime();

        /// <summary>
        /// The time the material was last modified
        /// </summary>
        public UTCDateTime LastModifiedDateTime = new UTCDateTime();

        /// <summary>
        /// The time period material is valid from
        /// </summary>
        public UTCDateTime ValidFromDateTime = new UTCDateTime();

        /// <summary>
        /// The time the material expires
        /// </summary>
        public UTCDateTime ExpirationDateTime = new UTCDateTime();
    }

    /// <summary>
    /// The universal time in date/time format
    /// </summary>
    public class UTCDateTime
    {
        /// <summary>
        /// The qualifier of the universal date/time
        /// </summary>
        public string DateTimeQualifier = string.Empty;

        /// <summary>
        /// The offset from universal time
        /// </summary>
        public string UTCOffset = string.Empty;

        /// <summary>
        /// The time zone of the universial date/time
        /// </summary>
        public string TimeZone = string.Empty;

        /// <summary>
        /// Flag to indicate if daylight savings time is operating
        /// </summary>
        public bool DaylightSavingsFlag;

        /// <summary>
        /// The date value of the universal date/time
        /// </summary>
        public DateTime DateValue = DateTime.MinValue;
    }

    /// <summary>
    /// The invidiual attribute defintion property as passed in the message
    /// </summary>
    public class AttributeDefinitionProperty
    {
        /// <summary>The ID of the attribute</summary>
        public string ID;

        /// <summary>The description of the attribute</summary>
        public string Description;

        /// <summary>The attribute definition property values</summary>
        public BPDCmnValue Values = new BPDCmnValue();
    }

    /// <summary>
    /// The BPD common value of the of the material definition
    /// </summary>
    public class BPDCmnValue
    {
        /// <summary>The value, in string representation</summary>
        public string ValueString;

        /// <summary>The data type of the value</summary>
        public string DataType;
    }

    /// <summary>
    /// The material definition property of the material
    /// </summary>
    public class MaterialDefinitionProperty
    {
        /// <summary>The ID of the property</summary>
        public string ID;

        /// <summary>The description of the property</summary>
        public string Description;

        /// <summary>The value of the definition property</summary>
        public BPDCmnValue Values = new BPDCmnValue();
    }
}
