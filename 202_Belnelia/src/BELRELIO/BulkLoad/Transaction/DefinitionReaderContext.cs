using System;
using System.Collections;


using Belnelia.Enterprise;


namespace Belnelia.BELRELIO.BulkLoad.Transaction
{		
	/// <summary>
	/// Collects actions that could not be completed during one definition, so they can be retried
	/// in a later pass.
	/// </summary>
	public class DefinitionReaderContext : IDefinitionReaderContext
	{
		#region Private Data Members
		DefinitionActionType action;
		readonly IList pendingActions = new ArrayList();
		readonly Hashtable pendingActionLookup = new Hashtable();
		#endregion


		#region Constructor
		/// <summary>
		/// Constructor.
		/// </summary>
		public DefinitionReaderContext()
		{
		}
		#endregion


		#region Public Methods
		/// <summary>
		/// Adds a PendingAction
		/// </summary>
		public void AddPendingAction(IPendingAction action)
		{
			if(action == null)
				throw new ArgumentNullException("action");
			pendingActions.Add(action);
			ITypeQualifiedName id = action.Identifier;
			// Only actions with an identifier are indexed; a duplicate identifier makes
			// Hashtable.Add throw.
			if(id != null)
				pendingActionLookup.Add(id, action);
		}

		/// <summary>
		/// Performs a lookup for a pending action. Returns null, if the action was not found.
		/// </summary>
		public virtual IPendingAction LookupPendingAction(ITypeQualifiedName identifier)
		{
			return (IPendingAction)pendingActionLookup[identifier];
		}

		/// <summary>
		/// Clears state from this context.
		/// </summary>
		public virtual void Clear()
		{
			action = DefinitionActionType.Unknown;
			pendingActions.Clear();
			pendingActionLookup.Clear();
		}
		#endregion


		#region Public Properties
		/// <summary>
		/// Gets/sets the action from this context.
		/// </summary>
		public DefinitionActionType Action
		{
			get
			{
				return action;
			}
			set
			{
				action = value;
			}
		}

		/// <summary>
		/// Gets the pending actions.
		/// </summary>
		public IList PendingActions
		{
			get
			{
				// Returns a copy, so callers can iterate while actions are added or cleared.
				return new ArrayList(pendingActions);
			}
		}

		/// <summary>
		/// Signifies whether this context has pending actions.
		/// </summary>
		public bool HasPendingActions
		{
			get
			{
				return this.pendingActions.Count > 0;
			}
		}
		#endregion
	}
}
