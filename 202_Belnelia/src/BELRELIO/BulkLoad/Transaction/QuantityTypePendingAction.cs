using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.UnitOfMeasure;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	public partial class QuantityTypePendingAction
	{
		/// <summary>
		/// Keeps the quantity type's attributes (unit keys, formula, pure quantity type) until its
		/// units of measure are known.
		/// </summary>
		public QuantityTypePendingAction( DefinitionActionType action, IRepositoryItemBuilder builder, string sourceInfo, int lineNumber, int linePosition,
			string defaultUOM, string baseUOM, string formula, string pureQuantityType )
		{
			this.action = action;
			this.sourceInfo = sourceInfo;
			this.lineNumber = lineNumber;
			this.linePosition = linePosition;
			this.name = builder.Name;
			this.description = builder is IDescribedItemBuilder ? ((IDescribedItemBuilder)builder).Description : null;
			this.defaultUOM = defaultUOM;
			this.baseUOM = baseUOM;
			this.formula = formula;
			this.pureQuantityType = pureQuantityType;
			this.displayInfo = new IDisplayInformation[0];
			this.uomRefAction = action;
			this.uomRefList = null;
			this.uomPendingList = new ArrayList();
		}

		/// <summary>
		/// Gives the units of measure defined under this quantity type the quantity type's ID and
		/// their values, then sets the quantity type's base and default units, formula, pure
		/// quantity type, display names and unit references. Returns false while a named unit or
		/// quantity type has no ID yet; with raiseExceptions a missing one throws instead.
		/// </summary>
		public bool Perform( IRepositoryItemBuilder builder, ITransactionReaderContext context, IDefinitionReaderContext definitionContext, bool raiseExceptions )
		{
			IQuantityTypeDefinitionBuilder qtBuilder = (IQuantityTypeDefinitionBuilder) builder;

			foreach( UnitOfMeasurePendingAction uom in uomPendingList )
			{
				IUnitOfMeasureDefinitionBuilder uomBuilder = (IUnitOfMeasureDefinitionBuilder) uom.Builder;
				uomBuilder.Name = uom.Name;
				uomBuilder.QuantityTypeID = builder.ID;
				uomBuilder.Factor = uom.Factor;
				uomBuilder.Offset = uom.Offset;
				uomBuilder.ConversionType = uom.ConversionType;
				foreach( IDisplayInformation info in uom.DisplayInfo )
					uomBuilder.ModifyDisplayInformation( info.LocaleID, info.BusinessProcessID, info.Name, info.Description );
			}

			int baseID, defaultID, pureID;
			if( !TryGetID( typeof(IUnitOfMeasureDefinition), baseUOM, context, raiseExceptions, out baseID )
				|| !TryGetID( typeof(IUnitOfMeasureDefinition), defaultUOM, context, raiseExceptions, out defaultID )
				|| !TryGetID( typeof(IQuantityTypeDefinition), pureQuantityType, context, raiseExceptions, out pureID ) )
				return false;

			ArrayList memberIDs = null;
			if( uomRefList != null )
			{
				memberIDs = new ArrayList();
				foreach( string key in uomRefList )
				{
					int id;
					if( !TryGetID( typeof(IUnitOfMeasureDefinition), key, context, raiseExceptions, out id ) )
						return false;
					if( id != 0 )
						memberIDs.Add( id );
				}
			}

			if( baseUOM != null )
				qtBuilder.BaseUnitOfMeasureID = baseID;
			if( defaultUOM != null )
				qtBuilder.DefaultUnitOfMeasureID = defaultID;
			if( formula != null )
				qtBuilder.Formula = formula;
			if( pureQuantityType != null )
				qtBuilder.PureQuantityTypeID = pureID;
			foreach( IDisplayInformation info in displayInfo )
				qtBuilder.ModifyDisplayInformation( info.LocaleID, info.BusinessProcessID, info.Name, info.Description );

			if( memberIDs != null )
			{
				// Add, Modify and the like extend the references; Replace and the synch actions
				// set them; Remove takes the named units out.
				ArrayList members = new ArrayList();
				if( uomRefAction != DefinitionActionType.Replace && uomRefAction != DefinitionActionType.AddOrReplace
					&& uomRefAction != DefinitionActionType.Synch && uomRefAction != DefinitionActionType.SetSynch
					&& uomRefAction != DefinitionActionType.SynchModify && qtBuilder.MemberUnitOfMeasureIDs != null )
					members.AddRange( qtBuilder.MemberUnitOfMeasureIDs );
				foreach( int id in memberIDs )
				{
					if( uomRefAction == DefinitionActionType.Remove )
						members.Remove( id );
					else if( !members.Contains( id ) )
						members.Add( id );
				}
				qtBuilder.MemberUnitOfMeasureIDs = (int[]) members.ToArray( typeof(int) );
			}
			return true;
		}

		/// <summary>
		/// A null key gives 0. A key with no ID yet returns false, or throws with raiseExceptions.
		/// </summary>
		private bool TryGetID( Type itemType, string key, ITransactionReaderContext context, bool raiseExceptions, out int id )
		{
			id = 0;
			if( key == null )
				return true;
			id = context.GetIDForKey( itemType, key );
			if( id != 0 )
				return true;
			if( raiseExceptions )
				throw new TransactionReaderException( lineNumber, linePosition, sourceInfo,
					string.Format( "Quantity type '{0}': {1} '{2}' not found.", name, itemType.Name, key ) );
			return false;
		}
	}
}
