/*
 * Holds the attribute values for an item being built in a Hashtable keyed by attribute definition
 * ID. Each entry is a three-element object array: a definition or its int ID, then the value, then
 * a UOM or its int ID. The typed Add and Replace overloads store definitions and check values as
 * they go. The int overloads and Copy store raw IDs without those checks. Each change resets
 * attributeValuesID to zero, so CreateIDs must run after the last change; ValidateAttributeValues
 * and then CopyAttributeValues turn the entries into the caller's parallel arrays.
 */
namespace Belnelia.BELRELIO.Attribute
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Text;
	using log4net;
	using log4net.Core;
	using Belnelia.Enterprise;
	using Belnelia.Enterprise.Repository;
	using Belnelia.Enterprise.Repository.Query;
	using Belnelia.BELRELIO.UOM;

	public class AttributeValueCollectionBuilder : IAttributeValueCollectionBuilder
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(AttributeValueCollectionBuilder));

		/// <summary>
		/// Supplies TimeBegin for every wrapped AttributeValue, is the item passed to
		/// IsApplicableTo in the typed Add, and allocates new collection IDs in CreateIDs.
		/// </summary>
		private readonly AttributedItemBuilder builder;
		/// <summary>
		/// Not null-checked here; passed into each AttributeValue and UriAttribute and used to
		/// resolve UOM IDs during validation.
		/// </summary>
		private readonly IQueryProcessor queryProcessor;
		/// <summary>
		/// Key is the definition ID as an int; value is object[3] of {definition or ID, value, IUOM
		/// or UOM ID}, so there is at most one entry per definition.
		/// </summary>
		private readonly IDictionary values;
		/// <summary>
		/// Zero means no ID is held, either none was given or a later change cleared it.
		/// </summary>
		private int attributeValuesID;

		public AttributeValueCollectionBuilder(AttributedItemBuilder builder, IQueryProcessor queryProcessor, int attributeValuesID )
		{
			if ( builder == null ) {
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException( "builder" ));
			}
			this.builder = builder;
			this.queryProcessor = queryProcessor;
			this.attributeValuesID = attributeValuesID;
			this.values = new Hashtable();
		}

		/// <summary>
		/// otherCollection must be both an AttributeValueCollectionBuilder and an
		/// IAttributeValuesID or the casts throw InvalidCastException. The new Hashtable copies
		/// references, so both collections share the same object[] entries, and a slot rewritten by
		/// CopyAttributeValues in one shows in the other.
		/// </summary>
		public AttributeValueCollectionBuilder(AttributedItemBuilder builder, IQueryProcessor queryProcessor, IAttributeValueCollectionBuilder otherCollection )
		{
			if ( builder == null ) {
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException( "builder" ));
			}
			if ( otherCollection == null ) {
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException( "otherCollection" ));
			}
			this.builder = builder;
			this.queryProcessor = queryProcessor;
			this.values = new Hashtable( ((AttributeValueCollectionBuilder)otherCollection).values );
			this.attributeValuesID = ((IAttributeValuesID)otherCollection).AttributeValuesID;
		}

		public int AttributeValuesID
		{
			get { return this.attributeValuesID; }
			set { this.attributeValuesID = value; }
		}

		/// <summary>
		/// Allocates only when no ID is held and there is something to store: ID 0 with two values
		/// gets a new ID from builder.CreateID, ID 0 with no values stays 0, and a held ID is kept.
		/// </summary>
		public void CreateIDs()
		{
			if ( attributeValuesID == 0 && values.Count > 0 )
			{
				attributeValuesID = builder.CreateID(typeof(IAttributeValueCollection));
			}
		}

		/// <summary>
		/// Writes wrapped AttributeValue objects, not the raw arrays, starting at index in
		/// Hashtable order; e.g. length 5, index 2, Count 3 passes, while index 3 fails the space
		/// check because 5 - 3 &lt; 3.
		/// </summary>
		public void CopyTo( Array array, int index )
		{
			if ( array == null ) {
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentNullException("array"));
			}
			if ( index < 0 ) {
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentOutOfRangeException( "index", index, "must be zero or greater" ));
			}
			if ( array.Rank != 1 ) {
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentException( "must be rank 1", "array" ));
			}
			// With Count 3, index must lie inside the array and the array needs at least index + 3
			// slots; an empty collection accepts any non-negative index.
			if ( Count > 0 && index >= array.Length ) {
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentException( "must be less than the array length", "index" ));
			}
			if ( array.Length - index < Count ) {
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentException( "Not enough space to copy", "index" ));
			}

			// index is now used as a counter
			int[] i = new int[] { index };
			// Enumerating this goes through ValuesEnumerator, so each slot gets a new
			// AttributeValue.
			foreach ( object o in this )
			{
				array.SetValue( o, i );
				i[0]++;
			}
		}

		/// <summary>
		/// Clears first, then stores each value under its int definition ID, so
		/// ValidateAttributeValues only null-checks these entries; if the source repeats a
		/// definition ID, Hashtable.Add throws after the clear and the collection is left partly
		/// filled.
		/// </summary>
		public void Copy( IAttributeValueCollection source )
		{
			values.Clear();
			foreach ( IAttributeValue newVal in source)
			{
				int attrIDfromDef = newVal.AttributeDefinitionID;
				values.Add( attrIDfromDef, new object[] { attrIDfromDef, newVal.Value, newVal.UOMID } );
			}
			// When the source carries no ID, the ID is reset to zero because the contents were
			// replaced.
			if ( source is IAttributeValuesID )
			{
				attributeValuesID = ((IAttributeValuesID)source).AttributeValuesID;;
			}
			else
			{
				attributeValuesID = 0;	// any time the collection changes, ID's are no longer valid.
			}
		}

		#region ICollection Members

		/// <summary>
		/// IsSynchronized and SyncRoot come from the inner Hashtable.
		/// </summary>
		public bool IsSynchronized
		{
			get { return this.values.IsSynchronized; }
		}

		public int Count
		{
			get { return this.values.Count; }
		}

		public object SyncRoot
		{
			get { return values.SyncRoot; }
		}

		#endregion

		#region IEnumerable Members

		/// <summary>
		/// Captures builder.TimeBegin when the enumerator is made; its Current builds a new
		/// AttributeValue on every read.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new ValuesEnumerator( builder.TimeBegin, queryProcessor, this.values.GetEnumerator() );
		}

		#endregion

		/// <summary>
		/// Returns null when the definition has no entry; otherwise a new AttributeValue around the
		/// stored array, so two calls give two distinct objects.
		/// </summary>
		public IAttributeValue Find( IAttributeDefinition attrDef )
		{
			if ( attrDef == null ) {
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Find", new ArgumentNullException( "attrDef" ));
			}

			object[] o = (object[])values[ attrDef.ID ];
			if ( o != null ) {
				return new AttributeValue( this.builder.TimeBegin, this.queryProcessor, o );
			} else {
				return null;
			}
		}

		/// <summary>
		/// Zero is rejected as an invalid ID; a missing entry still gives null.
		/// </summary>
		public IAttributeValue Find( int attrID )
		{
			if ( attrID == 0) {
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Find", new InvalidIDException("attrID", attrID));
			}

			object[] o = (object[])values[ attrID ];
			if ( o != null ) {
				return new AttributeValue( this.builder.TimeBegin, this.queryProcessor, o );
			} else {
				return null;
			}
		}

		/// <summary>
		/// allowNull defaults to false, so a null value throws here.
		/// </summary>
		public void Add( IAttributeDefinition attributeDefinition, object attributeValue, IUOM uom )
		{
			this.Add(attributeDefinition, attributeValue, uom, false);
		}

		/// <summary>
		/// Checks run as null definition, null value unless allowed, applicability to the builder,
		/// validity with uom (skipped for a null value), then duplicate; a null value passes only
		/// when allowNull is true and is rejected later by ValidateAttributeValues.
		/// </summary>
		public void Add( IAttributeDefinition attributeDefinition, object attributeValue, IUOM uom, bool allowNull)
		{
			if ( attributeDefinition == null ) {
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Add", new ArgumentNullException("attributeDefinition"));
			}
			if ( attributeValue == null && !allowNull)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Add", new ArgumentNullException("attributeValue"));
			}

			if ( !attributeDefinition.IsApplicableTo(this.builder) )
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Add", new InappropriateAttributeValueException(this.builder, attributeDefinition));
			}

			// verify that the attributeValue is valid
			//
			if (attributeValue != null && !attributeDefinition.IsValid(attributeValue, uom))
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Add", new InvalidAttributeValueException(this.builder, attributeDefinition, attributeValue, uom));
			}

			// verify that the attribute is not already in the collection
			//
			if ( this.values[ attributeDefinition.ID ] != null )
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Add", new DuplicateAttributeValueException(this.builder, attributeDefinition, attributeValue, uom));
			}

			// add the value to the collection

			this.values.Add(attributeDefinition.ID, new object[] {attributeDefinition, attributeValue, uom } );
			this.attributeValuesID = 0;	// any time the collection changes, ID's are no longer valid.
		}

		/// <summary>
		/// Stores raw IDs without applicability or validity checks; only the zero-ID and duplicate
		/// checks apply.
		/// </summary>
		public void Add( int attributeDefinitionIdentifier, object attributeValue, int uomID)
		{
			if ( attributeDefinitionIdentifier == 0) {
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Add", new InvalidIDException("attributeDefinitionIdentifier", attributeDefinitionIdentifier));
			}

			// verify that the attribute is not already in the collection
			if ( this.values[ attributeDefinitionIdentifier ] != null )
			{
				throw new DuplicateAttributeValueException(this.builder, attributeDefinitionIdentifier, attributeValue, uomID);
			}

			// An array value must be an object[] whose first element is a Type, or the casts
			// throw; when that Type is System.Uri, the second element, a string, becomes a
			// UriAttribute, and other arrays are stored unchanged.
			if ( attributeValue is System.Array )
			{
				object[] arr = (object[])attributeValue;
				if ( (Type) arr[0] == typeof(System.Uri) )
				{
					attributeValue = new UriAttribute( queryProcessor, (string)arr[1] );
				}
			}

			// add the value to the collection

			this.values.Add(attributeDefinitionIdentifier, new object[] {attributeDefinitionIdentifier, attributeValue, uomID});
			this.attributeValuesID = 0;	// any time the collection changes, ID's are no longer valid.
		}

		/// <summary>
		/// Removing a definition that has no entry changes nothing in the table but still clears
		/// the ID.
		/// </summary>
		public void Remove(IAttributeDefinition attributeDefinition)
		{
			if ( attributeDefinition == null ) {
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Remove", new ArgumentNullException("attributeDefinition"));
			}

			values.Remove( attributeDefinition.ID );
			attributeValuesID = 0; // any time the collection changes, ID's are no longer valid.
		}

		public void Remove( int attributeDefinitionIdentifier )
		{
			if ( attributeDefinitionIdentifier == 0)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Remove", new InvalidIDException("attributeDefinitionIdentifier", attributeDefinitionIdentifier));
			}

			values.Remove( attributeDefinitionIdentifier );
			attributeValuesID = 0; // any time the collection changes, ID's are no longer valid.
		}

		public void Replace( IAttributeDefinition attributeDefinition, object attributeValue, IUOM uom )
		{
			this.Replace(attributeDefinition, attributeValue, uom, false);
		}

		/// <summary>
		/// Replace does not call IsApplicableTo and stores the entry whether or not one existed;
		/// the Remove before Add keeps Hashtable.Add from meeting the old key.
		/// </summary>
		public void Replace( IAttributeDefinition attributeDefinition, object attributeValue, IUOM uom, bool allowNull)
		{
			if ( attributeDefinition == null ) {
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Replace", new ArgumentNullException("attributeDefinition"));
			}
			if ( attributeValue == null && !allowNull)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Replace", new ArgumentNullException("attributeValue"));
			}

			// verify that the attributeValue is valid
			//
			if (attributeValue != null && !attributeDefinition.IsValid(attributeValue, uom))
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Replace", new InvalidAttributeValueException(this.builder, attributeDefinition, attributeValue, uom));
			}

			this.values.Remove(attributeDefinition.ID);
			this.values.Add(attributeDefinition.ID, new object[] { attributeDefinition, attributeValue, uom });
			this.attributeValuesID = 0;	// any time the collection changes, ID's are no longer valid.
		}

		/// <summary>
		/// No duplicate or value checks; the raw triple replaces any entry under that ID.
		/// </summary>
		public void Replace( int attributeDefinitionIdentifier, object attributeValue, int uomID)
		{
			if ( attributeDefinitionIdentifier == 0 )
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Replace", new InvalidIDException("attributeDefinitionIdentifier", attributeDefinitionIdentifier));
			}

			values.Remove(attributeDefinitionIdentifier);
			values.Add(attributeDefinitionIdentifier, new object[] { attributeDefinitionIdentifier, attributeValue, uomID});
			this.attributeValuesID = 0;	// any time the collection changes, ID's are no longer valid.
		}

		public void Clear()
		{
			values.Clear();
			this.attributeValuesID = 0;	// any time the collection changes, ID's are no longer valid.
		}

		/// <summary>
		/// The builder parameter hides the field, so time and applicability come from the caller's
		/// builder. Typed entries are resolved at its TimeBegin and fully rechecked; raw entries
		/// are only checked for a null value. The first failure throws, and on success the entry
		/// count is returned.
		/// </summary>
		public int ValidateAttributeValues(AttributedItemBuilder builder)
		{
			foreach (DictionaryEntry dicEntry in values)
			{
				object[] attributeValue = (object[])dicEntry.Value;

				if ( attributeValue[0] is IAttributeDefinition )	// if the value was loaded from the database, it will not be and AttributeDefinition, so skip these checks.
				{
					IAttributeDefinition attributeDefinition = (IAttributeDefinition)attributeValue[0];

					// At gives the definition's version valid at that time; null means no version
					// exists then.
					ITimespanElement attDef = attributeDefinition.At(builder.TimeBegin);
					if (attDef == null)
					{
						throw new QueryEvaluationException(new TimeTypeQualifiedIdentifier(typeof( IAttributeDefinition ), attributeDefinition.ID, builder.TimeBegin));
					}
					// The remaining checks use the version valid at that time rather than the
					// stored object.
					attributeDefinition = (IAttributeDefinition)attDef;

					if (attributeValue[1] == null)
					{
						throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ValidateAttributeValues", new AttributeValueNullException(builder, attributeDefinition.ID));
					}
					// for UriAttributes verify that MediaID is valid if Uri is null
					// perhaps there is a better way to handle this, but I don't see one right now without BaseAttributedItem
					//
					if ( attributeValue[1] is IUriAttribute )
					{
						Uri uri = ((IUriAttribute)attributeValue[1]).GetUri();	// will throw if uri is null
					}

					IUOM uom;
					// Slot 2 is null, an IUOM or an int ID; ID 0 means no UOM, and any other ID
					// must resolve through queryProcessor or the lookup failure is thrown.
					if (attributeValue[2] == null || attributeValue[2] is IUOM)
					{
						uom = (IUOM)attributeValue[2];
					}
					else
					{
						int uomID = (int)attributeValue[2];
						if (uomID == 0)
						{
							uom = null;
						}
						else
						{
							IQuery query = new TypeQualifiedIdentifier(typeof(IUOM), uomID);
							uom = (IUOM)queryProcessor.Find(query);
							if (uom == null)
							{
								throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ValidateAttributeValues", new QueryEvaluationException(query));
							}
						}
					}

					if (!attributeDefinition.IsValid(attributeValue[1], uom))
					{
						throw new InvalidAttributeValueException(builder, new AttributeValue(builder.TimeBegin, queryProcessor, attributeValue));
					}

					if ( !attributeDefinition.IsApplicableTo(builder) )
					{
						throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ValidateAttributeValues", new InappropriateAttributeValueException(builder, attributeDefinition));
					}

				}
				else if (attributeValue[1] == null)
				{
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ValidateAttributeValues", new AttributeValueNullException(builder, (int) attributeValue[0]));
				}
			}

			return values.Count;
		}

		/// <summary>
		/// Each array must hold at least Count elements; position i holds the same entry in all
		/// three, filled in Hashtable order. The stored ID is returned unchanged, so it is zero
		/// unless CreateIDs ran after the last change.
		/// </summary>
		public int CopyAttributeValues(IRepositoryItem item, int[] attributeIDs, object[] attributeValues, int[] attributeUOMIDs)
		{
			int i = 0;
			foreach (DictionaryEntry dicEntry in values)
			{
				object[] attributeValue = (object[])dicEntry.Value;

				if ( attributeValue[0] is IAttributeDefinition )
				{
					attributeIDs[i] = ((IAttributeDefinition)attributeValue[0]).ID;
				}
				else
				{
					attributeIDs[i] = (int)attributeValue[0];
				}

				object attrVal = attributeValue[1];
				// An identifier that is not yet an IIdentifierID is converted through the
				// repository's IdentifierConverter; if the query processor is not a
				// RepositoryBase, the value passes through unconverted.
				if ( attrVal is IIdentifier && !(attrVal is IIdentifierID) )
				{
					// all attribute values must be IIdentifierID's, but the value could be an IIdentifierName
					// so try and convert it if possible.
					//
					if ( builder.QueryProcessor is RepositoryBase )
					{
						attrVal = ((RepositoryBase)builder.QueryProcessor).IdentifierConverter.Convert((IIdentifier)attrVal, typeof(IIdentifierID));
						if ( attrVal == null )
						{
							throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyAttributeValues", new NotSupportedException("Identifier could not be converted to IIdentifierID"));
						}
					}
				}
				else if ( attrVal is IUriAttribute )
				{
					attrVal = new UriAttribute( queryProcessor, item, ((IUriAttribute)attrVal).GetString() );
					attributeValue[1] = attrVal;
				}

				attributeValues[i] = attrVal;

				// UOM slot flattens as null to 0, IUOM to its ID, and anything else unboxed as
				// int.
				if (attributeValue[2] == null)
				{
					attributeUOMIDs[i] = 0;
				}
				else if (attributeValue[2] is IUOM)
				{
					attributeUOMIDs[i] = ((IUOM)attributeValue[2]).ID;
				}
				else
				{
					attributeUOMIDs[i] = (int) attributeValue[2];
				}

				i++;
			}

			return attributeValuesID;
		}

		/// <summary>
		/// Only IUriAttribute with a string argument is built; any other type or argument throws
		/// NotSupportedException.
		/// </summary>
		public object CreateAttributeValue( Type type, object arguments )
		{
			if ( type == typeof(IUriAttribute) )
			{
				if ( arguments is string )
				{
					return new UriAttribute( queryProcessor, (string)arguments );
				}
				else
				{
					StringBuilder msg = new StringBuilder();
					msg.AppendFormat("Invalid Arguments for UriAttribute. Expected: 'String'");
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CreateAttributeValue", new NotSupportedException(msg.ToString()));
				}
			}
			else
			{
				StringBuilder msg = new StringBuilder();
				msg.AppendFormat("'{0}' is an unsupported Attribute Value Type", type.FullName);
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CreateAttributeValue", new NotSupportedException(msg.ToString()));
			}
		}

		/// <summary>
		/// Wraps the Hashtable enumerator; MoveNext and Reset pass through, and Current rewraps the
		/// current entry's array each time it is read.
		/// </summary>
		private class ValuesEnumerator : IEnumerator
		{
			private readonly DateTime timeBegin;
			private readonly IQueryProcessor queryProcessor;
			private readonly IEnumerator baseEnumerator;

			public ValuesEnumerator( DateTime timeBegin, IQueryProcessor queryProcessor, IEnumerator baseEnumerator )
			{
				this.timeBegin = timeBegin;
				this.queryProcessor = queryProcessor;
				this.baseEnumerator = baseEnumerator;
			}

			public object Current
			{
				get
				{
					DictionaryEntry entry = (DictionaryEntry) this.baseEnumerator.Current;
					return new AttributeValue( this.timeBegin, this.queryProcessor, (object[]) entry.Value );
				}
			}

			public void Reset()
			{
				this.baseEnumerator.Reset();
			}

			public bool MoveNext()
			{
				return this.baseEnumerator.MoveNext();
			}
		}
	}
}
