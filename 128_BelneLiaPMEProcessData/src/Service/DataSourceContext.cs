using System;
using BelneLia.PME.ProcessData.Service;
using BelneLia.PME.ProcessData.Contracts;
using BelneLia.ProcessData;

namespace BelneLia.PME.ProcessData.Service
{
    /// <summary>
    /// Class representing the Context information for Data Source in the Process Data Service
    /// </summary>
    internal sealed class DataSourceContext : IDisposable
    {
        #region Constructors
        /// <summary>
        /// Constructor which initializes the Process Data Data Source object for the data source named in the context
        /// </summary>
        /// <param name="context">Context holding the data source name and culture id</param>
        /// <param name="bIsAdHoc">Whether the data source is ad hoc</param>
        internal DataSourceContext(Context context, bool bIsAdHoc)
        {
            // The context is stored by reference, so the locale default assigned below is written
            // back into the caller's Context object.
            this.context = context;

            // A missing data source name is rejected before the factory is asked for a server
            // object, so no server object is requested for an unnamed source.
            if (string.IsNullOrEmpty(this.context.DataSourceName))
            {
                throw new InvalidOperationException("Invalid Data Source.");
            }

            // A locale id of zero means none was given; 1033 is the Windows LCID for US English,
            // and CultureLCID returns it from then on.
            if (this.context.LocaleId == 0)
            {
                this.context.LocaleId = 1033;
            }

            // The factory is disposed as soon as the server object is obtained; the object itself
            // is kept and outlives the factory.
            using (DataServerObjectFactory dataServerObjectFactory = new DataServerObjectFactory())
            {
                dataServerObject = dataServerObjectFactory.GetDataServerObject(context, bIsAdHoc);
            }
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Releases unmanaged resources.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion

        #region Internal Properties
        /// <summary>
        /// Gets the Process Data Data Source Object.
        /// </summary>
        internal Object DataServerObject
        {
            // Returned as a plain object, so callers cast it to the interface they need.
            get { return this.dataServerObject; }
        }

        /// <summary>
        /// Gets the data source name.
        /// </summary>
        internal string DataSourceName
        {
            get { return this.context.DataSourceName; }
        }

        /// <summary>
        /// Gets Culture Id.
        /// </summary>
        internal int CultureLCID
        {
            get { return this.context.LocaleId; }
        }
        #endregion

        #region Private Declarations
        private readonly Context context;

        // DataServer Oject
        private readonly Object dataServerObject;

        /// <summary>
        /// Records the error code when an operation on a property fails in the Process Data Data Source Object
        /// </summary>
        public int m_pdStatusCode;

        /// <summary>
        /// Records the error code when an operation fails in the Process Data Data Source Object
        /// </summary>
        public int m_dsStatusCode;
        #endregion
    }
}
