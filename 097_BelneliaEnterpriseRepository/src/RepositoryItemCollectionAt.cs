using System;
using System.Collections;
using System.Data;
using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// This class provides a method to view the collection's objects at a particular moment in time.
	/// </summary>
	public class RepositoryItemCollectionAt : IRepositoryItemCollectionAt, IEnumerable
    {		
		#region private data
		readonly DateTime time;
        /// <summary>
        /// The wrapped collection is held as given. GetDataSet additionally requires it to
        /// implement IRepositoryItemCollection.
        /// </summary>
        readonly IEnumerable collection;

        private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(RepositoryItemCollectionAt));
		#endregion private data

        #region constructors

		/// <summary>
		/// Constructor of RepositoryItemCollectionAt
		/// </summary>
        public RepositoryItemCollectionAt(IEnumerable collection, DateTime time)
        {
			if (collection == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("collection"));

			this.collection = collection;
			this.time = time;
		}
		#endregion constructors

        #region public methods

		/// <summary>
		/// Gets the enumerator for the proxied collection.
		/// </summary>
		/// <exception cref="RepositoryException"/>
		/// <exception cref="TenantStorageException"/>
		/// <exception cref="RedirectException"/>
		public IEnumerator GetEnumerator()
		{
            // The time is applied to every enumeration of the wrapped collection.
            return new RepositoryItemEnumeratorAt(collection.GetEnumerator(), time);
		}
        #endregion public methods

        #region I/O Methods

		/// <summary>
		/// Returns an XML document representing the collection.
		/// </summary>
		/// <exception cref="global::Belnelia.Enterprise_Interface.RepositoryException"/>
		public string GetXml(IQuery query)
		{
			return null;
		}

		/// <summary>
		/// Returns a DataSet representing the collection.
		/// If a IQuery object is passed in only the objects that meet the query are included in the DataSet.
		/// </summary>
		/// <exception cref="DataValidationException"/>
		/// <exception cref="RepositoryException"/>
		public DataSet GetDataSet(IQuery query)
		{
			DataSet result = new DataSet();
			if (query == null)
			{
				DataTable dataTable;
                // The builder decides the table layout, and the table is named after the
                // collection.
                IRepositoryItemBuilder itemCollection = ((IRepositoryItemCollection)collection).CreateBuilder();
                dataTable = new DataTable(((IRepositoryItemCollection)collection).Name);

				// Create dataset structure
				if(itemCollection is TimespanElementBuilder)
				{
					TimespanElementBuilder elementBuilder = (TimespanElementBuilder)itemCollection;
					elementBuilder.CreateDataTable(dataTable, null);
					// Passing this collection rather than the wrapped one makes the rows reflect
					// the items as of the chosen time.
					elementBuilder.FillDataRows(dataTable, this);
				}
				else if(itemCollection is RepositoryItemBuilder)
				{
					RepositoryItemBuilder itemBuilder = (RepositoryItemBuilder)itemCollection;
					itemBuilder.CreateDataTable(dataTable, null);
					itemBuilder.FillDataRows(dataTable, this);
				}

				result.Tables.Add(dataTable);
			}
            else
            {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetDataSet", new NotImplementedException("GetDataSet does not support Querys yet. Pass a 'null' for the query argument."));
            }

			return result;

		}

        #endregion I/O Methods
    }
}
