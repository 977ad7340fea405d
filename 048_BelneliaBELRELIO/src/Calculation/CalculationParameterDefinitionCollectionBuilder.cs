/*
 * Keeps the ordered list of parameter definition builders that belong to one calculation
 * definition builder. The list can start empty, be copied from another builder's list, or wrap the
 * parameters of an existing calculation definition. Callers add, remove, reorder and look up
 * entries, and each change renumbers every entry's Index so that it matches the entry's position
 * in the list. Enumeration and CreateParameterDefinitionCollection renumber first, then hand out a
 * snapshot or build the finished collection from this builder. The lookup and reordering members
 * lock the inner ArrayList while they work.
 */
using Belnelia.Enterprise;
using System;
using System.Collections;
using log4net;
using log4net.Core;

namespace Belnelia.BELRELIO.Calculation
{
    public class CalculationParameterDefinitionCollectionBuilder : IParameterDefinitionCollectionBuilder, ICollection, IEnumerable
	{
		/// <summary>
		/// Copies the builders into an array when it is constructed, so later edits to the
		/// collection do not change an enumeration already under way. A non-builder entry throws
		/// InvalidCastException here.
		/// </summary>
		class CalculationParameterDefinitionBuilderEnumerator : IEnumerator
		{
			private readonly IParameterDefinitionBuilder[] parameterBuilderList;

			/// <summary>
			/// Is -1 before the first MoveNext and equals the array length once the enumeration is
			/// exhausted.
			/// </summary>
			private int index;

            public CalculationParameterDefinitionBuilderEnumerator(ArrayList parameterBuilders)
            {
                int i = 0;
                parameterBuilderList = new IParameterDefinitionBuilder[parameterBuilders.Count];
                foreach (var t in parameterBuilders)
                {
                    parameterBuilderList[i++] = (IParameterDefinitionBuilder)t;
                }
                Reset();
            }
			/// <summary>
			/// Throws, after logging at Info level, both before the first MoveNext and after the
			/// last element.
			/// </summary>
			public object Current
			{
				get
				{
					if (index < 0)
					{
						throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Current", new InvalidOperationException("Index before start, call MoveNext()"));
                    }
					if (index >= parameterBuilderList.Length)
					{
						throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Current", new InvalidOperationException("Index after end"));
					}
					return parameterBuilderList[index];
				}
			}

			public void Reset()
			{
				index = -1;
			}

			/// <summary>
			/// Keeps incrementing past the end. With two items, successive calls return true, true,
			/// false, and Current then throws.
			/// </summary>
			public bool MoveNext()
			{
				index++;
				return index < parameterBuilderList.Length;
			}
		}

		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(CalculationParameterDefinitionCollectionBuilder));

		/// <summary>
		/// The owning builder, handed to every parameter builder this collection creates.
		/// </summary>
		private readonly CalculationDefinitionBuilder calculationDefinitionBuilder = null;

		private ArrayList parameterBuilders = null;
		
		/// <summary>
		/// Passes a typed null source, which picks the overload below, so the collection starts
		/// empty.
		/// </summary>
		public CalculationParameterDefinitionCollectionBuilder
		(
			CalculationDefinitionBuilder calculationDefinitionBuilder
		) : this(calculationDefinitionBuilder, (ICalculationDefinitionBuilder)null)
		{
		}

