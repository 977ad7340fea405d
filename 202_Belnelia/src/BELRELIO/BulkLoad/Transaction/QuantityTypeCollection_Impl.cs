/*
 * Reads quantity type definitions and gathers their extra data into a QuantityTypePendingAction
 * registered for each definition. ProcessDefinitionAttributes creates and registers that action
 * from the DefaultUOM, BaseUOM, Formula and PureQuantityType attributes. Later, child elements and
 * display-name handling look the action up by the builder's name and add the UOM reference list
 * and display information to it. Those lookups therefore depend on the attributes having been
 * processed first. CreatePendingDefinition yields a QuantityTypePendingDefinition, whose
 * CompleteActions runs the remaining actions. ProcessPendingDefinitions drives that over the
 * collection's pending definitions and reports failures through the context.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml;
using System.ComponentModel;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.UnitOfMeasure;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	public class QuantityTypeCollection : DisplayedItemCollection
	{
		public QuantityTypeCollection( ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection )
			: base( context, tagname, collection )
		{
		}

		protected override PendingDefinition CreatePendingDefinition( DefinitionActionType actionType, IRepositoryItem baseItem
			, IRepositoryItemBuilder builder, ICollection actions, string source, int lineNumber, int linePosition )
		{
			return new QuantityTypePendingDefinition( actionType, baseItem, builder, actions, source, lineNumber, linePosition );
		}

        protected override bool AssignID_Early { get { return true; } }

        private void ReadUomReferences(IRepositoryItemBuilder builder, System.Xml.XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			ITypeQualifiedName qualifiedName = new TypeQualifiedName( typeof(IQuantityTypeDefinition), ((IIdentityBuilder) builder).Name );
			// QuantityTypePendingAction.Identifier builds the same type and name, which is how
			// this finds the action registered in ProcessDefinitionAttributes.
			QuantityTypePendingAction quantityTypePendingAction = (QuantityTypePendingAction) definitionContext.LookupPendingAction( qualifiedName );

			if( quantityTypePendingAction != null )
			{
				// The Action attribute of the UOMReferences element is passed on as a string and
				// converted in AddUomReferenceList. If it is absent, the action type is left
				// unchanged.
				string action = reader.GetAttribute("Action");
				ArrayList uomList = new ArrayList();
				if( !reader.IsEmptyElement )
				{
					// This is the depth of UOMReferences itself. The loop ends at the end element
					// at that depth, so it consumes exactly this element's content.
					int childDepth = reader.Depth;

					while( reader.Read() )
					{
						if( reader.NodeType == XmlNodeType.EndElement )
						{
							if( reader.Depth <= childDepth )
								break;
						}
						else
						{
							if( reader.NodeType == XmlNodeType.Element )
							{
								// Only UOMReference children are allowed. Each one adds its Key
								// attribute, which may be null, and any other element throws.
								if( IsSupportedNamespace( reader.NamespaceURI ) && reader.LocalName == "UOMReference" )
								{
									uomList.Add( reader.GetAttribute("Key") );
								}
								else
								{
									throw TransactionReaderException.UnrecognizedElement( reader );
								}
							}
						}
					}
				}
				// This also runs for an empty UOMReferences element, which gives an empty list.
				quantityTypePendingAction.AddUomReferenceList( action, uomList );
			}
			else
			{
				// Since the QuantityType has already been verified as an existing definition
				// object or a new definition object, this code should never get hit unless
				// programmers changes the sequence of how the definition objects are verified.
				StringBuilder errorMsg = new StringBuilder();
				errorMsg.AppendFormat( "QuantityType '{0}' pending action object not found.",
					((IIdentityBuilder) builder).Name );
				throw new InvalidOperationException( errorMsg.ToString() );
			}
		}

		public bool ProcessPendingDefinitions( IUnitOfMeasureDefinitionBuilder UomBuilder, ITransactionReaderContext context )
        {
            bool isComplete = true;

            if( pendingDefinitions != null )
            {
                // Definitions that complete are set to null so that a later call skips them. One
                // that throws is reported through SendError and stays in the list, and the loop
                // moves on to the next one.
                for( int i=0; i<pendingDefinitions.Count; i++ )
                {
                    PendingDefinition pending = (PendingDefinition) pendingDefinitions[i];
                    if( pending != null )
                    {
                        try
                        {
                            // Passing true as final makes a QuantityTypePendingDefinition run its
                            // actions with raiseExceptions set, so unresolved keys throw instead
                            // of returning false.
                            if( pending.CompleteActions( this, context, true ) )
                                pendingDefinitions[i] = null;
                            else
                                isComplete = false;
                        }
                        catch( Exception ex )
                        {
                            context.SendError( TransactionReaderException.Create( pending.Source, pending.LineNumber, pending.LinePosition, ex ) );
                        }
                    }
                }
            }

            return isComplete;
        }

		public override bool ProcessDefinitionChildElement( IRepositoryItemBuilder builder, System.Xml.XmlReader reader, IDefinitionReaderContext definitionContext )
		{
			// The base gets the first chance at each child element. UOMReferences is handled only
			// when the base does not claim it.
			if( base.ProcessDefinitionChildElement( builder, reader, definitionContext ) )
				return true;
			else if( IsSupportedNamespace( reader.NamespaceURI ) && reader.LocalName == "UOMReferences" )
			{
				ReadUomReferences( builder, reader, definitionContext );
				return true;
			}
			return false;
		}

		protected override void DisplayNamesPostProcess( IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext )
		{
			// For QuantityType, the display name is immediately filled in so that the
			// unique name check completes immediately.  The unique name of the pending definition
			// action is referenced when the UOMDefinition objects are finally created and assigned
			// the context of this QuantityType object.
			{
				IIdentityBuilder identBuilder = (IIdentityBuilder) builder;
				ITypeQualifiedName qualifiedName = new TypeQualifiedName( typeof(IQuantityTypeDefinition), identBuilder.Name );
				QuantityTypePendingAction quantityTypePendingAction = (QuantityTypePendingAction) definitionContext.LookupPendingAction( qualifiedName );

				if( quantityTypePendingAction != null )
				{
					// Each call replaces any display information stored earlier.
					quantityTypePendingAction.AddDisplayInfo( ((IDisplayedItemBuilder)builder).GetAllDisplayInformation() );
				}
			}
		}

		public override void ProcessDefinitionAttributes( IRepositoryItemBuilder builder,
			System.Xml.XmlReader reader, IDefinitionReaderContext definitionContext )
		{
			base.ProcessDefinitionAttributes( builder, reader, definitionContext );

			string defaultUOM = reader.GetAttribute("DefaultUOM" );
			string baseUOM = reader.GetAttribute("BaseUOM" );
			string formula = reader.GetAttribute("Formula" );
			string pureQuantityType = reader.GetAttribute("PureQuantityType" );

			// Registering the action here is what lets ReadUomReferences and
			// DisplayNamesPostProcess find it later by type and name. All four attributes are
			// passed as raw strings, which are null when absent.
			definitionContext.AddPendingAction( new QuantityTypePendingAction( definitionContext.Action, builder
				, sourceInfo, lineNumber, linePosition, defaultUOM, baseUOM, formula, pureQuantityType ) );
		}
	}

	public partial class QuantityTypePendingAction : IPendingAction
	{ 
		/// <summary>
		/// A single converter is shared by all instances. It turns an action name such as "Add"
		/// into a DefinitionActionType value.
		/// </summary>
		private static TypeConverter actionTypeConverter = TypeDescriptor.GetConverter( typeof( DefinitionActionType ) );

		private readonly DefinitionActionType	action;
		private readonly string					sourceInfo;
		private readonly int					lineNumber;
		private readonly int					linePosition;
		private readonly string					name;
		private readonly string					description;
		private readonly string					defaultUOM;
		private readonly string					baseUOM;
		private readonly string					formula;
		private readonly string					pureQuantityType;

		private IDisplayInformation[]			displayInfo;

		/// <summary>
		/// These two fields are set only by AddUomReferenceList.
		/// </summary>
		private DefinitionActionType			uomRefAction;
		private string[]						uomRefList;

		private ArrayList						uomPendingList;

		public void AddUomDefinition( IPendingAction uomDefinition )
		{
			uomPendingList.Add( uomDefinition );
		}

		public void AddDisplayInfo( IDisplayInformation[] displayInfo )
		{
			this.displayInfo = displayInfo;
		}

		/// <summary>
		/// Example: Action="Add" with keys a and b stores DefinitionActionType.Add and the array
		/// {"a","b"}. An unknown action name makes the converter throw, and each call replaces the
		/// previous list.
		/// </summary>
		public void AddUomReferenceList( string action, ArrayList uomList )
		{
			if( action != null )
				uomRefAction = (DefinitionActionType) actionTypeConverter.ConvertFromInvariantString( action );
			uomRefList = new string[ uomList.Count ];
			uomList.CopyTo( uomRefList );
		}

		public ITypeQualifiedName Identifier
		{
			get{ return new TypeQualifiedName( typeof(IQuantityTypeDefinition), name ); }
		}
	}

	public class QuantityTypePendingDefinition : PendingDefinition
	{
		public QuantityTypePendingDefinition( DefinitionActionType actionType, IRepositoryItem baseItem, IRepositoryItemBuilder builder, ICollection actions, string source, int lineNumber, int linePosition )
			: base( actionType, baseItem, builder, actions, source, lineNumber, linePosition )
		{
		}

		
		/// <summary>
		/// The final flag is passed as raiseExceptions, and no definition context is given. Actions
		/// that succeed are set to null, so a repeated call retries only the rest, and the method
		/// returns true once none are left.
		/// </summary>
		public override bool CompleteActions( TransactionReaderCollection collection, ITransactionReaderContext context, bool final )
		{
			bool isComplete = true;

			for( int i=0; i<pendingActions.Length; i++ )
			{
				if( pendingActions[i] != null )
				{
					if( pendingActions[i].Perform( builder, context, null, final ) )
						pendingActions[i] = null;
					else
						isComplete = false;
				}
			}

			return isComplete;
		}
	}
}
