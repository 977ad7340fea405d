/*
 * Finds repeated keys in a deserialized supply chain document. For each period of every boundary
 * whose Type is Daily, validate walks the facilities' closing inventory, supply, demand and
 * transfer items, blend and process unit activities, and then the period's own transfer items,
 * passing a four-part key for each entry to checkUnique. checkUnique files the key in a nested
 * dictionary and adds a tab-separated error line when that key was already seen. The dictionary is
 * rebuilt at the start of each period, so repeats count only within one period, while errors pile
 * up for the whole document. HasNumericIds is a separate test on one facility ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BelneLia.Enterprise.Integration.Extensions;
using BelneLia.Enterprise.Integration.Schemas.Common;
using BelneLia.Enterprise.Integration.Schemas.SupplyChain;

namespace BelneLia.Enterprise.Integration.Schemas
{
    /// <summary>
    /// Instances are created only by Validate, and each one holds the errors of a single run.
    /// </summary>
    public class AggregationValidator
    {
        #region Properties

        // Use a hashtable to check duplicates

        // Inventory: [ EquipmentID - MaterialID ] =! [ None ]

        // Supply   : [ MaterialID - Source ][Destination] =! [ None ]

        // Demand   : [ MaterialID - Source ][Destination] =! [ None ]

        // Transfer : [ MaterialID - Source ][Destination] =! [ None ]

        // Blend    : [ Material - Equipment - Source] =! [ None ]

        //          : [ Material - Equipment - Destination ] =! [ None ]

        // Unit     : [ Material - Equipment - Source] =! [ None ]

        //          : [ Material - Equipment - Destination ] =! [ None ]

        private List<string> errors;

        /// <summary>
        /// Levels are: runtime type of the entry, then category, then group, then the items already
        /// seen. It stays null until validate assigns it for the first period, so checkUnique
        /// cannot run before that.
        /// </summary>
        private Dictionary<Type, Dictionary<string, Dictionary<string, List<string>>>> uniqueHash;

        #endregion

        #region [public] {static} (methods)

        /// <summary>
        /// A new validator per call keeps the errors and keys of one document out of the next. The
        /// returned list is empty when no key repeats.
        /// </summary>
        public static IEnumerable<string> Validate( SupplyChain.SupplyChain instance )
        {
            var v = new AggregationValidator();

            return v.validate( instance );
        }

        /// <summary>
        /// Tests a single ID. For each Daily boundary, the inner query takes the facility list of
        /// the boundary's first period and then the first facility in it. The result depends only
        /// on the FacilityID of the first such facility; later periods, facilities and Daily
        /// boundaries are never looked at.
        /// </summary>
        public static bool HasNumericIds( SupplyChain.SupplyChain instance )
        {
            var facilityIds =
                from accountingBoundary in instance.AccountingBoundaryCollection
                where accountingBoundary.Type == AccountingBoundaryTypeType.Daily
                select new
                {
                    _accountingBoundary = accountingBoundary,
                    _facility =
                    (
                        from period in accountingBoundary.PeriodCollection
                        select period.Facilities.FacilityCollection
                    )
                    .FirstOrDefault()
                    .FirstOrDefault()
                }
                into p
                select p._facility.FacilityID;

            return facilityIds.FirstOrDefault().IsNumeric();
        }

        #endregion

        #region [private] (methods)

        /// <summary>
        /// The hash is not built here, because validate creates a new one for each period.
        /// </summary>
        private AggregationValidator()
        {
            errors = new List<string>();
        }

        /// <summary>
        /// Creates any missing level on the way down, then either records the item or reports it.
        /// Example: two supply items in one period, each with material M1 and a movement from S to
        /// D, both arrive here as (SupplyItemType, M1, S, D). The first is stored, and the second
        /// adds the line SupplyItemType, M1, S, D with tabs between the parts. A third would add
        /// the same line again.
        /// </summary>
        private void checkUnique( Type type, string category, string group, string item )
        {
            if( !uniqueHash.ContainsKey( type ) )
            {
                uniqueHash.Add( type, new Dictionary<string, Dictionary<string, List<string>>>() );
            }

            if( !uniqueHash[type].ContainsKey( category ) )
            {
                uniqueHash[type].Add( category, new Dictionary<string, List<string>>() );
            }

            // A null category or group makes the dictionary lookup throw ArgumentNullException.
            if( !uniqueHash[type][category].ContainsKey( group ) )
            {
                uniqueHash[type][category].Add( group, new List<string>() );
            }

            // List.Contains uses default string equality, so matching is exact and case-sensitive.
            // The lookup is a linear scan of the group's items.
            if( !uniqueHash[type][category][group].Contains( item ) )
            {
                uniqueHash[type][category][group].Add( item );
            }
            else
            {
                errors.Add( string.Format( "{0}\t{1}\t{2}\t{3}", type.Name, category, group, item ) );
            }
        }

        private IEnumerable<string> validate( SupplyChain.SupplyChain instance )
        {
            foreach( var accountingBoundary in instance.AccountingBoundaryCollection )
            {
                // Boundaries of any other Type are skipped entirely.
                if( accountingBoundary.Type == AccountingBoundaryTypeType.Daily )
                {
                    foreach( var period in accountingBoundary.PeriodCollection )
                    {
                        // Resetting here limits uniqueness to one period, so the same key in two
                        // periods is not a repeat.
                        uniqueHash = new Dictionary<Type, Dictionary<string, Dictionary<string, List<string>>>>();

                        // Facilities and each item section are optional elements that stay null
                        // when absent, which is why they are checked. The facility list itself is
                        // created on first read and is never null.
                        if( period.Facilities != null )
                        {
                            foreach( var facility in period.Facilities.FacilityCollection )
                            {
                                if( facility.InventoryItems != null )
                                {
                                    // Only closing inventory is checked. Any other part of the
                                    // inventory information is not visited.
                                    if( facility.InventoryItems.ClosingInventory != null )
                                    {
                                        this.processInventoryItems( facility.InventoryItems.ClosingInventory.InventoryItemCollection );
                                    }
                                }

                                if( facility.SupplyItems != null )
                                {
                                    foreach( var result in facility.SupplyItems.SupplyItemCollection )
                                    {
                                        this.processActivityItem<SupplyItemType>( result );
                                    }
                                }

                                if( facility.DemandItems != null )
                                {
                                    foreach( var result in facility.DemandItems.DemandItemCollection )
                                    {
                                        this.processActivityItem<DemandItemType>( result );
                                    }
                                }

                                if( facility.TransferItems != null )
                                {
                                    foreach( var result in facility.TransferItems.TransferItemCollection )
                                    {
                                        this.processActivityItem<TransferItemType>( result );
                                    }
                                }

                                if( facility.BlendActivities != null )
                                {
                                    foreach( var result in facility.BlendActivities.BlendActivityCollection )
                                    {
                                        this.processEquipmentActivityItem<BlendActivityType>( result );
                                    }
                                }

                                if( facility.ProcessUnitActivities != null )
                                {
                                    foreach( var result in facility.ProcessUnitActivities.ProcessUnitActivityCollection )
                                    {
                                        this.processEquipmentActivityItem<ProcessUnitActivityType>( result );
                                    }
                                }
                            }
                        }

                        // Period-level transfers share this period's hash with the facility
                        // transfers handled above. A period transfer with the same runtime type,
                        // material, source and destination as a facility transfer is therefore
                        // reported.
                        if( period.TransferItems != null )
                        {
                            foreach( var result in period.TransferItems.TransferItemCollection )
                            {
                                this.processActivityItem<TransferItemType>( result );
                            }
                        }
                    }
                }
            }

            // This is the instance's own list, not a copy.
            return errors;
        }

        /// <summary>
        /// Each segment is keyed by the item's EquipmentID and then its MaterialID, with an empty
        /// string as the last part. A material listed twice for the same equipment in one period is
        /// therefore reported, even when the two segments sit in different inventory items or
        /// facilities.
        /// </summary>
        private void processInventoryItems( IList<InventoryItemType> inventoryItemCollection )
        {
            foreach( var item in inventoryItemCollection )
            {
                foreach( var segment in item.InventorySegments.InventorySegmentCollection )
                {
                    this.processMaterialInformationItem<MaterialInformationType>( segment, item.EquipmentID, string.Empty );
                }
            }
        }

        /// <summary>
        /// Adds one key per movement: runtime type, MaterialID, SourceID, DestinationID. Because
        /// the type is part of the key, a supply item and a demand item with the same material and
        /// route do not collide.
        /// </summary>
        private void processActivityItem<T>( T item ) where T : ActivityItemType
        {
            foreach( var element in item.MovementItems.MovementItemCollection )
            {
                this.checkUnique( item.GetType(), item.MaterialID, element.SourceID, element.DestinationID );
            }
        }

        /// <summary>
        /// Consumed materials are keyed by their SourceID and produced materials by their
        /// DestinationID, both under the activity's EquipmentID.
        /// </summary>
        private void processEquipmentActivityItem<T>( T item ) where T : EquipmentActivityType
        {
            foreach( var element in item.MaterialsConsumed.MaterialConsumedCollection )
            {
                this.processMaterialInformationItem<MaterialConsumedType>( element, item.EquipmentID, element.SourceID );
            }

            foreach( var element in item.MaterialsProduced.MaterialProducedCollection )
            {
                this.processMaterialInformationItem<MaterialProducedType>( element, item.EquipmentID, element.DestinationID );
            }
        }

        /// <summary>
        /// The key order here is equipment, material, then source or destination. Activity items
        /// use material, source, destination instead. The type part comes from the material
        /// element, not the activity, so a blend and a process unit activity on the same equipment
        /// collide when their elements share type, material and source.
        /// </summary>
        private void processMaterialInformationItem<T>( T item, string equipment, string srcdest ) where T : MaterialInformationType
        {
            this.checkUnique( item.GetType(), equipment, item.MaterialID, srcdest );
        }

        #endregion
    }
}
