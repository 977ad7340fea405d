/*
 * Translates between two forms of an identifier: a numeric component, collection and instance
 * triple (IIdentifierID), and an item type plus an ID (ITypeQualifiedIdentifier). Both
 * constructors fill one Hashtable that maps (component ID, collection ID) pairs to item types.
 * ConvertType reads that table in either direction, and Convert uses it to build the other form.
 * Compare and IndexOf rely on Convert to match identifiers written in different forms. Each
 * operation has a static form that takes any IIdentifierConverter and an instance form that passes
 * this, so the static helpers call back through the interface and reach any overriding converter.
 */
using System;
using System.Collections;
using log4net;
using log4net.Core;

namespace Belnelia.Enterprise
{
    /// <summary>
    /// Default implementation of IIdentifierConverter.
    /// It convert IdentifierID's to TypeQualifiedIdentifiers and
    /// TypeQualifiedIdentifiers to IdentifierID's.
    /// </summary>
    public class IdentifierConverter : IIdentifierConverter
    {
        private static readonly ILog DiagnosticLog = LogManager.GetLogger(typeof(IdentifierConverter));

        /// <summary>
        /// Keys are ComponentCollectionID objects and values are the item Type for each pair. The
        /// table is filled only in the constructors.
        /// </summary>
        private readonly IDictionary componentCollectionIDMap;

        /// <summary>
        /// Key type for the map. Equals compares only the component and collection IDs. The index
        /// field separates a second entry for a repeated pair at insert time.
        /// </summary>
        private class ComponentCollectionID
        {
            private readonly int componentID;
            private readonly int collectionID;
            private readonly int index;

            public ComponentCollectionID(int componentID, int collectionID, int index)
            {
                this.componentID = componentID;
                this.collectionID = collectionID;
                this.index = index;
            }

            public int ComponentID
            {
                get
                {
                    return this.componentID;
                }
            }

            public int CollectionID
            {
                get
                {
                    return this.collectionID;
                }
            }

            public override bool Equals(object other)
            {
                if (other == null)
                {
                    return false;
                }
                if (other == this)
                {
                    return true;
                }
                if (other is ComponentCollectionID)
                {
                    ComponentCollectionID id = (ComponentCollectionID)other;
                    return (id.CollectionID == this.collectionID && id.ComponentID == this.componentID);
                }
                return false;
            }

            public override int GetHashCode()
            {
                // Example for component 3, collection 4 and index 0: 17*37+3=632, then
                // 632*37+4=23388, then 23388*37+0=865356.
                int hash = 17;
                hash = hash * 37 + this.componentID;
                hash = hash * 37 + this.collectionID;
                hash = hash * 37 + this.index;
                return hash;
            }
        }

