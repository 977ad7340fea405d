/*
 * Reads one alias-definition element from a bulk-load transaction stream and turns it into alias
 * values attached to an existing repository item. ReadDefinition walks the element's direct
 * children and hands Reference and Alias children to ReadAliasDefinitionInfo, which records the
 * referenced owner and queues each alias entry as a five-slot object array. After the children are
 * read, the owner is resolved to an ID and GetAliasBuilder supplies a builder, seeded with an
 * existing alias for some actions. Each queued entry is then applied within its domain namespace,
 * and the result is registered under its key and passed to ProcessDefinition.
 */
using System;
using System.Xml;
using System.Collections;
using System.ComponentModel;
using System.Xml.Schema;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO;
using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.BELRELIO.Alias;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	public class AliasDefinitionCollection : AttributedItemCollection
	{
	    /// <summary>
	    /// Shared converter that turns the Action attribute text of an Alias child into an
	    /// AliasActionType; a name that is not a member of the enum makes the conversion throw.
	    /// </summary>
	    static TypeConverter aliasActionTypeConverter = TypeDescriptor.GetConverter(typeof(AliasActionType));

		/// <summary>
		/// Constructor for AliasDefinitionCollection
		/// </summary>
        public AliasDefinitionCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection) 
            : base(context, tagname, collection) {}

        #region AttributedItemCollection Overrides
        public override bool ProcessPendingQueue
        {
            get { return true; }
        }
        protected override bool SupportsManualIdAssignment
        {
            get { return false; }   // aliases cannot have pre-assigned IDs!
        }

        protected override bool AssignID_Early
        {
            get { return true; }
        }
        #endregion
        #region ItemCollection Overrides
        /// <summary>
        /// Expects the reader on the alias element itself and leaves it on that element's end tag,
        /// or on the element if it is empty; an element with another name or an unsupported
        /// namespace is rejected.
        /// </summary>
        public override void ReadDefinition(XmlReader reader, IDefinitionReaderContext definitionContext) 
		{
			if( reader.NodeType != XmlNodeType.Element ) 
				throw new System.ArgumentException( "Reader should be positioned on an Element node, not " + reader.NodeType.ToString());

			// The incoming action is saved before Clear and written back after it, so the caller's
			// action survives the reset whatever Clear does to it.
			DefinitionActionType alterAction = definitionContext.Action;
			IRepositoryItem baseItem = null;
			
			definitionContext.Clear(); 
			definitionContext.Action = alterAction;
    
			if( IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == tag ) 
			{
				// The element may override the inherited action; the result is stored back on the
				// context so the later steps and ProcessDefinition see the same action.
				alterAction = GetDefinitionAction(reader, alterAction);
				definitionContext.Action = alterAction;
				ITypeQualifiedName refItemIdentifier = null;
			    // Each entry added here is an object[] holding, in order, the action, the
			    // DomainNamespace text, the Name text, the Guid text and the ID text, filled by
			    // ReadAliasDefinitionInfo.
			    ArrayList aliasInfo = new ArrayList();

                AliasActionType operation;
                string defNameSpace;
                string name;
                // id is reused: first for the parsed ID of each alias value, then for the ID
                // registered under the key.
                int id = 0;
                
                // get the key.  If it doesn't start with :, don't calc IDs till the end
                string key = reader.GetAttribute("Key");

                // immediate name value, remember it now.  setting name requires the ID to have
                // been assigned (see FGR_63921)
                name = reader.GetAttribute("Name");
                
                // Description
                string description = reader.GetAttribute("Description");

                // Remember source info for error descriptions
                sourceInfo = reader.GetAttribute("Source");
                // The position defaults to -1 when the reader can't report line info, since only
                // an XmlTextReader supplies it; it is captured now because ProcessDefinition runs
                // after the reader has moved past the element.
                lineNumber = -1;
                linePosition = -1;

                if( reader is XmlTextReader ) 
                {
                    XmlTextReader inputStream = (XmlTextReader)reader;
                    lineNumber = inputStream.LineNumber;
                    linePosition = inputStream.LinePosition;
                }

                // Depth of the alias element, used to dispatch only its direct children and to
                // stop at its own end tag.
                int depth = reader.Depth;

                if( false == reader.IsEmptyElement ) 
                {
                    while( reader.Read() ) 
                    {
                        // End tags of deeper elements are skipped; the first end tag at this depth
                        // or shallower belongs to the alias element itself and ends the scan.
                        if( reader.NodeType == XmlNodeType.EndElement ) 
                        {
                            if( reader.Depth > depth ) 
                                continue;
                            else 
                                break;
                        }

                        // Only direct children are dispatched; anything nested deeper is passed
                        // over by this loop.
                        if( reader.NodeType == XmlNodeType.Element && 
                            reader.Depth == depth + 1 ) 
                        {
                            bool processed = false;

                            if( IsSupportedNamespace(reader.NamespaceURI) ) 
                            {
                                if( reader.LocalName == "Audit" ) 
                                {
                                    processed = true;
                                    ReadAudit(reader);
                                }
                                else
                                {
                                    // Failures while reading a child are rewrapped with the
                                    // reader's current position.
                                    try 
                                    {
                                        processed = ReadAliasDefinitionInfo(reader, ref refItemIdentifier, aliasInfo);
                                    }
                                    catch( Exception e ) 
                                    {
                                        throw TransactionReaderException.Create(reader, e);
                                    }
                                }
                            }

                            // A direct child that is neither Audit nor recognized by
                            // ReadAliasDefinitionInfo aborts the whole element.
                            if( !processed ) 
                                throw TransactionReaderException.UnrecognizedElement(reader);
                        }
                    }
                }
                
                // Without a Reference child nothing is built, registered or processed for this
                // element.
                if (refItemIdentifier != null)
                {
                    // The referenced owner must already be known to the transaction by its type
                    // and key; 0 means it was never defined.
                    int ownerID = GetIDForKey (refItemIdentifier.ItemType, refItemIdentifier.Name);
                    if (ownerID == 0)
                    {
                        throw new TransactionReaderException (reader, "Alias references undefined item " + refItemIdentifier.ToString());
                    }

                    // For actions other than Replace, Synch and Validate, an existing alias of the
                    // owner may come back through baseItem and seed the builder.
                    IAliasDefinitionBuilder aliasBuilder = (IAliasDefinitionBuilder) GetAliasBuilder (reader, contxt.ImportSynchMode, alterAction, refItemIdentifier, ownerID, ref baseItem);
                    if (aliasBuilder != null)
                    {
                        // Name precedence: a non-empty Name attribute wins, then a Key not
                        // starting with ':', then the owner item's own name. Example: no Name and
                        // Key="PumpA" gives "PumpA", while Key=":PumpA" falls through to the
                        // owner's name. This must run before the loop below, which reuses the name
                        // variable for each alias value.
                        if (null != name && name.Length > 0)
                        {
                            aliasBuilder.Name = name;
                        }
                        else if (null != key && !key.StartsWith(":"))
                        {
                            aliasBuilder.Name = key;
                        } 
                        else 
                        {
                            // can't do lookup in Context (the provider) because the alias
                            // may not exist...
                            TypeQualifiedIdentifier tqi = new TypeQualifiedIdentifier (refItemIdentifier.ItemType, ownerID);
                            IRepositoryItem presetItem = (IRepositoryItem) Context.FindItem (tqi);

                            // If the owner item can't be found, the builder keeps whatever name it
                            // already had.
                            if (null != presetItem)
                                aliasBuilder.Name = presetItem.Name;
                        }

                        if( description != null && description.Length > 0 ) 
                        {
                            aliasBuilder.Description = description;
                        }

                        // The alias takes the owner's item type and is tied to the owner through
                        // the owner ID passed to SetID.
                        aliasBuilder.ItemType = refItemIdentifier.ItemType;
                        aliasBuilder.SetID(0, ownerID);
                        
                        // now actually get around to assigning actual alias values...

                        IAliasValuesBuilder aliasValuesBuilder = null;
                        IAliasValueBuilder aliasValueBuilder;
                        
                        // Entries are applied in document order, each within its own domain
                        // namespace.
                        foreach(object[] attributes in aliasInfo)
                        {
                            operation = (AliasActionType) attributes[0];
                            defNameSpace = (string) attributes[1];
                            name = (string) attributes[2];

                            string idStr = (string) attributes[4];
                            
                            // DomainNamespace is checked on every Alias child, even one that has
                            // neither Name nor ID and so changes nothing.
                            if (defNameSpace == null) 
                            {
                                throw TransactionReaderException.MissingRequiredAttribute(reader, "DomainNamespace");
                            }

                            int dnsId;
                            // The namespace is resolved by key; 0 means the transaction doesn't
                            // know it.
                            dnsId = GetIDForKey(typeof(IDomainNamespace), defNameSpace);
                            if (dnsId == 0)
                            {
                                throw new TransactionReaderException(reader, String.Format("Could not find domain namespace with key = '{0}'", defNameSpace));
                            }

                            // insure that something like ID(Status)=0 actually has Status != ''.  otherwise
                            // there would be no need to specify the empty status name...

                            if (!string.IsNullOrEmpty(name) || !string.IsNullOrEmpty(idStr))
                            {
                                // aliasValuesBuilder should only be null for first AliasValue
                                // we cannot get it until we know what domain aliases the item within
                                aliasValuesBuilder = (IAliasValuesBuilder) aliasBuilder.GetAliasValuesBuilder(dnsId);
                                
                                // ID text is parsed with XmlConvert, so non-numeric or
                                // out-of-range text throws. An explicit 0 is refused because the
                                // checks below read 0 as "no ID". Example: ID="12" gives id 12,
                                // and a missing ID gives 0.
                                if (!string.IsNullOrEmpty(idStr))
                                {
                                    id = XmlConvert.ToInt32(idStr);
                                    if (id == 0)
                                        throw TransactionReaderException.Create(reader, "Can not specify ID value of 0");
                                } else 
                                    id = 0;

                                // Add-like actions look the value up by name first, else by ID,
                                // and add one only when none is found, so an entry that matches an
                                // existing value reuses it.
                                switch(operation) 
                                {
                                    case AliasActionType.Add:
                                    case AliasActionType.Modify:
                                    case AliasActionType.Replace:
                                    case AliasActionType.AddOrModify:
                                    case AliasActionType.AddOrReplace:

                                        if (!string.IsNullOrEmpty(name))
                                        {
                                            aliasValueBuilder = (IAliasValueBuilder) aliasValuesBuilder.FindAliasValueBuilder(name);
                                            if (aliasValueBuilder == null)
                                                aliasValueBuilder = (IAliasValueBuilder) aliasValuesBuilder.AddAliasValue(name, id);
                                        }
                                        else if (id != 0)
                                        {
                                            // With no name, the nonzero ID alone identifies the
                                            // value; a value created here gets the empty or null
                                            // name.
                                            aliasValueBuilder = (IAliasValueBuilder) aliasValuesBuilder.FindAliasValueBuilder(id);

                                            if (aliasValueBuilder == null)
                                                aliasValueBuilder = (IAliasValueBuilder) aliasValuesBuilder.AddAliasValue(name, id);
                                        }
                                        break;

                                    // Validate and Delete require each given ID and name to match
                                    // an existing value. Delete then clears the matched part,
                                    // setting ID to 0 or Name to null, while Validate changes
                                    // nothing.
                                    case AliasActionType.Validate:
                                    case AliasActionType.Delete:

                                        if( 0 != id) 
                                        {
                                            aliasValueBuilder = (IAliasValueBuilder) aliasValuesBuilder.FindAliasValueBuilder(id);

                                            // The message reports the ID the builder currently
                                            // holds for this namespace next to the expected one.
                                            if( null == aliasValueBuilder )
                                                throw TransactionReaderException.Create(reader,
                                                    "Existing ID of " + aliasBuilder.GetID(dnsId).ToString() + 
                                                    " in domain " + dnsId.ToString() + 
                                                    " is not expected value of " + id.ToString() );

                                            if( operation == AliasActionType.Delete) 
                                                aliasValueBuilder.ID=0;
                                        }
                                        if (!string.IsNullOrEmpty(name))
                                        {
                                            aliasValueBuilder = (IAliasValueBuilder) aliasValuesBuilder.FindAliasValueBuilder(name);
                                        
                                            if (aliasValueBuilder == null)
                                                throw TransactionReaderException.Create(reader,
                                                    "No name exists in domain " + dnsId.ToString() +
                                                    " when name of " + name + " was expected");
                                        
                                            if (operation == AliasActionType.Delete)
                                                aliasValueBuilder.Name = null;
                                        }
                                        break;
                                    // None is accepted and leaves the value untouched; any other
                                    // action not listed is refused.
                                    default:
                                        throw new NotSupportedException("Alias action of " + operation.ToString() + " is not supported");
                                    case AliasActionType.None:
                                        break;
                                }

                                // The namespace's values are written back to the alias builder
                                // after each entry that names a value or an ID.
                                aliasBuilder.UpdateAliasValues(aliasValuesBuilder);
                            }
                        }
                    }

                    // The ID stored for the key prefers the seeded existing alias and falls back
                    // to the builder's ID.
                    if (null != baseItem)
                        id = baseItem.ID;
                    else if (null != aliasBuilder)
                        id = aliasBuilder.ID;

                    // Maps the element's key to the chosen ID in the transaction context; an
                    // element without a Key registers nothing.
                    if (key != null)
                        contxt.SetIDForKey(this.ItemType, key, id);

                    if (sourceInfo != null && sourceInfo.Length > 0)
                        contxt.SetSourceForID(this.ItemType, id, sourceInfo);

                    contxt.SendProgress(ProgressEventType.Identifier, this.ItemType, key, false, false);
                    try 
                    {
                        // ProcessDefinition gets the saved source and position because the reader
                        // has moved on; its failures are reported at the element's start.
                        ProcessDefinition(sourceInfo, lineNumber, linePosition, alterAction, baseItem, aliasBuilder);
                    }
                    catch( Exception e ) 
                    {
                        throw TransactionReaderException.Create(sourceInfo, lineNumber, linePosition, e);
                    }
                }
            }
            else
            {
                throw TransactionReaderException.UnrecognizedElement(reader);
            }
		}

		/// <summary>
		/// For Replace, Synch and Validate no existing alias is looked up and baseItem keeps the
		/// value passed in. For every other action the alias collection is searched for an alias
		/// holding the owner's type and bpcid. Only a hit whose ID is 100000 or more becomes the
		/// base item. The builder then comes from the base class at the collection's current time.
		/// </summary>
		private IRepositoryItemBuilder GetAliasBuilder(XmlReader reader, SynchMode synchMode, DefinitionActionType action, 
			ITypeQualifiedName refItemIdentifier, int bpcid, ref IRepositoryItem baseItem)
		{
		    switch (action)
		    {
		        case DefinitionActionType.Replace:
		        case DefinitionActionType.Synch:
		        case DefinitionActionType.Validate:
		            break;
		        default:
		        {
		            IAliasDefinitionCollection aliasCollection = (IAliasDefinitionCollection) Collection;
		            IAliasRepository aliasRepository = (IAliasRepository) Context.GetRepository (typeof (IAliasDefinition));

		            // Without an alias repository no lookup is made and the builder is created
		            // from whatever baseItem already holds.
		            if (null != aliasRepository)
		            {
		                IAliasContainingIdentifierQuery aliasQuery = aliasRepository.AliasQueryFactory.CreateAliasContainingQuery ("", 0, refItemIdentifier.ItemType, bpcid);
		                IRepositoryItem foundAlias = aliasCollection.Find (aliasQuery);

		                if (null != foundAlias && foundAlias.ID >= 100000 )
		                    baseItem = foundAlias;
		            }
		            break;
		        }
		    }

			DateTime asOfTime = base.Time;

			return base.GetBuilder(synchMode, action, reader, asOfTime, baseItem, 0, Guid.Empty, null, null);
		}			

		/// <summary>
		/// Returns true only for Reference and Alias children in a supported namespace; the caller
		/// treats false as an unrecognized element. A second Reference replaces the first.
		/// </summary>
		private bool ReadAliasDefinitionInfo(XmlReader reader, ref ITypeQualifiedName refItemIdentifier, ArrayList aliasInfo) 
		{
		    bool processed = false;

			if (IsSupportedNamespace(reader.NamespaceURI))
			{
				switch( reader.LocalName ) 
				{
					case "Reference":
						processed = true;
						refItemIdentifier = ReadReference(reader);
						break;
					case "Alias":
						processed = true;
						try 
						{
							// The action defaults to Add; the Action attribute is read only in
							// SynchMode.Add imports and is ignored otherwise.
							AliasActionType ActionType = AliasActionType.Add;							
							string DomainNamespace = reader.GetAttribute("DomainNamespace");							
							string Name = reader.GetAttribute("Name");							
							string Guid = reader.GetAttribute("Guid");
							string ID = reader.GetAttribute("ID");

							if(contxt.ImportSynchMode == SynchMode.Add)
							{
								string action = reader.GetAttribute("Action");								

								if (action != null)
									ActionType = (AliasActionType)aliasActionTypeConverter.ConvertFromInvariantString(action);
							}
							// The slot order must match the casts in ReadDefinition: action,
							// DomainNamespace, Name, Guid, ID.
							aliasInfo.Add(new object[] { ActionType, DomainNamespace, Name, Guid, ID});
						}
						finally 
						{
							// Runs even when the action conversion throws, so the element's
							// content is consumed either way.
							TransactionReader.ConsumeEmptyContent(reader);
						}
						break;
                    default:
                        break;
				}
			}

			return processed;
		}
		#endregion  // overrides
	}
}
