/*
 * Collects the state for a dynamic data source type and creates the matching concrete type object.
 * SourceType selects which of the historian, database, BELRELIO or BPD classes
 * CreateDynamicDataSourceType builds, and Create, the generic entry point, delegates to it. Copy
 * takes the source type from an existing DynamicDataSourceType so a builder starts from its
 * values.
 */
using System;
using System.Data;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

using log4net;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Summary description for DynamicDataSourceTypeBuilder.
	/// </summary>
    public class DynamicDataSourceTypeBuilder : RepositoryItemBuilder, IDynamicDataSourceTypeBuilder
    {
        private readonly IRepository repository;
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(DynamicDataSourceTypeBuilder));
        private Type sourceType;

        public DynamicDataSourceTypeBuilder(IRepository repository) : base(repository)
		{
            this.repository = repository;
            this.sourceType = null;
		}

        public DynamicDataSourceTypeBuilder(DynamicDataSourceTypeBuilder source) : base(source)
		{
			repository = source.repository;
            sourceType = source.sourceType;
		}

        public override Type CreatedType
        {
            get
            {
                // Falls back to the IDynamicDataSourceType interface until a source type is set.
                if (sourceType != null)
                    return this.sourceType;
                return typeof(IDynamicDataSourceType);
            }
        }

        public Type SourceType
        {
            get { return this.sourceType; }
            set 
			{ 
				// Accepts the interface itself or any type assignable to it. A null value fails
				// this test, and building the message from value.FullName then throws
				// NullReferenceException.
				if (typeof(IDynamicDataSourceType).IsAssignableFrom(value))
				{
					sourceType = value;
				}
				else
				{
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CreateDataTable",
						new ArgumentException(value.FullName + " is not a valid DynamicDataSourceType."));
				}
			}
        }

        public override void CreateDataTable(DataTable dataTable, IQuery query)
        {
            // Only a null query is accepted; any other raises NotImplementedException.
            if (query != null)
            {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CreateDataTable",
                    new NotImplementedException("CreateDataSet does not support Querys yet. Pass a 'null' for the query argument."));
            }
            base.CreateDataTable(dataTable, query);
        }

        /// <summary>
        /// SourceType must be set before this runs. The checks go historian, database, BELRELIO, then
        /// BPD, and the first match wins; if none match, InvalidOperationException is thrown.
        /// </summary>
        public IDynamicDataSourceType CreateDynamicDataSourceType()
        {
            // IsAssignableFrom is called on sourceType, so each test holds when sourceType is that
            // interface or a type the interface derives from; a type shared by several interfaces
            // takes the first matching branch. A null sourceType throws NullReferenceException
            // here.
            if (sourceType.IsAssignableFrom(typeof(IDynamicDataHistorianSourceType)))
            {
                return new DynamicDataHistorianSourceType(this);
            }

            if (sourceType.IsAssignableFrom(typeof(IDynamicDataDataBaseSourceType)))
            {
                return new DynamicDataDataBaseSourceType(this);
            }

            if (sourceType.IsAssignableFrom(typeof(IDynamicDataBELRELIOSourceType)))
            {
                return new DynamicDataBELRELIOSourceType(this);
            }

            if (sourceType.IsAssignableFrom(typeof(IDynamicDataBPDSourceType)))
            {
                return new DynamicDataBPDSourceType(this);
            }

            throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CreateDataTable",
                new InvalidOperationException("Invalid DynamicDataSourceType."));
        }

        public override IIdentity Create()
        {
            return CreateDynamicDataSourceType();
        }

        public override void Copy(IIdentity initialState)
        {
            base.Copy(initialState);
            // initialState must be a DynamicDataSourceType or the cast throws
            // InvalidCastException; the field is set directly, so the SourceType setter check is
            // not applied.
            sourceType = ((DynamicDataSourceType)initialState).SourceType;
        }

        public override void Clear()
        {
            // sourceType is not reset here, so it survives Clear.
            base.Clear();
        }
    }
}