		public CalculationParameterDefinitionCollectionBuilder
		(
			CalculationDefinitionBuilder calculationDefinitionBuilder,
			ICalculationDefinitionBuilder source
		)
		{
			if (calculationDefinitionBuilder == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("calculationDefinitionBuilder"));
			}
			this.calculationDefinitionBuilder = calculationDefinitionBuilder;
			parameterBuilders = new ArrayList();
			// A null source, or a source without a parameter list, leaves the list empty. Each
			// source item must be a CalculationParameterDefinitionBuilder, and the list stores a
			// new builder bound to this owner, not the source item itself.
			if (source != null && source.ParameterDefinitionsBuilder != null)
			{
				foreach (CalculationParameterDefinitionBuilder item in source.ParameterDefinitionsBuilder)
				{
					parameterBuilders.Add(new CalculationParameterDefinitionBuilder(this.calculationDefinitionBuilder, (IParameterDefinitionBuilder)item));
				}
			}
		}

		public CalculationParameterDefinitionCollectionBuilder
		(
			CalculationDefinitionBuilder calculationDefinitionBuilder,
			ICalculationDefinition calculationDefinition
		)
		{
			if (calculationDefinitionBuilder == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("calculationDefinitionBuilder"));
			}
			if (calculationDefinition == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("calculationDefinition"));
			}
			this.calculationDefinitionBuilder = calculationDefinitionBuilder;
			parameterBuilders = new ArrayList();
			// Wraps the parameters in definition order. Index is not set here; it is assigned by
			// FixupBuilderIndexValues on enumeration or on collection creation.
			foreach (IParameterDefinition item in calculationDefinition.ParameterDefinitions)
			{
				parameterBuilders.Add(new CalculationParameterDefinitionBuilder(this.calculationDefinitionBuilder, item));
			}
		}

		public ICalculationDefinitionBuilder CalculationDefinitionBuilder
		{
			get
			{
				return calculationDefinitionBuilder;
			}
		}

		public void Clear()
		{
			parameterBuilders.Clear();
		}
		
		/// <summary>
		/// Assigns 0 to Count-1 in list order; for example, removing the middle of three entries
		/// leaves indices 0 and 1. Every entry must be a CalculationParameterDefinitionBuilder.
		/// </summary>
		void FixupBuilderIndexValues()
		{
			int nextIndex = 0;
			foreach (CalculationParameterDefinitionBuilder builder in parameterBuilders)
			{
				builder.Index = nextIndex++;
			}
		}

		/// <summary>
		/// Linear scan that returns the first match or null, so a later duplicate ID is never
		/// returned. The lock is reentrant, which lets RemoveParameterDefinition call this while
		/// already holding it.
		/// </summary>
		public IParameterDefinitionBuilder Find(int id)
		{
			lock (parameterBuilders)
			{
				foreach (IParameterDefinitionBuilder item in parameterBuilders)
				{
					if (item.ID == id)
					{
						return item;
					}
				}
			}
			return null;
		}

		public IParameterDefinitionBuilder Find(Guid guid)
		{
			lock (parameterBuilders)
			{
				foreach (IParameterDefinitionBuilder item in parameterBuilders)
				{
					if (item.Guid == guid)
					{
						return item;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Uses string equality, which is ordinal and case-sensitive, so a null name matches an
		/// entry whose Name is null.
		/// </summary>
		public IParameterDefinitionBuilder Find(string name)
		{
			lock (parameterBuilders)
			{
				foreach (IParameterDefinitionBuilder item in parameterBuilders)
				{
					if (item.Name == name)
					{
						return item;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// An out-of-range index throws ArgumentOutOfRangeException from ArrayList.
		/// </summary>
		public IParameterDefinitionBuilder ParameterDefinitionAt(int index)
		{
			lock (parameterBuilders)
			{
                return (IParameterDefinitionBuilder)parameterBuilders[index];
			}
		}

		/// <summary>
		/// An index of 0 or below is ignored, and an index of Count or above throws. For example,
		/// [A,B,C] with index 2 becomes [A,C,B], renumbered 0, 1, 2.
		/// </summary>
		public void MoveParameterUp(int index)
		{
			lock (parameterBuilders)
			{
				if (index <= 0)
				{
					return;
				}
				if (index >= parameterBuilders.Count)
				{
					throw new InvalidOperationException(string.Format("Invalid Index value: '{0}', The Index must be greater than 0 and less than or equal to the number of ParamterDefinitions", index));
				}
				IParameterDefinitionBuilder value = (IParameterDefinitionBuilder)parameterBuilders[index - 1];
				parameterBuilders[index - 1] = parameterBuilders[index];
				parameterBuilders[index] = value;
				FixupBuilderIndexValues();
			}
		}

		/// <summary>
		/// Indices at or after the last position return silently; on an empty list that includes
		/// -1, because Count-1 is -1. For example, [A,B,C] with index 0 becomes [B,A,C].
		/// </summary>
		public void MoveParameterDown(int index)
		{
			lock (parameterBuilders)
			{
				if (index >= parameterBuilders.Count - 1)
				{
					return;
				}
				if (index < 0)
				{
					throw new InvalidOperationException(string.Format("Invalid Index value: '{0}', The Index must be greater than or equal to 0 and one less than the number of ParamterDefinitions", index));
				}
				IParameterDefinitionBuilder value = (IParameterDefinitionBuilder)parameterBuilders[index + 1];
				parameterBuilders[index + 1] = parameterBuilders[index];
				parameterBuilders[index] = value;
				FixupBuilderIndexValues();
			}
		}

		/// <summary>
		/// Removes only the first entry with this ID and returns false when none is found.
		/// Renumbering runs in both cases.
		/// </summary>
		public bool RemoveParameterDefinition(int id)
		{
			IParameterDefinitionBuilder builder = null;
			lock (parameterBuilders)
			{
				builder = Find(id);
				if (builder != null)
				{
					parameterBuilders.Remove(builder);
				}
				FixupBuilderIndexValues();
			}
			return builder != null;
		}

		public IParameterDefinitionBuilder Add()
		{
			lock (parameterBuilders)
			{
				CalculationParameterDefinitionBuilder calculationParameterDefinitionBuilder = new CalculationParameterDefinitionBuilder(calculationDefinitionBuilder);
				// Places the new entry at the end, and the renumbering that follows keeps every
				// position consistent.
				calculationParameterDefinitionBuilder.Index = parameterBuilders.Count;
				parameterBuilders.Add(calculationParameterDefinitionBuilder);
				FixupBuilderIndexValues();
				return calculationParameterDefinitionBuilder;
			}
		}

		public void Add(IParameterDefinitionBuilder parameterDefinitionBuilder)
		{
			lock (parameterBuilders)
			{
				// The argument must be a CalculationParameterDefinitionBuilder or the cast throws.
				// The list stores the newly built builder rather than the argument object.
				CalculationParameterDefinitionBuilder calculationParameterDefinitionBuilder = new CalculationParameterDefinitionBuilder((IParameterDefinitionBuilder)(CalculationParameterDefinitionBuilder)parameterDefinitionBuilder);
				calculationParameterDefinitionBuilder.Index = parameterBuilders.Count;
				parameterBuilders.Add(calculationParameterDefinitionBuilder);
				FixupBuilderIndexValues();
			}
		}

		/// <summary>
		/// An out-of-range index throws ArgumentOutOfRangeException before the null check is
		/// reached. A null entry throws InvalidOperationException instead.
		/// </summary>
		public IParameterDefinitionBuilder Modify(int index)
		{
			if (parameterBuilders[index] != null)
			{
				return (IParameterDefinitionBuilder)parameterBuilders[index];
			}
			throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Modify", new InvalidOperationException("CalculationParameterDefinition Not Found."));
		}
		
		/// <summary>
		/// A null entry at the index is left in place, and no renumbering happens.
		/// </summary>
		public void Delete(int index)
		{
			IParameterDefinitionBuilder parameterDefinitionBuilder = (IParameterDefinitionBuilder)parameterBuilders[index];
			if (parameterDefinitionBuilder != null)
			{
				parameterBuilders.RemoveAt(index);
				FixupBuilderIndexValues();
			}
		}

		/// <summary>
		/// Returns a builder bound to the owner without adding it to the list, unlike Add().
		/// </summary>
		public IParameterDefinitionBuilder CreateParameterDefinitionBuilder()
		{
			return new CalculationParameterDefinitionBuilder(calculationDefinitionBuilder);
		}

		/// <summary>
		/// Renumbers first so that the built collection sees indices that match the list positions.
		/// </summary>
		public IParameterDefinitionCollection CreateParameterDefinitionCollection(ICalculationDefinition CalculationDefinition)
		{
			FixupBuilderIndexValues();
			return new CalculationParameterDefinitionCollection(CalculationDefinition, this);
		}

		public bool IsSynchronized
		{
			get
			{
				return true;
			}
		}

		public int Count
		{
			get
			{
				return parameterBuilders.Count;
			}
		}

		public object SyncRoot
		{
			get
			{
				return this;
			}
		}
		/// <summary>
		/// Checks the arguments, then writes the entries in enumeration order starting at index.
		/// For example, with Count 3 and an array of length 5, index 2 fills slots 2 to 4, while
		/// index 3 throws because only 2 slots remain.
		/// </summary>
		public void CopyTo(Array array, int index)
		{
			if (array == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentNullException("array"));
			}
			if (index < 0)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentOutOfRangeException("index", index, "must be zero or greater"));
			}
			if (array.Rank != 1)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentException("must be rank 1", "array"));
			}
			if (index > array.Length)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentException("must not be greater than the array length", "index"));
			}
			if (array.Length - index < Count)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentException("Not enough space to copy", "index"));
			}
			// A one-element index array as required by Array.SetValue(object, int[]).
			int[] array2 = new int[1]
			{
				index
			};
			// Goes through GetEnumerator, so the list is renumbered and copied before any slot is
			// written.
			foreach (object item in this)
			{
				array.SetValue(item, array2);
				array2[0]++;
			}
		}

		/// <summary>
		/// Each call renumbers the entries, then enumerates a fresh copy of the list.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			FixupBuilderIndexValues();
			return new CalculationParameterDefinitionBuilderEnumerator(parameterBuilders);
		}
	}
}
