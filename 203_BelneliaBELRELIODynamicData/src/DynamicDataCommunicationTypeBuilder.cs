/*
 * Builds communication type items for the repository. The kind is chosen either by setting
 * CommunicationType to one of four interfaces or by carrying it over from an existing item through
 * Copy, and CreateDynamicDataCommunicationType then creates an instance of the matching class.
 * Create is the generic entry point and only forwards to that method. The chosen kind lives in the
 * communicationType field, which Clear leaves unchanged, so a reused builder keeps its last kind
 * until it is set again.
 */
using System;
using System.Data;

using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.DynamicData
{
	public class DynamicDataCommunicationTypeBuilder : RepositoryItemBuilder, IDynamicDataCommunicationTypeBuilder
	{
        #region Static Fields

		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(DynamicDataCommunicationTypeBuilder));

        #endregion

        #region Instance Fields

        /// <summary>
        /// Null until CommunicationType is set or Copy runs; creating an item while it is null
        /// throws NullReferenceException at the first IsAssignableFrom call.
        /// </summary>
        private Type communicationType;

        #endregion

        #region Constructors

        public DynamicDataCommunicationTypeBuilder(IRepository repository)
            : base(repository)
        {
            communicationType = null;
        }

        public DynamicDataCommunicationTypeBuilder(DynamicDataCommunicationTypeBuilder source)
            : base(source)
        {
        }

        #endregion

        #region IIdentityBuilder Members

        /// <summary>
        /// Reports the chosen kind, or the general interface while no kind has been chosen.
        /// </summary>
        public override Type CreatedType
        {
            get
            {
                if (communicationType != null)
                {
                    return communicationType;
                }
                else
                {
                    return typeof(IDynamicDataCommunicationType);
                }
            }
        }

        public Type CommunicationType
        {
            get { return communicationType; }
            // Accepts only types assignable to IDynamicDataCommunicationType; when it throws
            // ArgumentException, the previous value stays in place.
            set
            {
                if (typeof(IDynamicDataCommunicationType).IsAssignableFrom(value))
                {
                    communicationType = value;
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CreateDataTable",
                        new ArgumentException(value.FullName + " is not a valid IDynamicDataCommunicationType."));
                }
            }
        }

        /// <summary>
        /// Only the unfiltered table is supported; any non-null query throws
        /// NotImplementedException before the base class is involved.
        /// </summary>
        public override void CreateDataTable(DataTable dataTable, IQuery query)
        {
            if (query != null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CreateDataTable",
                    new NotImplementedException("CreateDataSet does not support Querys yet. Pass a 'null' for the query argument."));
            }
            else
            {
                base.CreateDataTable(dataTable, query);
            }
        }
        #endregion

        #region IDynamicDataCommunicationTypeBuilder Members

        public IDynamicDataCommunicationType CreateDynamicDataCommunicationType()
        {
            // The tests run in a fixed order and the first match wins. Because the check is
            // communicationType.IsAssignableFrom(interface), a field holding exactly one of the
            // four interfaces selects that interface's class, which is how CreatePredefinedItems
            // picks each kind.
            if(communicationType.IsAssignableFrom(typeof(IDynamicDataProcessDataCommunicationType)))
            {
                return new DynamicDataProcessDataCommunicationType(this);
            }
            else if (communicationType.IsAssignableFrom(typeof(IDynamicDataBELRELIOCommunicationType)))
            {
                return new DynamicDataBELRELIOCommunicationType(this);
            }
            else if (communicationType.IsAssignableFrom(typeof(IDynamicDataEnterpriseConnectCommunicationType)))
            {
                return new DynamicDataEnterpriseConnectCommunicationType(this);
            }
            else if (communicationType.IsAssignableFrom(typeof(IDynamicDataAdoDotNetCommunicationType)))
            {
                return new DynamicDataAdoDotNetCommunicationType(this);
            }
            else { throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CreateDynamicDataCommunicationType",
            			new InvalidOperationException("Invalid DynamicDataCommunicationType.")); }
        }

        #endregion

        #region IRepositoryItemBuilder Members

        public override IIdentity Create()
        {
            return CreateDynamicDataCommunicationType();
        }

        /// <summary>
        /// Carries the kind over from the copied item so that a later Create builds the same kind.
        /// An item matching none of the four interfaces throws InvalidOperationException after
        /// base.Copy has already run.
        /// </summary>
        public override void Copy(IIdentity initialState)
        {
            base.Copy(initialState);

            if (initialState is IDynamicDataProcessDataCommunicationType)
            {
                communicationType = typeof(IDynamicDataProcessDataCommunicationType);
            }
            else if (initialState is IDynamicDataBELRELIOCommunicationType)
            {
                communicationType = typeof(IDynamicDataBELRELIOCommunicationType);
            }
            else if (initialState is IDynamicDataEnterpriseConnectCommunicationType)
            {
                communicationType = typeof(IDynamicDataEnterpriseConnectCommunicationType);
            }
            else if (initialState is IDynamicDataAdoDotNetCommunicationType)
            {
                communicationType = typeof(IDynamicDataAdoDotNetCommunicationType);
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Copy", 
                        new InvalidOperationException("Invalid DynamicDataCommunicationType."));
            }
        }

        public override void Clear()
        {
			base.Clear();
        }
		#endregion
	}
}
