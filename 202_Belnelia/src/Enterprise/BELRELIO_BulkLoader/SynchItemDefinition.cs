/*
 * Parses one bulk-load item instance from a synch document and turns it into a repository item
 * through a timespan-element builder. First one of ReadAddInformation, ReadChangeInformation or
 * ReadDeleteInformation consumes the add, change or delete element and sets the operation mode,
 * name and internal key. Then AddTimeslice collects type-specific timeslices in document order.
 * Process or ProcessPendingDefinitions is then called repeatedly: the first call creates, fills
 * and resolves one builder, and while references stay unresolved later calls only retry resolution
 * on that same builder. A resolved item is validated and handed to the item definition context as
 * a new, replacement or deleted item, and errors stay here for the caller to collect.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Xml;
using log4net;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Alias;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Allocation;
using Belnelia.BELRELIO.Document;
using Belnelia.BELRELIO.Portfolio;
using Belnelia.BELRELIO.Property;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.Material;
using Belnelia.BELRELIO.Pricing;
using Belnelia.BELRELIO.BusinessParty;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Location;
using Belnelia.BELRELIO.Personnel;
using Belnelia.BELRELIO.Hierarchy;
using Belnelia.BELRELIO.Version;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.Generic;
using Belnelia.BELRELIO.Class;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Represents a Bulkload instance definition (identified by an InternalKey).  Either the add, change, or delete
	/// </summary>
	public class SynchItemDefinition
	{
		/// <summary>
		/// One logger for the whole class; every failure here is passed through LogHelper.Throwing
		/// with it at Info level, and the exception that call returns is what gets thrown.
		/// </summary>
		static readonly ILog logger = LogManager.GetLogger( typeof(SynchItemDefinition) );

		/// <summary>
		/// Constructor for a new Bulkload Instance
		/// </summary>
		/// <param name="synchDocumentContext">
		/// The SynchDocument this SynchItem is constructed under
		/// </param>
		/// <param name="itemTypeName">
		/// The type of item this SynchItem will represent
		/// </param>
		public SynchItemDefinition( ISynchDocumentContext synchDocumentContext, string itemTypeName)
		{
			// Only stores the values; nothing is parsed or checked until a Read...Information
			// method and AddTimeslice run. itemTypeName is used later to pick the timeslice
			// subclass by prefix when no timeslice or context is available.
			this.SynchDocumentContext = synchDocumentContext;
			this.itemTypeName = itemTypeName;
		}

		#region Members

		////
		//// Public Readonly Membmers
		////

		/// <summary>
		/// SynchDocumentContext associated with this SynchDefinition
		/// </summary>
		public readonly ISynchDocumentContext SynchDocumentContext;

		////
		//// Public Static Read Only Members
		////

		/// <summary>
		/// A type converter used to convert a string into a 'SynchDocumentItemAddPolicyEnum'.
		/// </summary>
		public static TypeConverter synchAddPolicyEnumConverter = TypeDescriptor.GetConverter( typeof(SynchDocumentItemAddPolicyEnum));

		/// <summary>
		/// A type converter used to convert a string into a 'SynchDocumentIdentifierEnum'.
		/// </summary>
		public static TypeConverter synchDocumentIdentifierEnumConverter = TypeDescriptor.GetConverter( typeof(SynchDocumentIdentifierTypeEnum));

		////
		//// Private or Protected Members
		////

		private SynchItemDefinitionContext itemDefinitionContext;
		/// <summary>
		/// Element type name from the document; only its prefix matters, e.g. a name starting with
		/// "Material" yields a SynchMaterialItemTimeslice in CreateTypeSpecificTimeslice.
		/// </summary>
		private string itemTypeName;
		/// <summary>
		/// Set and read only through the ExternalKey and ExternalData properties; no processing
		/// step in this class uses them.
		/// </summary>
		private string externalKey;
		private string externalData;

		/// <summary>
		/// State machine for the processing passes: Uninitialized until the first pass,
		/// BuilderCreated while a builder is being filled, then ReferencesUnresolved, Complete or
		/// CompleteWithErrors as returned by ResolveBuilder and ValidateBuilder. ProcessingState
		/// maps it to the coarser SynchDocumentInstanceStateEnum.
		/// </summary>
		private DefinitionProcessingEnum processingState;

		/// <summary>
		/// Set only by the three Read...Information methods. It decides which of AddTimeslices,
		/// ModifyTimeslices or DeleteInstance the first pass runs, and makes CreateIdentifier use
		/// the new name in Add mode.
		/// </summary>
		private SynchDocumentOperationEnum operationMode;
		/// <summary>
		/// Required new name in Add mode. In Modify mode it is an optional rename target, and it
		/// becomes the name of the new item when AddIfNotExist turns a modify into an add.
		/// </summary>
		private string name;
		/// <summary>
		/// Name the builder had before a rename. It goes to ReplaceModifiedItem or
		/// DeleteRepositoryItem and stays null when no rename took place.
		/// </summary>
		private string originalName;
		/// <summary>
		/// Parsed from the AddPolicy element; the enum's default stands when that element is absent
		/// or empty. Apart from the debug log, nothing in this class reads it.
		/// </summary>
		private SynchDocumentItemAddPolicyEnum addPolicy;
		/// <summary>
		/// From the AddIfNotExist attribute. When the item to modify is not found and the key is a
		/// name, ModifyTimeslices hands off to AddTimeslices instead of failing.
		/// </summary>
		private bool addIfNotExist;
		/// <summary>
		/// From the Replace attribute. When true, ModifyTimeslices clears the builder and sets back
		/// only ID, Guid and Name before the document's timeslices are filled in.
		/// </summary>
		private bool replaceOnChange;

		/// <summary>
		/// Decides how CreateIdentifier reads identifierString: as a name or as an integer ID. It
		/// falls back to Name when InternalKey has no IdentifierType attribute.
		/// </summary>
		private SynchDocumentIdentifierTypeEnum identifierType;
		private string identifierString;
		/// <summary>
		/// Built lazily by GetIdentifier. ModifyTimeslices and DeleteInstance read this field
		/// directly, so it holds a value there only if GetIdentifier ran before the first
		/// processing pass.
		/// </summary>
		private IIdentifier itemIdentifier;

		/// <summary>
		/// The one builder used by every pass. AddTimeslices, ModifyTimeslices or DeleteInstance
		/// create it; ProcessPendingReferences reuses it, so retries resolve references on the
		/// already-filled builder without refilling it.
		/// </summary>
		private IRepositoryItemBuilder builder;
		/// <summary>
		/// Point at which DeleteInstance ends the item; it stays MinValue unless a DeleteDateTime
		/// element was read.
		/// </summary>
		private DateTime deleteDateTime = DateTime.MinValue;

		/// <summary>
		/// SynchItemTimeslice objects in the order AddTimeslice appended them. That order drives
		/// the overlap check in ValidateTimesliceTimes and the index-by-index slice identifiers
		/// given to the builder.
		/// </summary>
		private ArrayList itemTimeslices = new ArrayList();

		/// <summary>
		/// Both tables are cleared at the start of every ResolveBuilder pass and refilled by the
		/// timeslices, so they only ever describe the most recent pass.
		/// </summary>
		private Hashtable resolveErrors = new Hashtable();
		private Hashtable unresolvedIdentifiers = new Hashtable();
		/// <summary>
		/// Starts as an empty array so ValidationErrors adds nothing for an item that was never
		/// validated; ValidateBuilder replaces it each time it validates.
		/// </summary>
		private ValidationException[] validationErrors = new ValidationException[0];

		#endregion

		#region SynchDocument Object Model

		/// <summary>
		/// The document key which associates this item instance with a synch document
		/// </summary>
		public string DocumentKey
		{
			get
			{
				// Null until ItemDefinitionContext is assigned, so errors raised while the XML is
				// still being read format the document key as an empty string.
				if(itemDefinitionContext != null)
				{
					return itemDefinitionContext.DocumentKey;
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Add mode always uses the new name and ignores identifierType. Otherwise the InternalKey
		/// text is taken as a name, or for ID is parsed with XmlConvert.ToInt32, which throws on
		/// text such as "12a". ItemType comes from the context, the first timeslice, or a throwaway
		/// timeslice, in that order.
		/// </summary>
		private void CreateIdentifier()
		{
			if(operationMode == SynchDocumentOperationEnum.Add)
			{
				itemIdentifier = new TypeQualifiedName(ItemType, name);
			}
			else if(identifierType == SynchDocumentIdentifierTypeEnum.Name)
			{
				itemIdentifier = new TypeQualifiedName(ItemType, this.identifierString);
			}
			else if(identifierType == SynchDocumentIdentifierTypeEnum.ID)
			{
				itemIdentifier = new TypeQualifiedIdentifier(ItemType, XmlConvert.ToInt32(this.identifierString));
			}
			else
			{
				// Any other identifier type fails here, so GetIdentifier never caches a null
				// identifier.
				InvalidOperationException exp = new InvalidOperationException(string.Format("'SynchItemDefinition.CreateIdentifier' -- Unsupported Identifier Type: '{0}'.", identifierType));
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, GetType().Name, "CreateIdentifier", exp);
			}
		}

		/// <summary>
		/// Returns an identifier for the Repository Instance
		/// </summary>
		/// <returns>Repository Identifier for the Instance</returns>
		public IIdentifier GetIdentifier()
		{
			// Cached after the first call; later changes to name or identifierString do not
			// rebuild the identifier.
			if(itemIdentifier == null)
			{
				CreateIdentifier();
			}
			return itemIdentifier;
		}

		/// <summary>
		/// Content from the ExternalKey attribute
		/// </summary>
		public string ExternalKey
		{
			get { return externalKey; }
			set { externalKey = value; }
		}

		/// <summary>
		/// Content from the ExternalData attribute
		/// </summary>
		public string ExternalData
		{
			get { return externalData; }
			set { externalData  = value; }
		}

	#endregion

		/// <summary>
		/// Set the Context that this instance context is part of.
		/// </summary>
		public SynchItemDefinitionContext ItemDefinitionContext
		{
			get { return this.itemDefinitionContext; }
			set
			{
				// Write-once: the first value sticks and a second assignment throws. This keeps
				// DocumentKey, the collection and the repository fixed for the life of this
				// definition.
				if(this.itemDefinitionContext == null)
				{
					this.itemDefinitionContext = value;
				}
				else
				{
					InvalidOperationException exp = new InvalidOperationException(string.Format("Document '{0}': ItemDefinitionContext can only be set once", DocumentKey));
					throw LogHelper.Throwing(logger, log4net.Core.Level.Info, GetType().Name, "ItemDefinitionContext", exp);
				}
			}
		}

		/// <summary>
		/// Check state to see if processing is complete
		/// </summary>
		public bool ProcessingComplete
		{
			get
			{
				// True for both Complete and CompleteWithErrors, so callers looping until
				// completion also stop on a failed item.
				return ProcessingState == SynchDocumentInstanceStateEnum.Complete || ProcessingState == SynchDocumentInstanceStateEnum.CompleteWithErrors;
			}
		}

		/// <summary>
		/// Processes all timeslices for a definition and stores the results of the processing in the definition context
		/// </summary>
		/// <returns>
		/// An enum indicating the state of the processing.
		/// Complete: All reference where resolved and a new repository item could be successfully constructed.
		/// ReferencesUnresolved: References where found that could not be resolved.
		/// DefinitionUninitialized: This method was called without a operationMode being set with one of the 
		///		ReadXXXInformation methods. 
		/// </returns>
		public SynchDocumentInstanceStateEnum ProcessPendingDefinitions()
		{
			// Same dispatch as Process, but the bool results are discarded and the mapped state is
			// returned. In the Complete, CompleteWithErrors or BuilderCreated states nothing runs
			// and the current state is returned.
			if (this.processingState == DefinitionProcessingEnum.Uninitialized)
			{
				//
				// Initial State
				//

				if(operationMode == SynchDocumentOperationEnum.Add)
				{
					AddTimeslices();
				}
				else if(operationMode == SynchDocumentOperationEnum.Modify)
				{
					ModifyTimeslices();
				}
				else if(operationMode == SynchDocumentOperationEnum.Delete)
				{
					DeleteInstance();
				}
				else
				{
					InvalidOperationException exp = new InvalidOperationException(string.Format("Document '{0}': SynchDocument Operation not defined. Expected 'Add', 'Modify', or 'Delete'.", DocumentKey, this.itemTypeName));
					throw LogHelper.Throwing(logger, log4net.Core.Level.Info, GetType().Name, "ProcessPendingDefinitions", exp);
				}
			}
			else if(processingState == DefinitionProcessingEnum.ReferencesUnresolved)
			{
				//
				// ReferencesUnresolved has been returned, so go back through the timeslices and resolve add references that were unresolved.
				//

				ProcessPendingReferences();
			}

			// Returns the mapped state, e.g. ReferencesUnresolved reports InProcess, so a caller
			// keeps calling until it sees Complete or CompleteWithErrors.
			return ProcessingState;
		}

		/// <summary>
		/// Reports the definition processing state.
		/// </summary>
		public SynchDocumentInstanceStateEnum ProcessingState
		{
			get
			{
				SynchDocumentInstanceStateEnum returnValue = SynchDocumentInstanceStateEnum.InitialState;
				// BuilderCreated and ReferencesUnresolved both report InProcess, so callers cannot
				// tell a half-built builder from one waiting on references.
				switch(processingState)
				{
					case DefinitionProcessingEnum.Complete:
						returnValue = SynchDocumentInstanceStateEnum.Complete;
						break;
					case DefinitionProcessingEnum.CompleteWithErrors:
						returnValue = SynchDocumentInstanceStateEnum.CompleteWithErrors;
						break;
					case DefinitionProcessingEnum.ReferencesUnresolved:
						returnValue = SynchDocumentInstanceStateEnum.InProcess;
						break;
					case DefinitionProcessingEnum.BuilderCreated:
						returnValue = SynchDocumentInstanceStateEnum.InProcess;
						break;
					case DefinitionProcessingEnum.Uninitialized:
						returnValue = SynchDocumentInstanceStateEnum.InitialState;
						break;
					// A value added to DefinitionProcessingEnum needs its own case here, or every
					// read of this property throws.
					default:
					{
						InvalidOperationException exp = new InvalidOperationException(string.Format("Document '{0}': SynchItemDefinition.ProcessPendingDefinitions: Unexpected Processing State: '{1}'", DocumentKey, processingState));
						throw LogHelper.Throwing(logger, log4net.Core.Level.Info, GetType().Name, "ProcessingState", exp);
					}
				}
				return returnValue;
			}
		}

		/// <summary>
		/// Returns the SynchDocumentOperation mode of the SynchItemDefinition
		/// </summary>
		public SynchDocumentOperationEnum OperationMode
		{
			get {return operationMode;}
		}

		/// <summary>
		/// Processes all timeslices for a definition.
		/// </summary>
		/// <returns>
		/// true: A successful processing pass occured that resulted in either 'Complete' with no errors or
		///		'CompleteWithErrors' where the actual error is captured in the logger and the definition and the entire
		///		document should be thrown out.
		///		
		/// false: More processing is required
		/// </returns>
		public bool Process()
		{
			// The first call dispatches on operationMode and returns whether this definition is
			// finished. True also means finished with errors, since the with-errors states return
			// true as well.
			if(this.processingState == DefinitionProcessingEnum.Uninitialized)
			{
				//
				// Uninitialized State
				//
				if (operationMode == SynchDocumentOperationEnum.Add)
				{
					return AddTimeslices();
				}
				else if (operationMode == SynchDocumentOperationEnum.Modify)
				{
					return ModifyTimeslices();
				}
				else if (operationMode == SynchDocumentOperationEnum.Delete)
				{
					return DeleteInstance();
				}
				else
				{
					InvalidOperationException exp = new InvalidOperationException(string.Format("Document '{0}': SynchDocument Operation not defined. Expected 'Add', 'Modify', or 'Delete'. Found '{1}'.", DocumentKey, this.operationMode));
					throw LogHelper.Throwing(logger, log4net.Core.Level.Info, GetType().Name, "Process", exp);
				}
			}
			// After the first pass only ReferencesUnresolved triggers more work. Complete,
			// CompleteWithErrors and BuilderCreated all return false on later calls, so callers
			// should check ProcessingComplete rather than rely on this result.
			if(processingState == DefinitionProcessingEnum.ReferencesUnresolved)
			{
				//
				// ReferencesUnresolved has been returned, so go back through the timeslices and fill and resolve any unresolved
				// references in Add definitions only since the rules for processing a pass-1 Add mandate:
				//	1) ALL items to add must be added to the system (so no item can have unresolved references)
				//  2) ALL items to be modified must already be in the system and, therfore, cannot be added as part of this bulkload (so 
				//		cannot have unresolved references)
				//  3) a combination of 1 and 2 above is the same as an add (so go ahead and process the unresolved references) 
				//
				return ProcessPendingReferences();
			}

			// Reached when the first pass has already run and nothing is left pending in this
			// definition.
			return false;
		}


		/// <returns>True if processing complete, otherwise false</returns>
		private bool ProcessPendingReferences()
		{
			IRepositoryItem item = null;
			bool returnValue = false;

			// Retries resolution on the stored builder without calling FillBuilder again. The item
			// is created and validated only when every timeslice resolves in this pass.
			if (processingState == DefinitionProcessingEnum.ReferencesUnresolved)
			{
				// Attempt to resolve any unresolved references
				processingState = this.ResolveBuilder();
			}
			// ResolveBuilde may have changed processingSatet, so the second "if" is required
			if (processingState == DefinitionProcessingEnum.Complete)
			{
				// No other references unresolved, construct the repository item
				item = (IRepositoryItem)builder.Create();

				// Validate the item
				processingState = this.ValidateBuilder(builder, item);
			}
			//ValidateBuilder may also have changed the processingState...
			if (processingState == DefinitionProcessingEnum.Complete)
			{
				// Add items go to the context as new items under ItemType; modified items replace
				// the existing one, keyed by originalName when a rename happened.
				if(OperationMode == SynchDocumentOperationEnum.Add)
				{
					// Add item to the collection, pending creation
					this.itemDefinitionContext.AddNewRepositoryItem( ItemType, (IRepositoryItem)item );
				}
				else
				{
					// Add item to the collection of replacement items
					this.itemDefinitionContext.ReplaceModifiedItem( (IRepositoryItem)item, originalName);
				}
				returnValue = true;
			}
			else if (processingState == DefinitionProcessingEnum.CompleteWithErrors)
			{
				// A definition that ended with errors is also finished; callers tell the two
				// outcomes apart through ProcessingState.
				returnValue = true;
			}
			// False only while references remain unresolved, which leaves the state at
			// ReferencesUnresolved for the next call.
			return returnValue;
		}

		/// <summary>
		/// Delete the timeslices associated with the item
		/// </summary>
		private bool DeleteInstance()
		{
			// Deletion never waits on references. DeleteAt ends the existing timespan element at
			// deleteDateTime, the first resulting timespan element becomes the stored builder, and
			// the item it creates goes to the context. The method either completes in one call or
			// throws.
			bool returnValue = false;

			// Get the repository, all item definitions from a repository
			IRepository repos = this.GetRepository();

			// Get the Timespan Builder
			TimespanElementBuilder teBldr = (TimespanElementBuilder)this.GetCollection().CreateBuilder();

			// Get the Item Collection
			IRepositoryItem itemToModify = this.itemDefinitionContext.GetItemToModify(itemIdentifier);

			System.Exception firstException = null;
			try
			{
				// A missing item or one that is not a timespan element is recorded as the first
				// exception, like a thrown one, and is rethrown after the state is set below.
				if(itemToModify != null)
				{
					// Make sure the item is a Timespan Element (and not an identity element)
					if(itemToModify is ITimespanElement)
					{
						// Change log entries are recorded as Edited unless the document instance
						// asks for changes to be logged as approved.
						ItemChangeLogState lockablelogState = ItemChangeLogState.Edited;
						if(this.itemDefinitionContext.SynchDocumentInfo.SynchDocumentInstance.LogChangesAsApproved)
						{
							lockablelogState = ItemChangeLogState.Approved;
						}

						teBldr.DeleteAt((ITimespanElement)itemToModify, deleteDateTime, lockablelogState, null);

						// Only one builder is created for the definition, so do nothing special (no need for multiple timeslices handled
						// by an overloaded method with a timeslice )
						builder = (IRepositoryItemBuilder)teBldr.TimespanElements[0];


						// Set the state so that processing is not started over again.
						this.processingState = DefinitionProcessingEnum.BuilderCreated;

						// originalName is only set by a rename in ModifyTimeslices, so on this
						// path it is passed as whatever value it already has.
						this.itemDefinitionContext.DeleteRepositoryItem( (IRepositoryItem)builder.Create(), deleteDateTime, this.originalName);

						processingState = DefinitionProcessingEnum.Complete;
						returnValue = true;
					}
					else
					{
						firstException = new InvalidOperationException(string.Format("Repository Item for Identifier '{0}' is not a Timespan Element.", itemIdentifier));
					}
				}
				else
				{
					firstException = new InvalidOperationException(string.Format("Repository Item for Identifier '{0}' not found", itemIdentifier));
				}
			}
			catch(Exception exp)
			{
				firstException = exp;
			}

			// The state is set to CompleteWithErrors before throwing, so ProcessingComplete
			// reports true even though the exception escapes to the caller.
			if(firstException != null)
			{
				this.processingState = DefinitionProcessingEnum.CompleteWithErrors;
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, GetType().Name, "ModifyTimeslices", firstException);
			}

			return returnValue;
		}

		/// <summary>
		/// Apply item definitions to an existing repository item via a repository builder.  This method has two basic cases.
		/// 
		///		1) The repository item to be modified is not timevariant.  In this case, each item definition timeslice is added as an
		///			attribute of the identity element of the instance.  In this case there can be no item definitions timeslices that
		///			overlap otherwise a validation error will be thrown.
		///			
		///		2) The repository item to be modified is timevariant. In this case, a Timespan Element is defined for each instance
		///			time slice and a modified builder is used to add the changes as modifications to the item timeline.
		/// </summary>
		/// <returns>
		/// True if processing is complete (processing can complete with errors, false if further processing is required).
		/// </returns>
		private bool ModifyTimeslices()
		{
			// Builds a modify builder over the existing item with one slice identifier per
			// document timeslice, fills it, resolves it, then creates and validates the item. It
			// returns false only when references remain unresolved, leaving the builder ready for
			// ProcessPendingReferences.
			bool returnValue = false;

			// Get the repository, all item definitions from a repository
			IRepository repos = this.GetRepository();

			// get the timespan builder
			TimespanElementBuilder teBldr = (TimespanElementBuilder)this.GetCollection().CreateBuilder();

			// get the instance lifespan - this is a lifespan for the entire instance, not for an individual timeslice
			//    -- not currently used -- this would be used with the add settings to allow for partial syncs
			ITimespanElementIdentifier instanceLifeSpan = GetInstanceLifeSpan();

			// Get an array of timeslice identifiers for the entire instance
			TimespanElementIdentifier[] instanceIdentifiers = this.GetInstanceTimesliceIdentifiers();

			// The slice list is the full instance list; both names refer to the same array.
			TimespanElementIdentifier[] sliceIdentifiers = instanceIdentifiers;

			// Builder and resulting repository item
			IRepositoryItem itemToModify = null;
			IRepositoryItem item = null;

			// Get the Item Collection
			itemToModify = this.itemDefinitionContext.GetItemToModify(itemIdentifier);

			if(itemToModify == null)
			{
				// A missing item is only turned into an add for name identifiers, because
				// AddTimeslices needs a name. An ID identifier falls through and fails below as
				// not found.
				if( this.addIfNotExist )
				{
					if(this.itemIdentifier is TypeQualifiedName)
					{
						this.name = ((TypeQualifiedName)itemIdentifier).Name;
						return this.AddTimeslices();
					}
				}
			}

			System.Exception firstException = null;
			try
			{
				if(itemToModify != null)
				{
					if(itemToModify is ITimespanElement)
					{
						builder = teBldr.Modify((ITimespanElement)itemToModify, sliceIdentifiers, true);

						// Clearing after Modify means only the document's timeslices, plus the
						// restored identity, make up the new content of the item.
						if(replaceOnChange)
						{
							this.builder.Clear();
							this.builder.SetIdentity(itemToModify.ID, itemToModify.Guid, itemToModify.Name);
						}

						//
						// Builder will be used over and over until one of the cases above is true, which will result in a Repository Item to validate
						//
						processingState = DefinitionProcessingEnum.BuilderCreated;

						// Possibly rename the item
						if(!String.IsNullOrEmpty(name) && this.builder.Name != this.name)
						{
							// Save off the original item to map it later
							this.originalName = this.builder.Name;
							// Example: builder name "Pump-1" and document name "Pump-2" sets
							// originalName to "Pump-1" and renames the builder. Equal or empty
							// names leave originalName unchanged.
							this.builder.Name = this.name;
						}

						//
						// Add all item defintion attributes to the builder -- at this point all identifiers 'at-add-time' have been resolved so references are known good.
						// Any unresolved references will be handled by the resolveBuilder
						//
						FillBuilder();

						// Attempt to Resolve the Builder
						processingState = this.ResolveBuilder();

						// Now, check to see if the modified item is valid and record validation errors.
						if (processingState == DefinitionProcessingEnum.Complete)
						{
							// No other references unresolved, construct the repository item
							if(this.itemDefinitionContext.SynchDocumentInfo.SynchDocumentInstance.LogChangesAsApproved && builder is ITimespanElementBuilder)
							{
								(((TimespanElementBuilder)builder)).ChangeLogEntryState = ItemChangeLogState.Approved;
							}

							// Create runs only after every timeslice has resolved and after the
							// change-log state was chosen, since it builds the item from the
							// builder's current contents.
							item = (IRepositoryItem)builder.Create();
							// Validate the item
							processingState = this.ValidateBuilder(builder, item);
						}
						// ValidateBuilder may also have changed the processingState...
						if (processingState == DefinitionProcessingEnum.Complete)
						{
							// Add item to the collection of replacement items
							this.itemDefinitionContext.ReplaceModifiedItem( (IRepositoryItem)item, this.originalName);
							// True tells the caller the modify is finished and the replacement is
							// registered with the context.
							returnValue = true;
						}
						else if (processingState == DefinitionProcessingEnum.CompleteWithErrors)
						{
							returnValue = true;
						}
					}
					else
					{
						firstException = new InvalidOperationException(string.Format("Repository Item for Identifier '{0}' is not a Timespan Element.", itemIdentifier));
					}
				}
				else
				{
					firstException = new InvalidOperationException(string.Format("Repository Item for Identifier '{0}' not found", itemIdentifier));
				}
			}
			catch(Exception exp)
			{
				firstException = exp;
			}

			// Every failure, thrown or recorded, ends the definition with errors before it
			// propagates, so it is never retried.
			if(firstException != null)
			{
				this.processingState = DefinitionProcessingEnum.CompleteWithErrors;
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, GetType().Name, "ModifyTimeslices", firstException);
			}

			return returnValue;
		}

		/// <summary>
		/// Create a repository item and add to the collection.  If errors are encountered set the errors in the documento context
		/// and tell the document context not to call save later.
		/// </summary>
		private bool AddTimeslices()
		{
			// Adding works in two steps: an empty instance spanning all timeslices is created
			// first, then a modify builder over it receives the per-slice content. This way add
			// and modify share the same fill, resolve and validate path.
			bool returnValue = false;

			// Get the repository, all item definitions from a repository
			IRepository repos = this.GetRepository();

			// Get the item definitions collection for a particular type of item
			IRepositoryItemCollection itemDefCol = GetCollection();

			IRepositoryItemBuilder tempBuilder = itemDefCol.CreateBuilder();

			// get the instance lifespan - this is a lifespan for the entire instance, not for an individual timeslice
			ITimespanElementIdentifier instanceLifeSpan = GetInstanceLifeSpan();

			TimespanElementIdentifier[] sliceIdentifiers = this.GetInstanceTimesliceIdentifiers();

			// resolved builder and resulting repository item
			IRepositoryItem item = null;

			// If the collection's builder is not a TimespanElementBuilder, nothing is created and
			// false is returned while the state stays Uninitialized, so each later Process call
			// repeats this same check.
			if (tempBuilder is TimespanElementBuilder)
			{
				System.Exception firstException = null;
				try
				{
					// Make the initial empty timeslice 
					TimespanElementBuilder addTeBldr = (TimespanElementBuilder)tempBuilder;
					// Create an identifier for the item Instance - we should have had a name, but create one if none exists ( arguably, it could be a required element and thrown during parsing )
					addTeBldr.CreateIdentity();
					// Name comes from ReadAddInformation, or from the identifier when a modify
					// falls back to an add.
					addTeBldr.Name = name;

					// The lifespan is the union of all slices: slices [t1,t2] and [t2,t3] give an
					// instance from t1 to t3.
					addTeBldr.TimeBegin = instanceLifeSpan.TimeBegin;
					addTeBldr.TimeEnd = instanceLifeSpan.TimeEnd;
					IIdentity instance = addTeBldr.Create();

					// Make the modified builder 

					TimespanElementBuilder teBldr = (TimespanElementBuilder)itemDefCol.CreateBuilder();
					// The modify builder covers the new instance with one segment request per
					// timeslice, in list order.
					builder = teBldr.Modify((ITimespanElement)instance, sliceIdentifiers, true);

					//
					// Builder will be used over and over until one of the cases above is true, which will result in a Repository Item to validate
					//
					processingState = DefinitionProcessingEnum.BuilderCreated;

					//
					// Add all item defintion attributes to the builder -- at this point all identifiers 'at-add-time' have been resolved so references are known good.
					// Any unresolved references will be handled by the resolveBuilder
					//
					FillBuilder();

					// Attempt to resolve any unresolved references
					processingState = this.ResolveBuilder();

					// Now, check to see if the modified item is valid and record validation errors.
					if (processingState == DefinitionProcessingEnum.Complete)
					{
						// No other references unresolved, construct the repository item
						if(this.itemDefinitionContext.SynchDocumentInfo.SynchDocumentInstance.LogChangesAsApproved && builder is ITimespanElementBuilder)
						{
							(((TimespanElementBuilder)builder)).ChangeLogEntryState = ItemChangeLogState.Approved;
						}

						item = (IRepositoryItem)builder.Create();
					
						// Validate the item
						processingState = this.ValidateBuilder(builder, item);
					}
					//ValidateBuilder may also have changed the processingState...
					if (processingState == DefinitionProcessingEnum.Complete)
					{
						// Add item to the collection, pending creation
						this.itemDefinitionContext.AddNewRepositoryItem( ItemType, (IRepositoryItem)item );
		
						// The item is only queued in the context here; ProcessingState reports
						// Complete from this point on.
						returnValue = true;
					}
					else if (processingState == DefinitionProcessingEnum.CompleteWithErrors)
					{
						returnValue = true;
					}
				}
				catch(Exception exp)
				{
					firstException = exp;
				}

				if(firstException != null)
				{
					this.processingState = DefinitionProcessingEnum.CompleteWithErrors;
					// The state is set before throwing, so a failed add is never retried by a
					// later Process call.
					throw LogHelper.Throwing(logger, log4net.Core.Level.Info, GetType().Name, "ModifyTimeslices", firstException);
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Uses the repository item collection validate function to validate the repository item associated with the
		/// most recently created builder.
		/// </summary>
		private DefinitionProcessingEnum ValidateBuilder(IRepositoryItemBuilder builder, IRepositoryItem item)
		{
			// Per check-in message for refactoring Task 20543, don't try to fix up repository items here
			// Per interface design of this method, don't modify the builder argument here
			// Per interface design of this method, don't OVERWRITE the item or builder class members of type here
			if (this.processingState == DefinitionProcessingEnum.Complete)
			{
				// Validation only runs when resolution completed; any other state is returned
				// unchanged and validationErrors keeps its previous value.
				bool anyCanBeIgnored = true;
				DefinitionProcessingEnum returnValue = DefinitionProcessingEnum.Complete;

				// Get the item definitions collection for a particular type of item
				IRepositoryItemCollection itemDefCol = GetCollection();

				// Validate the item
				validationErrors = itemDefCol.Validate(item, 100);

				if(validationErrors.Length != 0)
				{
					// With ValidationRequired, any validation error fails the item. Otherwise only
					// errors that cannot be ignored do: two errors that both have CanBeIgnored set
					// keep Complete, while one that cannot be ignored gives CompleteWithErrors.
					if(this.itemDefinitionContext.ValidationRequired)
					{
						returnValue = DefinitionProcessingEnum.CompleteWithErrors;
					}
					else
					{
						// Allow items with ignorable validation errors to be created
						foreach(ValidationException vx in validationErrors)
						{
							if(!vx.CanBeIgnored)
							{
								anyCanBeIgnored = false;
								break;
							}
						}
						if (!anyCanBeIgnored)
						{
							returnValue = DefinitionProcessingEnum.CompleteWithErrors;
						}
					}
				}	
				// The errors stay in validationErrors even when the result is Complete, so
				// ValidationErrors can still report ignorable ones.
				return returnValue;
			}
			else
			{
				return this.processingState;
			}
		}

		/// <summary>
		/// Helper method to be called after a builder has been created.  Loops through the timeslice collection
		/// and calls ResolveBuilder for each item timeslice.
		/// </summary>
		private DefinitionProcessingEnum ResolveBuilder()
		{
			// Clearing first means a retry that succeeds leaves no stale errors or unresolved
			// identifiers behind from earlier passes.
			resolveErrors.Clear();
			unresolvedIdentifiers.Clear();
			DefinitionProcessingEnum processingResult = DefinitionProcessingEnum.Complete;

			//ResolveBuilder() is called for all timeslices, so let's also log the instance for good measure...
			LogHelper.Debug(logger, GetType().Name, "ResolveBuilder", "Mode: '{0}'. Resolving builder for Item: '{1}'.", this.operationMode, this.itemIdentifier);

			DefinitionProcessingEnum timesliceResult;
			// Stops at the first timeslice that errors or has unresolved references. Later
			// timeslices are skipped in this pass, so their unresolved identifiers show up only on
			// a later pass.
			foreach(SynchItemTimeslice itemTimeslice in itemTimeslices)
			{
				LogHelper.Debug(logger, GetType().Name, "ResolveBuilder", "Mode: '{0}'. Resolving builder for Timeslice with StartTime: '{1}'. EndTime: '{2}'.", this.operationMode, itemTimeslice.StartDateTime, itemTimeslice.EndDateTime);
				timesliceResult = itemTimeslice.ResolveBuilder(builder, resolveErrors, unresolvedIdentifiers);
				if(timesliceResult == DefinitionProcessingEnum.CompleteWithErrors)
				{
					processingResult = DefinitionProcessingEnum.CompleteWithErrors;
					break;
				}
				else if(timesliceResult == DefinitionProcessingEnum.ReferencesUnresolved)
				{
					processingResult = DefinitionProcessingEnum.ReferencesUnresolved;
					break;
				}
				else if(timesliceResult != DefinitionProcessingEnum.Complete)
				{
					InvalidOperationException exp = new InvalidOperationException(string.Format("Document '{0}': ResolveBuilder returned an unexpected State. '{1}'", DocumentKey, timesliceResult));
					throw LogHelper.Throwing(logger, log4net.Core.Level.Info, GetType().Name, "ResolveBuilder", exp);
				}
			}
			// Complete only when every timeslice resolved in this single pass.
			return processingResult;
		}

		/// <summary>
		/// Helper method to be called after a builder has been created.  Loops through the timeslice collection
		/// and calls FillBuilder for each item timeslice.
		/// </summary>
		private void FillBuilder()
		{
			//FillBuilder() is called for all timeslices, so let's also log the instance for good measure...
			LogHelper.Debug(logger, GetType().Name, "FillBuilder", "Mode: '{0}'. Filling builder for Item: '{1}'.", this.operationMode, this.itemIdentifier);

			// Each timeslice writes its content into the shared builder in list order. This runs
			// once per builder, before the first ResolveBuilder pass.
			foreach(SynchItemTimeslice itemslice in itemTimeslices)
			{
				LogHelper.Debug(logger, GetType().Name, "FillBuilder", "Mode: '{0}'. Filling builder for Timeslice with StartTime: '{1}'. EndTime: '{2}'.", this.operationMode, itemslice.StartDateTime, itemslice.EndDateTime);
				itemslice.FillBuilder(builder);
			}
		}

		/// <summary>
		/// Gets the builder for the document and puts in the collection's changeset
		/// </summary>
		/// <param name="createNew">
		/// indicates whether a new builder instance should be created to replace
		/// a stored instance if available
		/// 
		/// </param>
		/// <returns>The repository item builder</returns>
		private IRepositoryItemBuilder GetBuilder(bool createNew)
		{
			// Reuses the stored builder unless none exists or createNew is set; a new builder
			// replaces the stored one.
			if (builder == null || createNew)
			{
				builder = GetCollection().CreateBuilder();
			}

			return builder;
		}

		/// <summary>
		/// Convenience method to get the document collection for the defintion from the IContext interface
		/// </summary>
		/// <returns>
		/// The Item-specific collection
		/// </returns>
		private IRepositoryItemCollection GetCollection()
		{
			// Depends on ItemDefinitionContext having been set; a null context raises
			// NullReferenceException here.
			return itemDefinitionContext.GetCollection();
		}

		/// <summary>
		/// Returns the resource adapter repository for this synch definition
		/// </summary>
		/// <returns>
		/// The repository object
		/// </returns>
		private IRepository GetRepository()
		{
			// Same precondition as GetCollection: the context must be set before any processing
			// pass calls this.
			return itemDefinitionContext.GetRepository();
		}

		/// <summary>
		/// Gets the most specialized repository item interface for a timeslice.
		/// </summary>
		public Type ComponentType
		{
			get
			{
				// Falls back from the context to the first timeslice, then to a throwaway
				// timeslice built from itemTypeName, so this works while parsing before a context
				// is attached.
				if(itemDefinitionContext != null)
				{
					return itemDefinitionContext.ComponentType;
				}
				else if(this.itemTimeslices.Count > 0)
				{
					return ((SynchItemTimeslice)itemTimeslices[0]).ComponentType;
				}
				else
				{
					return CreateTypeSpecificTimeslice().ComponentType;
				}
			}
		}

		/// <summary>
		/// Gets the top-most repository item interface type to query against.
		/// </summary>
		public Type ItemType
		{
			get
			{
				// CreateIdentifier uses this value, so the identifier's type follows the same
				// context, first-timeslice, itemTypeName fallback order.
				if(itemDefinitionContext != null)
				{
					return itemDefinitionContext.ItemType;
				}
				else if(this.itemTimeslices.Count > 0)
				{
					return ((SynchItemTimeslice)itemTimeslices[0]).ItemType;
				}
				else
				{
					return CreateTypeSpecificTimeslice().ItemType;
				}

			}
		}

		/// <summary>
		/// When an instance is processed in 'Add' mode, there is a start and end timeslice (where the end time can be
		/// the minimum value, this method assess
		/// </summary>
		private TimespanElementIdentifier GetInstanceLifeSpan()
		{
			// Starts from the extreme values so the first slice replaces both bounds. With no
			// timeslices the result runs from MaxValue to MinValue, an inverted span.
			DateTime lifeStart = DateTime.MaxValue;
			DateTime lifeEnd = DateTime.MinValue;
			foreach(SynchItemTimeslice itemslice in itemTimeslices)
			{
				if(itemslice.StartDateTime < lifeStart)
				{
					lifeStart = itemslice.StartDateTime;
				}
				if(itemslice.EndDateTime > lifeEnd)
				{
					lifeEnd = itemslice.EndDateTime;
				}
			}
			return new TimespanElementIdentifier(lifeStart, lifeEnd);
		}

		/// <summary>
		/// When an instance is processed
		/// </summary>
		private TimespanElementIdentifier[] GetInstanceTimesliceIdentifiers()
		{
			// One identifier per timeslice at the same index, so the builder's segments line up
			// with itemTimeslices.
			TimespanElementIdentifier[] identifiers = new TimespanElementIdentifier[itemTimeslices.Count];
			int indexer = 0;
			foreach(SynchItemTimeslice itemslice in itemTimeslices)
			{
				identifiers[indexer++] = new TimespanElementIdentifier(itemslice.StartDateTime, itemslice.EndDateTime);
			}

			return identifiers;
		}


		/// <summary>
		/// Given an IIdentifier, Create a SynchItemTimeslice based on the actual type of the item the ID refers to.
		/// </summary>
		public SynchItemTimeslice CreateTypeSpecificTimeslice( IIdentifier identifier )
		{
			// Convert the repository item type
			Type itemType = null;
			// Only exact interface types map to a timeslice; any other item type, including a
			// derived interface, reaches the unsupported-type exception below.
			if( identifier is TypeQualifiedName )
			{
				itemType = ((TypeQualifiedName)identifier).ItemType;
			}
			else if (identifier is TypeQualifiedIdentifier)
			{
				itemType = ((TypeQualifiedIdentifier)identifier).ItemType;
			}
			if(itemType != null)
			{
				if(itemType == typeof(IEquipmentDefinition))
				{
					return new SynchEquipmentItemTimeslice(this);
				}
				if(itemType == typeof(ILocationDefinition))
				{
					return new SynchLocationItemTimeslice(this);
				}
				if(itemType == typeof(IMaterialDefinition))
				{
					return new SynchMaterialItemTimeslice(this);
				}
				if(itemType == typeof(IPersonnelDefinition))
				{
					return new SynchPersonnelItemTimeslice(this);
				}
				if(itemType == typeof(IBenchDefinition))
				{
					return new SynchBenchItemTimeslice(this);
				}
				if(itemType == typeof(IBookDefinition))
				{
					return new SynchBookItemTimeslice(this);
				}
				if(itemType == typeof(IChainDefinition))
				{
					return new SynchChainItemTimeslice(this);
				}
				if(itemType == typeof(IBusinessPartyDefinition))
				{
					return new SynchBusinessPartyItemTimeslice(this);
				}
				if(itemType == typeof(IGenericItem))
				{
					return new SynchGenericItemTimeslice(this);
				}
				InvalidOperationException exp = new InvalidOperationException(string.Format("Document '{0}': Unsupported Item Type '{1}'.", DocumentKey, itemType));
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, GetType().Name, "CreateTypeSpecificTimeslice", exp);
			}
			else
			{
				InvalidOperationException exp = new InvalidOperationException(string.Format("Document '{0}': Unsupported Identifier Type '{1}'.", DocumentKey, identifier.GetType()));
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, GetType().Name, "CreateTypeSpecificTimeslice", exp);
			}
		}

		/// <summary>
		/// Creates the right subclass of SynchItemTimeslice based on the ItemTypeName in the xml document
		/// </summary>
		/// <returns>
		/// The SynchItemTimeslice that matches the item type in the Synch document
		/// </returns>
		public SynchItemTimeslice CreateTypeSpecificTimeslice()
		{
			// Uses the element type name from the constructor, which is what lets ComponentType
			// and ItemType work before any timeslice exists.
			return CreateTypeSpecificTimeslice(itemTypeName);
		}

		/// <summary>
		/// Creates the right subclass of SynchItemTimeslice based on the ItemTypeName in the xml document
		/// </summary>
		/// <param name="instanceName">
		/// The item type in the Synch document
		/// </param>
		/// <returns>
		/// The SynchItemTimeslice that matches the item type
		/// </returns>
		public SynchItemTimeslice CreateTypeSpecificTimeslice(string instanceName)
		{
			// The first matching prefix wins, checked in this order. String.StartsWith without a
			// comparison argument is case- and culture-sensitive, so "material..." does not match.
			if(instanceName.StartsWith("Equipment"))
			{
				return new SynchEquipmentItemTimeslice(this);
			}
			if(instanceName.StartsWith("Location"))
			{
				return new SynchLocationItemTimeslice(this);
			}
			if(instanceName.StartsWith("Material"))
			{
				return new SynchMaterialItemTimeslice(this);
			}
			if(instanceName.StartsWith("Personnel"))
			{
				return new SynchPersonnelItemTimeslice(this);
			}
			if(instanceName.StartsWith("Bench"))
			{
				return new SynchBenchItemTimeslice(this);
			}
			if(instanceName.StartsWith("Book"))
			{
				return new SynchBookItemTimeslice(this);
			}
			// Chain items need the longer "ChainPrefix" prefix, while every other type matches on
			// its bare type word.
			if(instanceName.StartsWith("ChainPrefix"))
			{
				return new SynchChainItemTimeslice(this);
			}
			if(instanceName.StartsWith("BusinessParty"))
			{
				return new SynchBusinessPartyItemTimeslice(this);
			}
			if(instanceName.StartsWith("Generic"))
			{
				return new SynchGenericItemTimeslice(this);
			}
			// An unknown prefix stops parsing of the element with an exception rather than
			// skipping it.
			InvalidOperationException exp = new InvalidOperationException(string.Format("Document '{0}': Unsupported Item Type '{1}'.", DocumentKey, instanceName));
			throw LogHelper.Throwing(logger, log4net.Core.Level.Info, GetType().Name, "CreateTypeSpecificTimeslice", exp);
		}

		/// <summary>
		/// Add all unresolved identifiers encountered processing this instance (across all timeslices) to the input list
		/// </summary>
		public void UnresolvedIdentifiers(Hashtable unresolvedList)
		{
			// Reports only while the state is ReferencesUnresolved. Keys already in the caller's
			// table are kept, so an identifier shared by several definitions appears once with the
			// value of the first definition that added it.
			if(processingState == DefinitionProcessingEnum.ReferencesUnresolved )
			{
				foreach(DictionaryEntry item in unresolvedIdentifiers)
				{
					if(!unresolvedList.Contains(item.Key))
					{
						unresolvedList.Add(item.Key, item.Value);
					}
				}
			}
		}

		/// <summary>
		/// Add all errors encountered processing this instance (across all timeslices) to the input list
		/// </summary>
		public void ErrorMessages(ArrayList errors)
		{
			// Copies only the errors of the latest resolve pass, since ResolveBuilder clears the
			// table at the start of each pass.
			errors.AddRange(resolveErrors.Values);
		}

		/// <summary>
		/// Add all validation errors encountered processing this instance to the input list
		/// </summary>
		public void ValidationErrors(ArrayList errors)
		{
			// Adds every validation error of the latest validation, including ignorable ones that
			// still allowed the item to complete.
			errors.AddRange(validationErrors);
		}

		/// <summary>
		/// Create an appropriate Repository Item for this SynchDocument Instance, queryable by the Identifier created by this instance
		/// and initialize the item with this instance properties.
		/// </summary>
		/// <param name="instanceName">
		/// The name of the SynchDocument Instance Element, which is a specialization of an item (e.g Material, Equipment, Personnel, Location, etc.)
		/// </param>
		/// <returns>
		/// The SynchItemTimeslice created that can specialize an instance of this type of item.
		/// </returns>
		public SynchItemTimeslice AddTimeslice(string instanceName)
		{
			// The timeslice type comes from the element name passed in, not from itemTypeName. The
			// slice is appended, so document order becomes slice order.
			SynchItemTimeslice timeslice = CreateTypeSpecificTimeslice(instanceName);
			itemTimeslices.Add(timeslice);
			return timeslice;
		}

		/// <summary>
		/// Validates the collection of item timeslices.  There are three cases:
		/// 
		///		1) An instance with timeslices with time variance
		///		
		///			In this case the StartTimeslice Time must be greater than The previous End timeslice time and the End Timeslice
		///			time must be greater than the Start timeslice time.
		///			
		///		2) An instance with a single Item Timeslice (time invariant instance)
		///		
		///			In this case there can only be one item Timeslice as any additional item definitions
		///			are actually item attributes (extended properties).  Therefore if multiple definitions are encountered an
		///			exception will be thrown.
		///			
		///		
		/// </summary>
		public void ValidateTimesliceTimes()
		{
			//
			// Only one item timeslice is allowed when in Time Invariant mode.
			// Other specializations of an item with variable time, need to have incremental start and end times
			//
			DateTime previousTime;
			DateTime startTime, endTime;
			// currentTime starts at MinValue, so the first slice is checked only for its own start
			// and end.
			DateTime currentTime = DateTime.MinValue;

			if (this.itemTimeslices.Count > 0)
			{
				for (int index = 0; index < itemTimeslices.Count; index++)
				{
					// Cache the start and end timeslice time for easier reading...
					SynchItemTimeslice timeslice = (SynchItemTimeslice)itemTimeslices[index];
					// Each slice must start no earlier than the previous one ended and must not
					// end before it starts. [t1,t2] then [t2,t3] passes because touching is
					// allowed; [t1,t3] then [t2,t4] with t2 before t3 throws the overlap error.
					previousTime = currentTime;
					startTime = timeslice.StartDateTime;
					currentTime = timeslice.EndDateTime;

					// Equal start and end is accepted, so a zero-length slice passes this check.
					if (startTime >= previousTime)
					{
						if (startTime > currentTime)
						{
							InvalidOperationException exp = new InvalidOperationException(string.Format("Document '{0}': Instance StartDateTime must be less than the EndDateTime.", DocumentKey));
							throw LogHelper.Throwing(logger, log4net.Core.Level.Info, GetType().Name, "ValidateTimesliceTimes", exp);
						}
					}
					else
					{
						InvalidOperationException exp = new InvalidOperationException(string.Format("Document '{0}': Instance definitions can not overlap and have to be in incrementing order. StartDateTime: '{1}' is less than the previous EndDateTime: '{2}'.", DocumentKey, startTime, previousTime));
						throw LogHelper.Throwing(logger, log4net.Core.Level.Info, GetType().Name, "ValidateTimesliceTimes", exp);
					}
				}
			}
		}

		/// <summary>
		/// Reads the content of a SynchMaterialMasterAddInformation element.
		/// </summary>
		/// <param name="reader">
		/// The Xml Reader that is navigating the document
		/// </param>
		public void ReadAddInformation(XmlReader reader)
		{
			// Reads the children of the add element the reader is on and stops at that element's
			// own end tag, found by comparing each end tag's depth with the starting depth.
			operationMode = SynchDocumentOperationEnum.Add;

			int elementDepth = reader.Depth;
			// Parse Add Information
			while(reader.Read()) 
			{ 
				if(reader.NodeType == XmlNodeType.EndElement)
				{
					// End tags deeper than the start element belong to children and are skipped;
					// the first one at or above that depth ends the element.
					if(reader.Depth > elementDepth)
						continue;
					else 
						break;
				}
				if(reader.NodeType == XmlNodeType.Element)
				{
					// Empty elements such as <Name/> are skipped entirely, so an empty Name never
					// raises the missing-Name error and name keeps its previous value.
					if(!reader.IsEmptyElement)
					{
						if(reader.LocalName == "Name")
						{
							// ReadString returns the text content and leaves the reader on the
							// Name end tag, which the next Read steps past.
							name = reader.ReadString();
							if(string.IsNullOrEmpty(name))
							{
								InvalidOperationException exp = new InvalidOperationException("Missing required Element. 'ItemAddInformation.Name'");
								throw LogHelper.Throwing(logger, log4net.Core.Level.Info, GetType().Name, "ReadAddInformation", exp);
							}
						}
						else if(reader.LocalName == "AddPolicy")
						{
							string policy = reader.ReadString();
							if(!string.IsNullOrEmpty(policy))
							{
								// The enum type converter parses with the invariant culture; text
								// that names no enum value throws from the converter and stops the
								// read.
								addPolicy = (SynchDocumentItemAddPolicyEnum)synchAddPolicyEnumConverter.ConvertFromInvariantString(policy);
							}
						}
						else
						{
							// Any other non-empty child is rejected, with the reader's line and
							// position in the message.
							InvalidOperationException exp = new InvalidOperationException(string.Format("Document '{0}': Unsupported SynchAddInformation element '{1}'. Line: {2}. Position: {3}.", DocumentKey, reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader)));
							throw LogHelper.Throwing(logger, log4net.Core.Level.Info, GetType().Name, "ReadAddInformation", exp);
						}
					}
				}
			}
			LogHelper.Debug(logger, GetType().Name, "ReadAddInformation", "Name: '{0}'. AddPolicy: '{1}'", name, addPolicy);
		}

		/// <summary>
		/// Reads the content of a SynchMaterialMasterChangeInformation element.
		/// </summary>
		/// <param name="reader">
		/// The Xml Reader that is navigating the document
		/// </param>
		public void ReadChangeInformation(XmlReader reader)
		{
			// Both attributes are read before the loop, while the reader still sits on the change
			// element; after the first Read they would come from child nodes.
			operationMode = SynchDocumentOperationEnum.Modify;

			string attribute;

			attribute = reader.GetAttribute("AddIfNotExist");
			if(!string.IsNullOrEmpty(attribute))
			{
				// XmlConvert.ToBoolean accepts "true", "false", "1" and "0"; any other text throws
				// a FormatException.
				addIfNotExist = XmlConvert.ToBoolean(attribute);
			}

			attribute = reader.GetAttribute("Replace");
			if(!string.IsNullOrEmpty(attribute))
			{
				replaceOnChange = XmlConvert.ToBoolean(attribute);
			}

			int elementDepth = reader.Depth;
			// Parse Change Information
			while(reader.Read()) 
			{ 
				if(reader.NodeType == XmlNodeType.EndElement)
				{
					if(reader.Depth > elementDepth)
						continue;
					else 
						break;
				}
				if(reader.NodeType == XmlNodeType.Element)
				{
					if(!reader.IsEmptyElement)
					{
						if(reader.LocalName == "InternalKey")
						{
							// The attribute is read before ReadString moves the reader off the
							// InternalKey start tag.
							string idType = reader.GetAttribute("IdentifierType");
							identifierString = reader.ReadString();
							if(!string.IsNullOrEmpty(idType))
							{
								identifierType = (SynchDocumentIdentifierTypeEnum)synchDocumentIdentifierEnumConverter.ConvertFromInvariantString(idType);
							}
							else
							{
								// No IdentifierType attribute means the key text is a name.
								identifierType = SynchDocumentIdentifierTypeEnum.Name;
							}
						}
						else if(reader.LocalName == "Name")
						{
							// Here Name is an optional rename target that ModifyTimeslices applies
							// only when it is non-empty and differs from the current name.
							name = reader.ReadString();
						}
						else
						{
							InvalidOperationException exp = new InvalidOperationException(string.Format("Document '{0}': Unsupported SynchChangeInformation element '{1}'. Line: {2}. Position: {3}.", DocumentKey, reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader)));
							throw LogHelper.Throwing(logger, log4net.Core.Level.Info, GetType().Name, "ReadChangeInformation", exp);
						}
					}
				}
			}
			LogHelper.Debug(logger, GetType().Name, "ReadChangeInformation", "IdentifierType: '{0}'. InternalKey: '{1}'. Name: '{2}'. ReplaceOnChange: '{3}'", identifierType, identifierString, name, replaceOnChange);
		}

		/// <summary>
		/// Reads the content of a SynchMaterialMasterDeleteInformation element.
		/// </summary>
		/// <param name="reader">
		/// The Xml Reader that is navigating the document
		/// </param>
		public void ReadDeleteInformation(XmlReader reader)
		{
			// Same depth-bounded loop as the add and change readers. Name and ItemType children
			// are accepted but ignored, and any other child throws.
			operationMode = SynchDocumentOperationEnum.Delete;

			int elementDepth = reader.Depth;
			// Parse Change Information
			while(reader.Read()) 
			{ 
				if(reader.NodeType == XmlNodeType.EndElement)
				{
					if(reader.Depth > elementDepth)
						continue;
					else 
						break;
				}
				if(reader.NodeType == XmlNodeType.Element)
				{
					if(!reader.IsEmptyElement)
					{
						if(reader.LocalName == "InternalKey")
						{
							string idType = reader.GetAttribute("IdentifierType");
							identifierString = reader.ReadString();
							if(!string.IsNullOrEmpty(idType))
							{
								identifierType = (SynchDocumentIdentifierTypeEnum)synchDocumentIdentifierEnumConverter.ConvertFromInvariantString(idType);
							}
							else
							{
								identifierType = SynchDocumentIdentifierTypeEnum.Name;
							}
						}
						else if(reader.LocalName == "DeleteDateTime")
						{
							// The date text is parsed by SynchDocumentInstance.ReadDateTime;
							// without this element deleteDateTime stays MinValue.
							this.deleteDateTime = SynchDocumentInstance.ReadDateTime(reader.ReadString());
						}
						else if(reader.LocalName == "Name" || reader.LocalName == "ItemType")
						{
							// ignore
						}
						else
						{
							InvalidOperationException exp = new InvalidOperationException(string.Format("Document '{0}': Unsupported SynchDeleteInformation element '{1}'. Line: {2}. Position: {3}.", DocumentKey, reader.LocalName, LogHelper.GetLineNumber(reader), LogHelper.GetLinePosition(reader)));
							throw LogHelper.Throwing(logger, log4net.Core.Level.Info, GetType().Name, "ReadDeleteInformation", exp);
						}
					}
				}
			}
			// The debug line logs the identifier inputs; the identifier itself is built later by
			// CreateIdentifier.
			LogHelper.Debug(logger, GetType().Name, "ReadDeleteInformation", "IdentifierType: '{0}'. InternalKey: '{1}'. DeleteTime: '{2}'", identifierType, identifierString, this.deleteDateTime);
		}
	}
}
