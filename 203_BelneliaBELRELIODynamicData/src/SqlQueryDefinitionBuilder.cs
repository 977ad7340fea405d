using System;
using System.Collections;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Builder for the DataProvider.
	/// </summary>
	public class SqlQueryDefinitionBuilder : ClassedItemBuilder, ISqlQueryDefinitionBuilder
    {
        /// <summary>
        /// Log4Net Logger for this class
        /// </summary>
        private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(SqlQueryDefinitionBuilder));
        private int timeBeginColumnID;
		private int timeEndColumnID;
        /// <summary>
        /// These start as empty strings, not null, and ClearTimedData restores the same defaults.
        /// </summary>
        private String whereClause = "";
        private String orderBy = "";
        private SqlTableDefinitionCollectionBuilder tableDefinitionCollection;
        private SqlParameterDefinitionCollectionBuilder parameterDefinitionCollection;

        private int tableDefinitionsID;
        private int parameterDefinitionsID;

        /// <summary>
        /// Map of IUniqueIDGenerators for assigning IDs to items of a given type.
        /// </summary>
        private Hashtable idGenerators = new Hashtable();

        public SqlQueryDefinitionBuilder(IRepository repository)
            : base(repository)
		{
            tableDefinitionCollection = new SqlTableDefinitionCollectionBuilder(this);
            parameterDefinitionCollection = new SqlParameterDefinitionCollectionBuilder(this);
          }

        public SqlQueryDefinitionBuilder(SqlQueryDefinitionBuilder source)
            : base(source)
        {
            timeBeginColumnID = source.timeBeginColumnID;
            timeEndColumnID = source.timeEndColumnID;
            whereClause = source.whereClause;
            orderBy = source.orderBy;
            tableDefinitionsID = source.tableDefinitionsID;
            parameterDefinitionsID = source.parameterDefinitionsID;

            // The collections are rebuilt with this builder as their owner, so the clone and its
            // source never share collection builders.
            tableDefinitionCollection = new SqlTableDefinitionCollectionBuilder(this, source.tableDefinitionCollection);
            parameterDefinitionCollection = new SqlParameterDefinitionCollectionBuilder(this, source.parameterDefinitionCollection);
    }

        public int CreateNewID(Type itemType)
        {
            // Generators are cached per item type. If no generator can be obtained for a type,
            // nothing is cached and every call for that type throws InvalidOperationException.
            IUniqueIDGenerator idGen = (IUniqueIDGenerator)idGenerators[itemType];
            if (idGen == null)
            {
                idGen = GetUniqueIDGenerator(itemType);
                if (idGen != null)
                {
                    idGenerators.Add(itemType, idGen);
                }
            }
            if (idGen == null)
            {
                throw LogHelper.Throwing(SqlQueryDefinitionBuilder.diagnosticLog, log4net.Core.Level.Error, null, "CreateNewID",
                    new InvalidOperationException(
                    String.Format("Error creating ID Generator for type '{0}'",
                    itemType.FullName)));
            }
            return idGen.CreateID();
        }

        protected override void CreateIDs()
        {
            base.CreateIDs();
            // A collection ID is created only while it is still 0 and only for a non-empty
            // collection. Item IDs of the table collection are created only together with a new
            // table collection ID.
            if (tableDefinitionsID == 0 && this.tableDefinitionCollection.Count > 0)
            {
                tableDefinitionsID = base.CreateID(typeof(ISqlTableDefinitionCollection));
                tableDefinitionCollection.CreateIDs();
            }

            if (parameterDefinitionsID == 0 && this.parameterDefinitionCollection.Count > 0)
            {
                parameterDefinitionsID = base.CreateID(typeof(ISqlParameterDefinitionCollection));
            }
        }

		public override ITimespanElementBuilder Clone()
		{
			return new SqlQueryDefinitionBuilder(this);
		}

		public override Type CreatedType { get { return typeof(ISqlQueryDefinition); } }

		/// <summary>
		/// Adjust the Time Begin.  Since these are Identity Version based, the 
		/// IElementRepository will use the original Time Begin value for ID lookup.
		/// </summary>
		/// <param name="beginTime">the time provided by the user.</param>
		/// <returns>The effective time to use for the ID.</returns>
		public override DateTime AdjustTimeBegin(DateTime beginTime)
		{
			// The input is ignored, so every version gets this one fixed begin time.
			return new DateTime(1970,1,2);
				
		}

		/// <summary>
		/// Adjust the Time End.  Since these are Version based, the IElementRepository will
		/// use the original ID Time End value for ID lookup.
		/// </summary>
		/// <param name="endTime">the time provided by the user.</param>
		/// <returns>The effective time to use for the ID.</returns>
		public override DateTime AdjustTimeEnd(DateTime endTime)
		{
            // Only a zero-length span keeps the given end; any other end becomes open-ended.
            if (endTime == TimeBegin)
            {
                return endTime;
            }
			return DateTime.MaxValue;
		}

		/// <summary>
		/// This implementation of ValidateItemTime validates that the ClassedItem Time Begin
		/// is the same as the item's Time Begin.  This is required, since previous versions'
		/// IDs are assigned with the ID Time Begin.
		/// </summary>
		/// <param name="item">item If it exists, it's Time Begin will be validated.</param>
		/// <param name="modifyTime">modifyTime is always used.</param>
		/// <returns>The validated Time.</returns>
		protected override DateTime ValidateItemTime(ITimespanElement item, DateTime modifyTime)
		{
			// An existing item keeps its original LifetimeBegin, and modifyTime applies only when
			// there is no item.
			if (item != null)
			{
				return item.LifetimeBegin;
			}
			else
			{
				return modifyTime;
			}
		}

		/// <summary>
		/// Implements IDataSourceDefinitionBuilder
		/// </summary>
		/// <returns></returns>
		public ISqlQueryDefinition CreateSourceDefinition()
		{
			return (ISqlQueryDefinition)this.Create();
		}


		#region ElementFactory

		public override ITimespanElement CreateElement(Timespan timespan, ITimespanElementBuilder builder)
		{
			return new SqlQueryDefinition(timespan, (ISqlQueryDefinitionBuilder)builder);
		}


		#endregion

		#region ClassedItemBuilder Overrides        

		public override void ClearTimedData()
		{
            base.ClearTimedData();
			timeBeginColumnID = 0;
			timeEndColumnID = 0;
			whereClause = "";
			orderBy = "";
            tableDefinitionCollection.Clear();
            parameterDefinitionCollection.Clear();
            tableDefinitionsID = 0;
            parameterDefinitionsID = 0;
		}

		public override void Copy(IIdentity initialState)
		{
			base.Copy(initialState);
			// The collection IDs below are read through the concrete SqlQueryDefinition, so
			// initialState must be one.
			ISqlQueryDefinition src = (ISqlQueryDefinition)initialState;
			timeBeginColumnID = src.TimeBeginColumnID;
			timeEndColumnID = src.TimeEndColumnID;
			whereClause = src.WhereClause;      
			orderBy = src.OrderBy;
			// The collection builders are rebuilt from the source definition instead of referring
			// to its collections.
			this.tableDefinitionCollection = new SqlTableDefinitionCollectionBuilder(this, src.TableDefinitions);
			this.parameterDefinitionCollection = new SqlParameterDefinitionCollectionBuilder(this, src.ParameterDefinitions);
            tableDefinitionsID = ((SqlQueryDefinition)src).TableDefinitionsID;
            parameterDefinitionsID = ((SqlQueryDefinition)src).ParameterDefinitionsID;
		}

		protected override void CopiedElementInitialize()
		{
			base.CopiedElementInitialize();
            // Zero makes CreateIDs assign new collection IDs to the copy instead of reusing the
            // source's IDs.
            tableDefinitionsID = 0; // Create New 
            parameterDefinitionsID = 0; // Create New 
		}

		#endregion

		#region IDataSourceDefinitionBuilder Members

		/// <inheritdoc/>
		public int TimeBeginColumnID
		{
			get { return this.timeBeginColumnID; }
			set { this.timeBeginColumnID = value; }
		}

		public int TimeEndColumnID
		{
			get { return this.timeEndColumnID; }
			set { this.timeEndColumnID = value; }
		}

        public ISqlTableDefinitionCollectionBuilder TableDefinitions
        {
            get { return this.tableDefinitionCollection; }
        }

		/// <inheritdoc/>
		public string WhereClause
		{
			get { return this.whereClause; }
			set { this.whereClause = value; }
		}

        /// <inheritdoc/>
        public string OrderBy
        {
            get { return this.orderBy; }
            set { this.orderBy = value; }
        }

        public ISqlParameterDefinitionCollectionBuilder ParameterDefinitions
        {
            get { return this.parameterDefinitionCollection; }
        }

        public bool HasReflectedParameters
        {
            get
            {
                foreach (ISqlParameterDefinitionBuilder paramDef in this.parameterDefinitionCollection)
                {
                    if (paramDef.ReflectedProperty)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public int TableDefinitionsID
        {            
            get { return this.tableDefinitionsID; }
            set { this.tableDefinitionsID = value; }
        }

        public int ParameterDefinitionsID
        {            
            get { return parameterDefinitionsID; }
            set { this.parameterDefinitionsID = value; }
        }
        #endregion
    }
}
