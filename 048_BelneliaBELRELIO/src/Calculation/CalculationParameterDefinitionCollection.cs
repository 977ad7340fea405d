using System;
using Belnelia.Enterprise;
using System.Collections;
using log4net;
using log4net.Core;

namespace Belnelia.BELRELIO.Calculation
{
	/// <summary>
	/// Implementation of the <see cref="IParameterDefinitionCollection"/> interface that is derived from a calculation.
	/// </summary>
    [Serializable]
    public class CalculationParameterDefinitionCollection : IParameterDefinitionCollection
    {
        /// <summary>
		/// An enumerator class for the definition
        /// </summary>
        private class CalculationParameterDefinitionEnumerator : IEnumerator
        {
            /// <summary>
            /// The enumerator copies the list into its own array when it is built, so later changes
            /// to the collection's ArrayList do not affect an enumeration already in progress.
            /// </summary>
            private readonly IParameterDefinition[] parameterDefinitionsList;
            private int index;

            public CalculationParameterDefinitionEnumerator(ArrayList parameterDefinitions)
            {
                int inx = 0;

                this.parameterDefinitionsList = new IParameterDefinition[parameterDefinitions.Count];
                foreach (IParameterDefinition parameterDefinition in parameterDefinitions)
                    this.parameterDefinitionsList[inx++] = parameterDefinition;

                Reset();
            }

            public object Current
            {
                get
                {
                    // The index is -1 before the first MoveNext and equals Length once the items
                    // run out; Current is valid only between these two.
                    if (index < 0)
                        throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Current", new InvalidOperationException("Index before start, call MoveNext()"));

                    if (index >= parameterDefinitionsList.Length)
                        throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Current", new InvalidOperationException("Index after end"));

                    return parameterDefinitionsList[index];
                }
            }

            public void Reset()
            {
                index = -1;
            }

            public bool MoveNext()
            {
                // The index keeps increasing on each call after the end, so Current stays invalid
                // until Reset is called.
                index++;
                if (index < parameterDefinitionsList.Length)
                    return true;
                else
                    return false;
            }
        }

		private readonly ArrayList parameterDefinitionsArray;
		private readonly ICalculationDefinition calculationDefinition;
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(CalculationParameterDefinitionCollection));
		/// <summary>
		/// Initialises a new instance of the <a href="CalculationParameterDefinitionCollection.html">CalculationParameterDefinitionCollection</a> class by copying the builder
		/// </summary>
		/// <param name="ParameterCollectionBuilder">The parameter definition collection builder (<see cref="IParameterDefinitionCollectionBuilder"/>) from which to derive this block parameter definition collection.</param>
		/// <param name="CalculationDefinition">The calculation definition (<see cref="ICalculationDefinition"/>) from which to derive this block parameter definition collection.</param>
        public CalculationParameterDefinitionCollection(ICalculationDefinition CalculationDefinition, IParameterDefinitionCollectionBuilder ParameterCollectionBuilder)
        {
            if (ParameterCollectionBuilder == null)
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("ParameterCollectionBuilder"));

            calculationDefinition = null;
            this.parameterDefinitionsArray = new ArrayList();

            // The argument must be a CalculationParameterDefinitionCollectionBuilder, or this cast
            // throws InvalidCastException.
            ICalculationDefinitionBuilder calculationDefinitionBuilder = ((CalculationParameterDefinitionCollectionBuilder)ParameterCollectionBuilder).CalculationDefinitionBuilder;