        /// <summary>
        /// Identifier converter constructor.
        /// </summary>
        /// <param name="componentsByIDs">List of Components and their CollectionIDs</param>
        public IdentifierConverter(IDictionary componentsByIDs)
        {
            // The map is created even when componentsByIDs is null, which leaves an empty
            // converter that converts nothing.
            this.componentCollectionIDMap = new Hashtable();
            if (componentsByIDs != null)
            {
                foreach (DictionaryEntry componentEntry in componentsByIDs)
                {
                    // Entries whose value is not an ICollectionIDMap are skipped. Each key must be
                    // a boxed int or the cast below throws. The CollectionIDs and ItemTypes arrays
                    // are paired by position.
                    if (componentEntry.Value is ICollectionIDMap)
                    {
                        ICollectionIDMap map = (ICollectionIDMap)componentEntry.Value;
                        int[] collectionIDs = map.CollectionIDs;
                        Type[] itemTypes = map.ItemTypes;

                        for (int i = 0; i < collectionIDs.Length; i++)
                        {
                            ComponentCollectionID cid = new ComponentCollectionID((int)componentEntry.Key, collectionIDs[i], 0);
                            // A pair that is already in the map is stored again with index 1, so
                            // both item types are kept.
                            if (this.componentCollectionIDMap.Contains(cid))
                            {
                                cid = new ComponentCollectionID((int)componentEntry.Key, collectionIDs[i], 1);
                            }
                            this.componentCollectionIDMap.Add(cid, itemTypes[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        ///  Identifier converter constructor.
        /// </summary>
        /// <param name="componentID">The Component ID</param>
        /// <param name="collectionIDs">The set of collestion ID's belonging to the component</param>
        /// <param name="itemTypes">The types belonging to the collection ID's</param>
        public IdentifierConverter(int componentID, int[] collectionIDs, Type[] itemTypes)
        {
            // A component ID of zero is rejected. Both arrays must be non-null and of equal
            // length, because they are paired by position. Each failure is logged at Info level
            // through LogHelper and then thrown.
            if (componentID == 0)
            {
                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "Constructor", new InvalidIDException("componentID", componentID));
            }
            if (collectionIDs == null)
            {
                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "Constructor", new System.ArgumentNullException("collectionIDs"));
            }
            if (itemTypes == null)
            {
                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "Constructor", new System.ArgumentNullException("itemTypes"));
            }
            if (collectionIDs.Length != itemTypes.Length)
            {
                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "Constructor", new System.ArgumentException("itemTypes.Length not same as collectionIDs.Length", "itemTypes"));
            }

            this.componentCollectionIDMap = new Hashtable();
            for (int i = 0; i < collectionIDs.Length; i++)
            {
                // Follows the same duplicate rule as the other constructor: index 1 when the pair
                // is already present, index 0 otherwise.
                this.componentCollectionIDMap.Add(new ComponentCollectionID(componentID, collectionIDs[i], this.componentCollectionIDMap.Contains(new ComponentCollectionID(componentID, collectionIDs[i], 0)) ? 1 : 0), itemTypes[i]);
            }
        }

        public static bool CanConvert(IIdentifierConverter converter, System.Type sourceType, System.Type destType)
        {
            // note that converter is not referenced whatsoever by this function.
            if (sourceType == null)
            {
                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "CanConvert", new System.ArgumentNullException("sourceType"));
            }
            if (destType == null)
            {
                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "CanConvert", new System.ArgumentNullException("destType"));
            }
            // Identical types always convert. Otherwise conversion is allowed only between the two
            // identifier forms, in either direction, and IsAssignableFrom lets subtypes count.
            if (sourceType == destType)
            {
                return true;
            }
            // source implements IIdentifierID and dest implements ITypeQualifiedIdentifier
            if (typeof(IIdentifierID).IsAssignableFrom(sourceType) && typeof(ITypeQualifiedIdentifier).IsAssignableFrom(destType))
            {
                return true;
            }
            // opposite of the above.
            if (typeof(ITypeQualifiedIdentifier).IsAssignableFrom(sourceType) && typeof(IIdentifierID).IsAssignableFrom(destType))
            {
                return true;
            }
            return false;
        }

        public bool CanConvert(System.Type sourceType, System.Type destType)
        {
            return IdentifierConverter.CanConvert(this, sourceType, destType);
        }

        public static IIdentifier Convert(IIdentifierConverter converter, IIdentifier source, System.Type destType)
        {
            if (converter == null)
            {
                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "Convert", new System.ArgumentNullException("converter"));
            }
            if (source == null)
            {
                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "Convert", new System.ArgumentNullException("source"));
            }
            if (destType == null)
            {
                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "Convert", new System.ArgumentNullException("destType"));
            }

