/*
 * Holds the data and deferred work used while a transaction file is read into the repository.
 * ParameterDefinitionElement is a plain record of one parameter definition's settings.
 * PendingDefinition keeps a builder, its list of IPendingAction steps and the source position it
 * came from. Its CompleteActions retries those steps, and once every one succeeds it gives the
 * builder an ID and hands it to the collection for processing. PendingIdAssignment is one such
 * step. It succeeds only when the builder has a nonzero ID, or can be given one on the fly.
 */
using System;
using System.Collections;
using System.Xml ;

using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Portfolio ;
using Belnelia.BELRELIO.Version;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;


namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	public class ParameterDefinitionElement
	{
		private readonly ParameterDefinitionActionType action;
		private readonly int order;
		private readonly string name;
		private string description;
		private TypeCode dataType;
		private ParameterModes mode;
		private string defaultValue;
		/// <summary>
		/// Defaults to true, so overriding stays allowed unless the caller turns it off.
		/// </summary>
		private bool canOverride = true;
		private bool reflectedProperty;
		private DynamicDataBindingModes dynamicDataBindingMode;
		
		/// <summary>
		/// Action, order and name are fixed at construction; every other setting is assigned
		/// afterwards through the properties.
		/// </summary>
		public ParameterDefinitionElement( ParameterDefinitionActionType action , int order , string name )
		{
			this.action = action;
			this.order = order ;
			this.name = name;
		}
		
		public ParameterDefinitionActionType Action { get { return action; } }
		public int Order { get { return order; } }
		public string Name { get { return name; } }

		public string Description { get { return description; } set { description = value; } }
		public TypeCode DataType { get { return dataType; } set { dataType = value; } }
		public ParameterModes Mode { get { return mode; } set { mode = value; } }
		public string DefaultValue { get { return defaultValue; } set { defaultValue = value; } }
		public bool CanOverride { get { return canOverride; } set { canOverride = value; } }
		public bool ReflectedProperty { get { return reflectedProperty; } set { reflectedProperty = value; } }
		public DynamicDataBindingModes DynamicDataBindingMode { get { return dynamicDataBindingMode; } set { dynamicDataBindingMode = value; } }
	}

	public class PendingDefinition
	{
		protected readonly DefinitionActionType actionType;
		protected readonly IRepositoryItemBuilder builder;
		/// <summary>
		/// Copied from the caller's collection, so later changes to that collection do not reach
		/// here. CompleteActions sets finished entries to null in place, which is how progress
		/// carries over between calls.
		/// </summary>
		protected readonly IPendingAction[] pendingActions;
		protected readonly IRepositoryItem baseItem;

		protected readonly String src;
		protected readonly int linePos;
		protected readonly int lineNum;

		/// <summary>
		/// The builder must not be null. A null action collection gives an empty list, which
		/// CompleteActions treats as already complete.
		/// </summary>
		public PendingDefinition(DefinitionActionType actionType, IRepositoryItem baseItem, IRepositoryItemBuilder builder, ICollection actions, String source, int lineNumber, int linePosition)
		{
			if (builder == null)
				throw new ArgumentNullException("builder");
			this.actionType = actionType;
			this.builder = builder;
			if (actions == null)
				pendingActions = new IPendingAction[0];
			else
			{
				pendingActions = new IPendingAction[actions.Count];
				actions.CopyTo(pendingActions, 0);
			}
			this.baseItem = baseItem;

			src = source;
			lineNum = lineNumber;
			linePos = linePosition;
		}

		
		/// <summary>
		/// Returns a fresh array on each call, so callers cannot replace entries; actions already
		/// performed show up as null.
		/// </summary>
		public IPendingAction[] Actions
		{
			get
			{
				IPendingAction[] copy = new IPendingAction[pendingActions.Length];
				pendingActions.CopyTo(copy, 0);
				return copy;
			}
		}

		/// <summary>
		/// Makes passes over the still-pending actions until a pass leaves at least as many
		/// failures as the pass before it. The final flag goes to each Perform as raiseExceptions.
		/// Example with three actions: two succeed on the first pass and one fails, and since 1
		/// &lt; 3 a second pass runs. If that action fails again, 1 is not below 1, so the loop
		/// stops and the method returns false. If all three succeed, the count drops to 0 and the
		/// loop ends. With no actions, the loop never runs and the result is true.
		/// </summary>
		public virtual bool CompleteActions(TransactionReaderCollection collection, ITransactionReaderContext context, bool final)
		{
			bool isComplete = true;

			int lastComplete = pendingActions.Length;
			int currentComplete = 0;
			while (lastComplete > 0)
			{
				currentComplete = 0;
				isComplete = true;
				for (int i = 0; i < pendingActions.Length; i++)
				{
					if (pendingActions[i] != null)
					{
						if (pendingActions[i].Perform(builder, context, null, final))
						{
							pendingActions[i] = null;
						}
						else
						{
							isComplete = false;
							// Despite its name, this counts the actions that failed in this pass.
							currentComplete++;
						}
					}
				}

				if (currentComplete < lastComplete)
					lastComplete = currentComplete;
				else
					lastComplete = 0;
			}

			// The identity is created and the definition passed to the collection only when
			// nothing is left pending. Any exception there is rethrown carrying this definition's
			// source position.
			if (isComplete)
			{
				try
				{
					CreateIdentity(collection, context);
					collection.ProcessDefinition(src, lineNum, linePos, actionType, baseItem, builder);
				}
				catch (Exception e)
				{
					throw TransactionReaderException.Create(src, lineNum, linePos, e);
				}
				
			}

			return isComplete;			
		}

		/// <summary>
		/// Skipped when the builder already has an ID or the action is Remove. The name is saved
		/// and written back around CreateIdentity, so the key registered in the context is the
		/// original name. Registering it lets later GetIDForKey lookups by that key find this ID.
		/// The source is recorded only when one was given.
		/// </summary>
		public void CreateIdentity(TransactionReaderCollection collection, ITransactionReaderContext context)
		{
			if (builder.ID == 0 && actionType != DefinitionActionType.Remove)
			{
				string origName = builder.Name;
				builder.CreateIdentity();
				builder.Name = origName;
				context.SetIDForKey(collection.ItemType, builder.Name, builder.ID);
				if (!string.IsNullOrEmpty(src))
				{
					context.SetSourceForID(collection.ItemType, builder.ID, src);
				}
			}
		}
		public string Source { get { return src; } }
		public int LineNumber { get { return lineNum; } }
		public int LinePosition { get { return linePos; } }
	}


  /// <summary>
  /// Captures the Source attribute and, for an XmlTextReader, the line position at construction,
  /// because the reader will have moved on by the time Perform runs.
  /// </summary>
  public class PendingIdAssignment : IPendingAction
	{
    private readonly Type itemType;
    private readonly String name;
    private readonly String source;
    private readonly IRepositoryItemCollection collection;
    
    /// <summary>
    /// These stay -1 when no position is available.
    /// </summary>
    private readonly int lineNumber = -1;
    private readonly int linePosition = -1;

    
    public PendingIdAssignment(XmlReader reader, Type itemType, IRepositoryItemBuilder builder, IRepositoryItemCollection collection)
    {
      if (reader != null)
      {
        this.source = reader.GetAttribute("Source", null);
        // The break makes this body run at most once, so it acts as a type check.
        while (reader is XmlTextReader)
        {
          XmlTextReader xreader = (XmlTextReader)reader;
          lineNumber = xreader.LineNumber;
          linePosition = xreader.LinePosition;
          break;
        }
      }

      this.itemType = itemType;
      this.name = builder.Name;
      this.collection = collection;
    }


    /// <summary>
    /// Returns true at once if the builder already has an ID. Otherwise it tries to create one, but
    /// only in OnTheFly mode, and keeps any exception message as the reason. Still without an ID,
    /// it throws at the captured position when raiseExceptions is set, or else returns false so the
    /// step can be retried.
    /// </summary>
    public bool Perform(IRepositoryItemBuilder builder, ITransactionReaderContext context, IDefinitionReaderContext definitionContext, bool raiseExceptions)
    {
      if (builder.ID == 0)
      {
        string reason = null;
        if (this.collection.CollectionIdGenerator.CurrentIdentityAssignmentMode == IdentityAssignmentMode.OnTheFly)
        {
          try
          {
            String origName = builder.Name;
            builder.CreateIdentity();
            builder.Name = origName;
            return true;
          }
          catch (Exception exp)
          {
            reason = string.Format(@"Caught exception while Creating Identity for '{0}' : '{1}'. Error: {2}", itemType.Name, builder.Name, exp.Message);
          }
        }

        if (raiseExceptions)
        {
          if (String.IsNullOrEmpty(reason))
            reason = string.Format(@"ID Has not been assigned for '{0}' : '{1}'.", itemType.Name, builder.Name);

          throw new TransactionReaderException(lineNumber, linePosition, source, reason); 
        }

        return false;
      }
      else
      {
        return true;
      }
    }


    /// <summary>
    /// Built from the type and the builder name captured at construction, not from the builder's
    /// current name.
    /// </summary>
    public ITypeQualifiedName Identifier {	get {return new TypeQualifiedName(itemType, name);}	}
  }
}
