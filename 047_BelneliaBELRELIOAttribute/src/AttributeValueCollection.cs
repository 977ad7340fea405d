/*
 * Stores attribute values as three parallel arrays of definition IDs, values and unit IDs, all
 * tied to one time and one query processor. A new AttributeValue is built for each lookup or
 * enumeration step rather than stored. Find scans for the first matching ID, CopyTo copies through
 * the enumerator, and the nested enumerator reads the same arrays by index. Each index i of the ID
 * array is read from all three arrays, and Count comes from the ID array.
 */
using System;
using System.Collections;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Attribute
{
	public sealed class AttributeValueCollection : IAttributeValueCollection
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(AttributeValueCollection));
		private readonly DateTime timeBegin;
		private readonly IQueryProcessor queryProcessor;

		private readonly int[] attributeIDs;
		private readonly object[] attributeValues;
		private readonly int[] attributeUOMIDs;

		public AttributeValueCollection(DateTime timeBegin, IQueryProcessor queryProcessor, int[] attributeIDs, object[] attributeValues, int[] attributeUOMIDs)
		{
			this.timeBegin = timeBegin;
			this.queryProcessor = queryProcessor;
			this.attributeIDs = attributeIDs;
			this.attributeValues = attributeValues;
			this.attributeUOMIDs = attributeUOMIDs;
		}

		public IAttributeValue Find(IAttributeDefinition attrDef)
		{
			if (attrDef == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null,
					"Constructor", new ArgumentNullException("attrDef"));
			return Find(attrDef.ID);
		}
		public IAttributeValue Find(int attrDef)
		{
			// Zero is rejected as an ID. Only the first matching entry is returned, or null when
			// none matches, so values for a duplicate ID after the first cannot be reached through
			// Find.
			if (attrDef == 0)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null,
					"Constructor", new InvalidIDException("attrDef", attrDef));

			for (int i = 0; i < attributeIDs.Length; ++i)
			{
				if (attributeIDs[i] == attrDef)
					return new AttributeValue(timeBegin, queryProcessor, attributeIDs[i], attributeValues[i], attributeUOMIDs[i]);
			}
			return null;
		}
		public void CopyTo(Array array, Int32 index)
		{
			if (array == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null,
					"CopyTo", new ArgumentNullException("array"));
			if (index < 0)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null,
					"CopyTo", new ArgumentOutOfRangeException("index", index, "must be zero or greater"));
			if (array.Rank != 1)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null,
					"CopyTo", new ArgumentException("must be rank 1", "array"));
			if (index > array.Length)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null,
					"CopyTo", new ArgumentException("must not be greater than the array length", "index"));
			// Checks the room from index to the end of the array; for example, with array length
			// 5, index 3 and Count 3, 5 - 3 = 2 < 3, so it throws.
			if (array.Length - index < this.Count)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null,
					"Constructor", new ArgumentException("Not enough space to copy", "index"));

			// SetValue takes an index array, so a single one-element array is reused and advanced
			// for each item.
			int[] indices = new int[] { index };
			foreach (object o in this)
			{
				((Array)array).SetValue(o, indices);
				indices[0]++;
			}
		}

		public bool IsSynchronized
		{
			get { return true; }
		}
		public int Count
		{
			get { return attributeIDs.Length; }
		}
		public object SyncRoot
		{
			get { return this; }
		}

		public IEnumerator GetEnumerator()
		{
			// Each call starts a fresh enumerator over the same arrays, so separate enumerations
			// keep separate positions.
			return new AttributeValueEnumerator(this.timeBegin, this.queryProcessor, attributeIDs, attributeValues, attributeUOMIDs);
		}

		// make enumerator be a nested class so it can access the private
		// member data of the collection class that it enumerates.
		private class AttributeValueEnumerator : IEnumerator
		{
			private readonly DateTime timeBegin;
			private readonly IQueryProcessor queryProcessor;

			private readonly int[] attributeIDs;
			private readonly object[] attributeValues;
			private readonly int[] attributeUOMIDs;

			private int index;
			/// <summary>
			/// Reset places the position before the first item, so MoveNext must be called before
			/// Current.
			/// </summary>
			public AttributeValueEnumerator(DateTime timeBegin, IQueryProcessor queryProcessor, int[] attributeIDs, object[] attributeValues, int[] attributeUOMIDs)
			{
				this.timeBegin = timeBegin;
				this.queryProcessor = queryProcessor;
				this.attributeIDs = attributeIDs;
				this.attributeValues = attributeValues;
				this.attributeUOMIDs = attributeUOMIDs;
				this.Reset();
			}
			public object Current
			{
				get
				{
					if (index < 0)
						throw LogHelper.Throwing(diagnosticLog, Level.Info, null,
							"Current", new InvalidOperationException("Index before start, call MoveNext()"));
					// A new AttributeValue is built on every read, so two reads at the same
					// position give objects that are equal but distinct.
					if (index >= (attributeIDs.Length))
						throw LogHelper.Throwing(diagnosticLog, Level.Info, null,
							"Current", new InvalidOperationException("Index after end"));
					return new AttributeValue(timeBegin, queryProcessor, attributeIDs[index], attributeValues[index], attributeUOMIDs[index]);
				}
			}
			public void Reset()
			{
				index = -1;
			}
			public bool MoveNext()
			{
				// Once past the end, further calls keep raising index and keep returning false.
				++index;
				return index < attributeIDs.Length;
			}
		}
	}
}
