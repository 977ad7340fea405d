using System;
using System.Collections;
using log4net;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using System.Linq;

namespace Belnelia.BELRELIO.DynamicData
{
   /// <summary>
    /// A collection of <see cref="DynamicDataReader"/>s. 
    /// </summary>
    /// <remarks>
    /// This class contains a collection of <see cref="DynamicDataReader"/>s.
    /// It groups the <see cref="Belnelia.BELRELIO.DataDefinition.DataDefinition"/>s that are
    /// managed by each Reader.  
    /// <para>This class is used internally to help manage
    /// <see cref="DynamicDataReader"/>s and should not be accessed directly by users.</para>
    /// </remarks>
    /// <seealso cref="DynamicDataReader"/>
    /// <seealso cref="Belnelia.BELRELIO.DataDefinition.DataDefinitionReferenceCollection"/>
    public class DynamicDataReaderCollection : IDisposable
    {
        //Logger
        private static readonly ILog logger = LogManager.GetLogger("DynamicDataLogger.DynamicDataReaderCollection");

        /// <summary>
        /// Keyed by data source ID. Key 0 holds the reader for internally stored (BELRELIO) values, and
        /// every other key holds the reader for one external dynamic data source.
        /// </summary>
        private System.Collections.Hashtable readers = new System.Collections.Hashtable();
        private readonly DynamicDataCacheController controller;

        /// <summary>
        /// Guards adding, clearing, closing and iterating the readers table. A lookup in
        /// GetDynamicDataReader reads the table before taking this lock.
        /// </summary>
        private object readersLock = new Object();

        private readonly ITagDefinitionLookup tagDefLookup;

        /// <summary>
        /// Create the DynamicDataReaderCollection
        /// </summary>
        /// <param name="controller">DynamicDataCacheController</param>
        /// <param name="tagDefLookup">The tag definition lookup provider</param>
        public DynamicDataReaderCollection(DynamicDataCacheController controller, ITagDefinitionLookup tagDefLookup)
        {
            this.controller = controller;
            this.tagDefLookup = tagDefLookup;
        }

        /// <summary>
        /// Builds the collection and fills it at once. This has the same effect as calling the
        /// two-argument constructor and then AddDataDefinitionCollection.
        /// </summary>
        public DynamicDataReaderCollection(DynamicDataCacheController controller, DataDefinitionCollection dataDefinitionCollection, ITagDefinitionLookup tagDefLookup)
        {
            this.controller = controller;
            this.tagDefLookup = tagDefLookup;

            AddDataDefinitionCollection(dataDefinitionCollection);
        }

        /// <summary>
        /// Add a DataDefinitionCollection to the DynamicDataReaderCollection
        /// </summary>
        /// <param name="dataDefinitionCollection">The DataDefinitionCollection to be added</param>
        public void AddDataDefinitionCollection(DataDefinitionCollection dataDefinitionCollection)
        {
            // A null collection leaves the existing readers untouched. A non-null one replaces
            // them all, even when it is empty.
            if(dataDefinitionCollection != null )
            {
                //Clear all existing readers.
                Clear();

                //Create a hastables to keep track of already converted identifiers.
                Hashtable oArgsCache = new Hashtable();
                //And objects that are generated while converting identifiers(These objects needs to be passed as argument to
                //ParseIdentifier() but are not used by the caller).
                object oannotationReplacements = null;
                object ovariablesUsed = null;
                object oreplacementsMade = null;

                object oIdentifierConvertedValue = null;
                // Declared outside the loop. If a by-name item fails to resolve, it is reset to
                // null, so no definition is passed on below for that item.
                IDynamicDefinition dynamicDefinition = null;

                foreach (DataDefinition dataDef in dataDefinitionCollection)
                {
                    // Items that are not dynamic data go to the reader for source ID 0. That
                    // reader is read last in ReadDynamicData.
                    if (!dataDef.IsDynamicData)
                    {
                        // Get the BELRELIO Values
                        GetDynamicDataReader(0).AddBelrelioValueReference(dataDef);
                    }
                    else 
                    {
                        if (dataDef.ConfiguredByName)
                        {
                            string sErrorMessage = null;
                            //Convert the identifier to a configured dynamic definition.
                            try
                            {

                                // A definition that is already resolved on the item is used
                                // directly. The identifier is parsed only when this is null.
                                oIdentifierConvertedValue = dataDef.DynamicDefinition;

                                if (oIdentifierConvertedValue == null)
                                {
                                    oIdentifierConvertedValue = controller.ComponentServices.ParseIdentifier(oArgsCache, dataDef.Name, DateTime.UtcNow, ref oannotationReplacements, ref ovariablesUsed, ref oreplacementsMade);
                }
                            }
                            catch (Exception ex)
                            {
                                // The exception is stored in place of the result so that the type
                                // checks below can turn it into an error message, rather than
                                // letting it stop the whole loop.
                                oIdentifierConvertedValue = ex;
                            }
                            if (oIdentifierConvertedValue is IDynamicDefinition)
                            {
                                dynamicDefinition = (IDynamicDefinition)oIdentifierConvertedValue;
                            }
                            else
                            {
                                dynamicDefinition = null;
                                // Access denied gets a fixed message instead of the exception
                                // text. Both exception branches log at debug level only, and the
                                // error itself is recorded on the item's own collection.
                                if (oIdentifierConvertedValue is AccessDeniedException)
                                {
                                    sErrorMessage = "Access denied";
                                    LoggerUtils.Debug(logger, null, "DynamicDataReaderCollection", String.Format("{0} {1}", ((Exception)oIdentifierConvertedValue).Message, dataDef.DataType == typeof(IStatusIndicatorEvaluator) ? "Failed to get dynamic definition for status indicator." : "Failed to parse identifier." ));
                                }
                                else if (oIdentifierConvertedValue is Exception)
                                {
                                    sErrorMessage = ((Exception)oIdentifierConvertedValue).Message;
                                    LoggerUtils.Debug(logger, null, "DynamicDataReaderCollection", String.Format("{0} {1}", sErrorMessage, dataDef.DataType == typeof(IStatusIndicatorEvaluator) ? "Failed to get dynamic definition for status indicator." : "Failed to parse identifier." )  );
                                }
                                else
                                {
                                    sErrorMessage = String.Format("'{0}' does not reference a DynamicDefinition", dataDef.Name);
                                }
                                ((DataDefinitionCollection) dataDef.DataDefinitionCollection).AddInvalidDefinitionError(dataDef.ID, sErrorMessage);
                            }
                        }
                        else
                        {
                            dynamicDefinition = dataDef.DynamicDefinition;
                        }
                        if (dynamicDefinition != null)
                        {
                            // Items are grouped by source ID. The first item for a given source
                            // creates that source's reader.
                            DynamicDataReader reader = GetDynamicDataReader(dynamicDefinition.DynamicDataSourceDefinitionID);
                            reader.AddDynamicDefinition(dataDef, dynamicDefinition);
                        }
                    }
                }
                
                if (logger.IsDebugEnabled)
                {
                    LoggerUtils.Debug(logger, dataDefinitionCollection, null, "DynamicDataReaderCollection()", "Count of '{0}' DynamicReaders created",readers.Count);
                    foreach(DynamicDataReader reader in readers.Values)
                    {
                        LoggerUtils.Debug(logger, dataDefinitionCollection,  null, "DynamicDataReaderCollection()", "DynamicDataReader for SourceID: {0} contains {1} tags", reader.DataSourceID, reader.Count);
                    }
                }
            }
        }