            // Each item is cast to CalculationParameterDefinitionBuilder, so any other builder
            // type throws here. The definitions keep the builder's enumeration order, which is the
            // order that ParameterDefinitionAt uses.
            foreach (CalculationParameterDefinitionBuilder parameterDefinitionBuilder in ParameterCollectionBuilder)
            {
                IParameterDefinition parameterDefinition = parameterDefinitionBuilder.CreateParameterDefinition(CalculationDefinition);
                parameterDefinitionsArray.Add(parameterDefinition);
            }
        }

        /// <summary>
        /// Initialises a new instance of the <a href="CalculationParameterDefinitionCollection.html">CalculationParameterDefinitionCollection</a> class by copying the builder
        /// </summary>
        /// <param name="CalculationDefinition">The calculation definition (<see cref="ICalculationDefinition"/>) from which to derive this block parameter definition collection.</param>
		public CalculationParameterDefinitionCollection(ICalculationDefinition CalculationDefinition)
		{
			this.calculationDefinition= CalculationDefinition;
			this.parameterDefinitionsArray = new ArrayList();
			// The definitions are added by reference, so this collection and the calculation share
			// the same instances.
			foreach (IParameterDefinition calcParameterDefinition in calculationDefinition.ParameterDefinitions)
			{
				parameterDefinitionsArray.Add(calcParameterDefinition);
            }
		}

		/// <summary>
		/// Gets a value indicating whether access to the definition is synchronized (thread-safe).
		/// </summary>
		/// <remarks>
		/// For the definitions class this value is always <c>true</c>
		/// </remarks>
		public bool IsSynchronized
		{
			get { return true; }
		}

		/// <summary>
		/// Gets the number of parameter definitions contained in the collection.
		/// </summary>
		public int Count
		{
			get { return parameterDefinitionsArray.Count; }
		}

		/// <summary>
		/// Gets an object that can be used to synchronize access to the <see cref="IParameterDefinitionCollection"/>.
		/// </summary>
		/// <remarks>
		/// For the definitions class this value is always <c>this</c>
		/// </remarks>
		public object SyncRoot
		{
			get { return this; }
		}

        /// <summary>
        /// Copies the elements of the IParameterDefinitionCollection to an Array, starting at a particular Array index.
        /// </summary>
        /// <param name="array"> The array to which the parameter definition are to be copied.</param>
        /// <param name="index">The 0-based index in array at which copying begins.</param>
        public void CopyTo(Array array, int index)
        {
            if (array == null)
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentNullException("array"));

            if (index < 0)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentOutOfRangeException("index", index, "must be zero or greater"));

            if (array.Rank != 1)
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentException("must be rank 1", "array"));

            // The index may not lie beyond the end of the array; an empty collection can be
            // copied at any index up to the array's Length.
            if (index > array.Length)
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentException("must not be greater than the array length", "index"));

            // The free space from the index onward must hold every item. For example, Length 10,
            // index 7 and Count 4 leave 3 slots, so the copy is refused.
            if ((array.Length - index) < this.Count)
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CopyTo", new ArgumentException("Not enough space to copy", "index"));

            // SetValue throws InvalidCastException if the array's element type cannot hold an
            // IParameterDefinition; items copied before that point stay written.
            int[] indexes = new int[1]{index};
            foreach (IParameterDefinition parameterDefinition in this)
			{
			    array.SetValue(parameterDefinition, indexes);
				indexes[0]++;
            }
        }

        /// <summary>
		/// Returns the parameter definition with a specified ID
        /// </summary>
        /// <param name="id">The ID of the IParameterDefinition.</param>
        /// <returns>The <see cref="IParameterDefinition"/> with the specified ID, or null if it does not exist.</returns>
        public IParameterDefinition Find(int id)
        {
            // This is a linear search; if IDs repeat, the first match in list order wins, and an
            // ID of 0 matches definitions whose identity was never set.
            foreach (IParameterDefinition parameterDefinition in parameterDefinitionsArray)
            {
                if (parameterDefinition.ID == id)
                    return parameterDefinition;
            }
            return null;
        }

		/// <summary>
		/// Returns the parameter definition with a specified GUID
		/// </summary>
		/// <param name="guid">The GUID of the IParameterDefinition.</param>
		/// <returns>The <see cref="IParameterDefinition"/> with the specified GUID, or null if it does not exist.</returns>
        public IParameterDefinition Find(System.Guid guid)
        {
            foreach (IParameterDefinition parameterDefinition in parameterDefinitionsArray)
            {
                // Guid.Empty matches any definition that has no identity.
                if (parameterDefinition.Guid == guid)
                    return parameterDefinition;
            }
            return null;
        }

        /// <summary>
        /// Returns the parameter definition with a specified name
        /// </summary>
        /// <param name="name">The name of the IParameterDefinition.</param>
        /// <returns>The <see cref="IParameterDefinition"/> with the specified name, or null if it does not exist..</returns>
        public IParameterDefinition Find(string name)
        {
            foreach (IParameterDefinition parameterDefinition in parameterDefinitionsArray)
            {
                // This is an ordinal, case-sensitive comparison; a null name matches only a
                // definition whose name is null, and the first match wins.
                if (parameterDefinition.Name == name)
                    return parameterDefinition;
            }
            return null;
        }

		/// <summary>
		/// Returns the IParameterDefinition at a specified ordinal point in the definitions list
		/// </summary>
		/// <param name="index">The ordinal position of the definition which is to be returned</param>
		/// <returns>The IParameterDefinition at position <i>index</i> in the list</returns>
		public IParameterDefinition ParameterDefinitionAt(int index)
		{
			// The ArrayList indexer throws ArgumentOutOfRangeException when the index is negative
			// or not below Count.
			return (IParameterDefinition) parameterDefinitionsArray[index];
		}

		/// <summary>
		/// Returns an enumerator object that can iterate through the  <a href="CalculationParameterDefinitionCollection.html">CalculationParameterDefinitionCollection</a>. 
		/// </summary>
		/// <returns>IEnumerator</returns>
		public IEnumerator GetEnumerator()
        {
            return new CalculationParameterDefinitionEnumerator(parameterDefinitionsArray);
		}

    }
}
