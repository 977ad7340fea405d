/*
 * Holds the runtime values of one query's parameters, creating one SqlParameterValueBuilder per
 * parameter definition of the query, keyed by definition ID. Values come either from name-matched
 * inputs through SetParameterValues or from a reflected item through
 * InitializeReflectedParameterValues. ClearParameterValues drops both, so each builder falls back
 * to its definition's default value. For a reflected parameter the call made last decides the
 * value, except that a reflected read yielding null keeps whatever was there.
 */
using System;
using System.Collections;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.DynamicData
{
    public class SqlParameterValueCollection : ISqlParameterValueCollection
	{
        static readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(SqlParameterValueCollection));

		Hashtable parameterValueBuilders = new Hashtable();
        private readonly ISqlQueryDefinition sqlQueryDefinition;

		public SqlParameterValueCollection(ISqlQueryDefinition sqlQueryDefinition)
		{
            this.sqlQueryDefinition = sqlQueryDefinition;
            // Two definitions with the same ID in the query's ParameterDefinitions make
            // Hashtable.Add throw ArgumentException.
            foreach (ISqlParameterDefinition sqlParameterDefinition in this.sqlQueryDefinition.ParameterDefinitions)
            {
                parameterValueBuilders.Add(sqlParameterDefinition.ID, new SqlParameterValueBuilder(sqlParameterDefinition));
            }
		}

        /// <summary>
        /// Setting null removes the override, so SqlParameterValueBuilder.ParameterValue then
        /// returns the definition's ParameterValue.
        /// </summary>
        public void ClearParameterValues()
        {
            foreach (ISqlParameterValueBuilder sqlParameterValueBuilder in parameterValueBuilders.Values)
            {
                sqlParameterValueBuilder.ParameterValue = null;
            }
        }

        /// <summary>
        /// Matches by exact, case-sensitive name and skips inputs that name no known parameter; a
        /// null array makes the foreach throw NullReferenceException. Example: inputs for "a" and
        /// "x" when only "a" is defined set only "a".
        /// </summary>
        public void SetParameterValues(ISqlParameterValue[] parameters)
        {
            foreach (ISqlParameterValue sqlParameterValue in parameters)
            {
                ISqlParameterValueBuilder sqlParameterValueBuilder = Find(sqlParameterValue.Name);
                if (sqlParameterValueBuilder != null)
                {
                    sqlParameterValueBuilder.ParameterValue = sqlParameterValue.Value;
                }
            }
        }

        public void InitializeReflectedParameterValues(IReflectedItem item)
        {
            foreach (ISqlParameterValueBuilder sqlParameterValueBuilder in parameterValueBuilders.Values)
            {
                if (sqlParameterValueBuilder.ReflectedProperty) 
                {
                   sqlParameterValueBuilder.EvaluateReflectedParameterValue(item);
                }
            }
        }

		#region ISqlParameterValueCollection Members

		/// <summary>
		/// A key lookup by definition ID; a missing ID returns null.
		/// </summary>
		public ISqlParameterValueBuilder Find(int id)
		{
            return (ISqlParameterValueBuilder)parameterValueBuilders[id];
		}

		public ISqlParameterValueBuilder Find(Guid guid)
		{
            ISqlParameterValueBuilder foundParameterValueBuilder = null;
			foreach (ISqlParameterValueBuilder parameterValueBuilder in this.parameterValueBuilders.Values)
			{
                if (parameterValueBuilder.SqlParemeterDefinition.Guid.Equals(guid))
				{
                    foundParameterValueBuilder = parameterValueBuilder;
					break;
				}
			}
			return foundParameterValueBuilder;
		}

		/// <summary>
		/// Unlike SetParameterValues, this returns null when nothing matches, and the first match
		/// in Hashtable order wins.
		/// </summary>
		public ISqlParameterValueBuilder Find(string name)
		{
            ISqlParameterValueBuilder foundParameterValueBuilder = null;
			foreach (ISqlParameterValueBuilder parameterValueBuilder in this.parameterValueBuilders.Values)
			{
				if (parameterValueBuilder.SqlParemeterDefinition.Name.Equals(name))
				{
                    foundParameterValueBuilder = parameterValueBuilder;
					break;
				}
			}
			return foundParameterValueBuilder;
		}


		#endregion

		#region ICollection Members

		public bool IsSynchronized
		{
			get { return false; }
		}

		public int Count
		{
            get { return this.parameterValueBuilders.Count; }
		}

		/// <summary>
		/// With Count 3 and index 1, the array needs Length at least 4; a non-empty collection also
		/// rejects an index at or beyond the array length.
		/// </summary>
		public void CopyTo(Array array, int index)
		{
			if (array == null)
			{
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentNullException("array"));
			}
			if (index < 0)
			{
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentOutOfRangeException("index", index, "must be zero or greater"));
			}
			if (array.Rank != 1)
			{
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must be rank 1", "array"));
			}
			if (this.Count > 0 && index >= array.Length)
			{
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must be less than the array length", "index"));
			}
			if (array.Length - index < this.Count)
			{
				throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("Not enough space to copy", "index"));
			}

			int[]     indices = new int[]{index};
			foreach (object item in this)
			{
				array.SetValue(item, indices);
				indices[0]++;    // increment to next position
			}
		}

		public object SyncRoot
		{
			get { return this; }
		}

		#endregion

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
            return this.parameterValueBuilders.Values.GetEnumerator();
		}

		#endregion
	}
}