        /// <summary>
        /// Remove all <see cref="DynamicDataReader"/>s from the collection
        /// </summary>
        public void Clear()
        {
            lock(readersLock)
            {
                if(readers != null && readers.Values != null)
                {
                    foreach(DynamicDataReader reader in readers.Values)
                    {
                        if(reader != null)
                        {
                            reader.Clear();
                        }
                    }
                    readers.Clear();
                }
            }
        }
        /// <summary>
        /// Close this <see cref="DynamicDataReaderCollection"/>
        /// </summary>
        public void Close()
        {
            lock (readersLock)
            {
                foreach (DynamicDataReader reader in readers.Values)
                {
                    reader.Close();
                }
                readers.Clear();
            }
        }

        /// <summary>
        /// Not thread-safe on its own. Two callers could both miss the same ID, and the second
        /// Hashtable.Add would then throw ArgumentException for a duplicate key.
        /// </summary>
        private DynamicDataReader GetDynamicDataReader(int dataSourceID)
        {
            DynamicDataReader reader = (DynamicDataReader) readers[dataSourceID];
            
            if (reader == null)
            {
                reader = new DynamicDataReader(controller, dataSourceID, tagDefLookup);
                lock(readersLock)
                {
                    readers.Add(dataSourceID, reader);
                }
            }
            return reader;
        }

        /// <summary>
        /// Read data for all <see cref="DynamicDataReader"/>s in this <see cref="DynamicDataReaderCollection"/>.
        /// </summary>
        /// <param name="command"><see cref="DataCacheCommand"/>. Used to determine the type of data to read</param>
        public void ReadDynamicData(DataCacheCommand command)
        {
            // Only used for the debug timing. It is reset before each reader, so each logged
            // figure covers one reader. TickCount wraps after about 24.9 days, but the subtraction
            // still gives the right elapsed value across the wrap.
            int ticks = Environment.TickCount;
            DynamicDataReader belrelioDataReader = null;
            lock(readersLock)
            {
                foreach(DynamicDataReader reader in readers.Values)
                {
                    if (logger.IsDebugEnabled)
                    {
                        ticks = Environment.TickCount;
                    }
                    // The source 0 reader is only remembered here. It is read after the loop, once
                    // every external source has been read.
                    if (reader.DataSourceID == 0)
                    {
                        belrelioDataReader = reader;
                    }
                    else
                    {
                        reader.ReadDynamicData(command);
                    }
                    if (logger.IsDebugEnabled)
                    {
                        LoggerUtils.Debug(logger, "", "ReadDynamicData", "ReadDynamicData for DataSourceID '{0}' took {1} ms", reader.DataSourceID, Environment.TickCount - ticks);
                    }
                }
            }
            // Read BELRELIO Data after dynamic data has been sucessful
            if (belrelioDataReader != null)
            {
                belrelioDataReader.ReadDynamicData(command);
            }
        }

#region IDisposable Members

        private bool disposedValue;
        // IDisposable
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    Close();
                }
            }
            // Set even when disposing is false, so a later Dispose(true) will not call Close.
            disposedValue = true;
        }
               #endregion
        #region IDisposable Support
        public void Dispose()
        {
            // Do not change this code.  Put cleanup code in Dispose(ByVal disposing As Boolean) above.
            Dispose(true);
        }

        #endregion

    }
}