            // A source that is already of the requested type is returned as it is, not rebuilt.
            if (destType.IsInstanceOfType(source))
            {
                return source;
            }
            // Only the exact interface types are handled below. A concrete destType that the
            // source is not an instance of falls through and yields null.
            if (source is ITypeQualifiedIdentifier && destType == typeof(IIdentifierID))
            {
                // source is ITypeQualifiedIdentifier and destination is IIdentifierID
                ITypeQualifiedIdentifier tqi = (ITypeQualifiedIdentifier)source;
                // Example: if the map holds (5, 2) for Order, a source of (Order, 9) gives
                // IdentifierID(5, 2, 9). ConvertType returns null when no mapped type or several
                // mapped types match. The IdentifierID constructor throws when the ID is 0.
                int[] ccid = converter.ConvertType(tqi.ItemType);
                if (ccid != null)
                {
                    return new IdentifierID(ccid[0], ccid[1], tqi.ID);
                }

            }
            if (source is IIdentifierID && destType == typeof(ITypeQualifiedIdentifier))
            {
                IIdentifierID iids = (IIdentifierID)source;
                // The reverse lookup can fail for an unknown pair, in which case the method falls
                // through to null.
                System.Type type = converter.ConvertType(iids.ComponentID, iids.CollectionID);
                if (type != null)
                {
                    return new TypeQualifiedIdentifier(type, iids.InstanceID);
                }
            }
            // conversion failed.
            return null;
        }

        public IIdentifier Convert(IIdentifier source, System.Type destType)
        {
            return IdentifierConverter.Convert(this, source, destType);
        }

        public System.Type ConvertType(int componentID, int collectionID)
        {
            // The lookup is built with index 0, so it finds the item type that was registered
            // first for the pair. A pair that is not in the map gives null.
            return (System.Type)this.componentCollectionIDMap[new ComponentCollectionID(componentID, collectionID, 0)];
        }

        public int[] ConvertType(System.Type itemType)
        {
            ComponentCollectionID foundCid = null;
            bool multipleFound = false;
            // The whole map is scanned, and itemType matches every mapped type it is assignable
            // from, so a base type or interface can match several entries. A result is returned
            // only when exactly one entry qualifies. For example, if two mapped types share an
            // interface, a lookup by that interface returns null.
            foreach (DictionaryEntry de in this.componentCollectionIDMap)
            {
                if (itemType.IsAssignableFrom((System.Type)de.Value))
                {
                    if (foundCid == null)
                    {
                        foundCid = (ComponentCollectionID)de.Key;
                    }
                    else
                    {
                        multipleFound = true;
                    }
                }
            }
            if (foundCid != null && !multipleFound)
            {
                return new int[] { foundCid.ComponentID, foundCid.CollectionID };
            }
            return null;
        }

        public static bool Compare(IIdentifierConverter converter, IIdentifier id1, IIdentifier id2)
        {
            if (converter == null)
            {
                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "Compare", new System.ArgumentNullException("converter"));
            }

            if (id1 == null)
            {
                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "Compare", new System.ArgumentNullException("id1"));
            }

            if (id2 == null)
            {
                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "Compare", new System.ArgumentNullException("id2"));
            }

            // Equality by reference or by Equals skips the conversion work.
            if (id1 == id2 || id1.Equals(id2))
            {
                return true;
            }
            // Both identifiers are first brought to the type-qualified form and matched on item
            // type and ID. If either conversion fails, both are tried in numeric form instead,
            // where all three IDs must match. Identifiers that convert in neither form compare
            // unequal.
            ITypeQualifiedIdentifier qStep1 = (ITypeQualifiedIdentifier)converter.Convert(id1, typeof(ITypeQualifiedIdentifier));
            ITypeQualifiedIdentifier qStep2 = (ITypeQualifiedIdentifier)converter.Convert(id2, typeof(ITypeQualifiedIdentifier));
            if (qStep1 != null && qStep2 != null)
            {
                // Item types are compared with ==, so a type and its subtype do not match.
                return qStep1.ItemType == qStep2.ItemType && qStep1.ID == qStep2.ID;
            }
            else
            {
                IIdentifierID iidStep1 = (IIdentifierID)converter.Convert(id1, typeof(IIdentifierID));
                IIdentifierID iidStep2 = (IIdentifierID)converter.Convert(id2, typeof(IIdentifierID));
                return iidStep1 != null && iidStep2 != null && (iidStep1.ComponentID == iidStep2.ComponentID && iidStep1.CollectionID == iidStep2.CollectionID && iidStep1.InstanceID == iidStep2.InstanceID);
            }
        }

        public virtual bool Compare(IIdentifier id1, IIdentifier id2)
        {
            return IdentifierConverter.Compare(this, id1, id2);
        }

        public static int IndexOf(IIdentifierConverter converter, IIdentifier[] identifiers, IIdentifier item)
        {
            if (converter == null)
            {
                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "IndexOf", new System.ArgumentNullException("converter"));
            }
            if (identifiers == null)
            {
                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "IndexOf", new System.ArgumentNullException("identifiers"));
            }
            if (item == null)
            {
                throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "IndexOf", new System.ArgumentNullException("item"));
            }

            // A linear search that returns the first position comparing equal, or -1 if none does.
            // Because it goes through converter.Compare, an override of the virtual instance
            // Compare also governs IndexOf.
            for (int i = 0; i < identifiers.Length; i++)
            {
                if (converter.Compare(identifiers[i], item))
                {
                    return i;
                }
            }
            return -1;
        }

        public int IndexOf(IIdentifier[] identifiers, IIdentifier item)
        {
            return IdentifierConverter.IndexOf(this, identifiers, item);
        }
    }
}
