/*
 * Reads and writes process-data tag values for communication layers through an adapter controller
 * loaded at runtime from the AtProcessDataAdapter assembly. The constructor stores the repository
 * controller and loads the adapter controller once. Each read or write then asks that adapter
 * controller for a new data adapter, built from the calling layer's connection string and timeout.
 * Reads register a single current-value tag and turn its sample into a DynamicValue, while writes
 * wrap the value in a TagValue. Failures are logged and raised as InvalidOperationException, and
 * delete is not supported.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DynamicDataCache;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.DynamicData
{
    #region ProcessDataCommController

    public class ProcessDataCommController : IDynamicDataCommunicationController
    {
        private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ProcessDataCommController));

        private readonly DynamicDataRepositoryController controller;
        /// <summary>
        /// Set by CreateAdapterController and left null if the loader returns null or the named
        /// type is not found, since neither case throws.
        /// </summary>
        private IDynamicDataAdapterController adapterController;

        public ProcessDataCommController(DynamicDataRepositoryController controller)
        {
            // The null check comes before the assembly load, so a missing controller argument
            // fails without loading anything.
            if (controller == null)
            {
                string message = "controller object is required.";
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "ProcessDataCommController", new ArgumentException(message, "controller"));
            }
            this.controller = controller;
            CreateAdapterController();
        }

        /// <summary>
        /// Loads the adapter assembly by name and creates the named type through its parameterless
        /// constructor, then casts it to IDynamicDataAdapterController. Any exception, including a
        /// failed cast, is rethrown as an InvalidOperationException that keeps the original as its
        /// inner exception.
        /// </summary>
        private void CreateAdapterController()
        {
            if (adapterController == null)
            {
                try
                {
                    Assembly dataSourceDll = AssemblyLoader.Load("Belnelia.BELRELIO.AtProcessDataAdapter");
                    if (dataSourceDll != null)
                    {
                        Type t = dataSourceDll.GetType("Belnelia.BELRELIO.DynamicDataAdapters.AtProcessDataAdapter.AtProcessDataSources");
                        if (t != null)
                        {
                            adapterController = (IDynamicDataAdapterController)Activator.CreateInstance(t);
                        }
                    }
                }
                catch (Exception ex)
                {
                    string message = "Caught exception while trying to load Belnelia.BELRELIO.AtProcessDataAdapter dll";
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "CreateDataSourceInstance", new InvalidOperationException(message, ex));
                }
            }
        }



        /// <summary>
        /// A new data adapter is created on every call, and this class keeps no adapter between
        /// reads.
        /// </summary>
        public IDynamicValue ReadDynamicValue(IDynamicDataCommunicationLayer commLayer, IDynamicValueReference dynamicValueReference, DateTime at)
        {
            IDynamicValue dynamicValue = null;
            IDynamicDataAdapter dataAdapter = adapterController.CreateDataAdapter(commLayer.ConnectionString, commLayer.ConnectionTimeout);
            if (dataAdapter != null)
            {
                // The single tag has ID 1 and a CurrentValueQuery, and CacheSample is set before
                // the read. CurrentSample is then read from the same definition afterwards.
                TagDefinition tagDef = new TagDefinition(1, dynamicValueReference.DynamicDefinition, new CurrentValueQuery(), 0);
                tagDef.CacheSample = true;
                ITagDefinition[] tags = new ITagDefinition[] { tagDef };
                dataAdapter.RegisterTagList(tags);
                dataAdapter.ReadTags(at);
                // Errors are detected through tagDef.LastError after ReadTags, and a non-null
                // entry is turned into an exception.
                if (tagDef.LastError == null)
                {
                    ISample sample = tagDef.CurrentSample;
                    if (sample != null)
                    {
                        // Quality is cast to int and the expiry is DateTime.MaxValue. The
                        // reference is cast to DynamicValueReference, so any other implementation
                        // of the interface throws InvalidCastException.
                        dynamicValue = new DynamicValue(
                            (DynamicValueReference)dynamicValueReference,
                            sample.Value, (int)sample.Quality, sample.Time, DateTime.MaxValue);
                    }
                    else
                    {
                        // When there is no sample and no error, a null value is returned with
                        // quality code 1 and time DateTime.MinValue, rather than an exception.
                        dynamicValue = new DynamicValue(
                            (DynamicValueReference)dynamicValueReference,
                            null, 1, DateTime.MinValue, DateTime.MaxValue);
                    }
                }
                else
                {
                    IErrorLogEntry logEntry = tagDef.LastError;
                    String errorMsg = string.Format("ErrorLog: '{0}'. Error: {1}", logEntry.ErrorSource, logEntry.ErrorMessage);
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "ReadDynamicValue", new InvalidOperationException(errorMsg));
                }
            }
            else
            {
                string errorMsg = "Error creating ProcessData Adapter Instance.";
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "ReadDynamicValue", new InvalidOperationException(errorMsg));
            }
            return dynamicValue;
        }

        /// <summary>
        /// Reads each reference separately, each through its own new adapter. An exception from any
        /// one read stops the loop, and no partial array is returned.
        /// </summary>
        public IDynamicValue[] ReadDynamicValues(IDynamicDataCommunicationLayer commLayer, IDynamicValueReference[] dynamicValueReferences, DateTime at)
        {
            ArrayList dynamicValues = new ArrayList();
            IDynamicValue result;
            foreach (IDynamicValueReference dvRef in dynamicValueReferences)
            {
                result = ReadDynamicValue(commLayer, dvRef, at);
                if (result != null)
                {
                    dynamicValues.Add(result);
                }
            }
            return (IDynamicValue[])dynamicValues.ToArray(typeof(IDynamicValue));
        }

        /// <summary>
        /// Adding is handled as a modification: the value is written through ModifyDynamicValue.
        /// </summary>
        public bool AddDynamicValue(IDynamicDataCommunicationLayer commLayer, IDynamicValue dynamicValue)
        {
            return ModifyDynamicValue(commLayer, dynamicValue);
        }

        /// <summary>
        /// Also delegates to ModifyDynamicValue, so add, add-or-modify and modify all perform the
        /// same write.
        /// </summary>
        public bool AddOrModifyDynamicValue(IDynamicDataCommunicationLayer commLayer, IDynamicValue dynamicValue)
        {
            return ModifyDynamicValue(commLayer, dynamicValue);
        }

        /// <summary>
        /// Writes one value through a new adapter and succeeds only when the TagValue has no error
        /// messages afterwards. Otherwise the messages are joined, one per line, into the exception
        /// text, so this method returns true or throws, never false.
        /// </summary>
        public bool ModifyDynamicValue(IDynamicDataCommunicationLayer commLayer, IDynamicValue dynamicValue)
        {
            IDynamicDataAdapter controller = adapterController.CreateDataAdapter(commLayer.ConnectionString, commLayer.ConnectionTimeout);
            if (controller != null)
            {
                TagValue tagValue = new TagValue(dynamicValue);
                controller.WriteTagValues(new ITagValue[] { tagValue });
                if (tagValue.ErrorMessages.Length == 0)
                {
                    return true;
                }
                StringBuilder sb = new StringBuilder();
                foreach (string msg in tagValue.ErrorMessages)
                {
                    sb.AppendFormat("{0}\n", msg);
                }
                string errorMsg = string.Format("Error writing Value. Error: {0}.", sb.ToString());
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "ModifyDynamicValue", new InvalidOperationException(errorMsg));
            }
            else
            {
                string errorMsg = "Error creating ProcessData Adapter Instance.";
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "ModifyDynamicValue", new InvalidOperationException(errorMsg));
            }
        }

        /// <summary>
        /// Always logs and throws NotImplementedException.
        /// </summary>
        public bool DeleteDynamicValue(IDynamicDataCommunicationLayer commLayer, IDynamicValueReference dynamicValueReference, DateTime at)
        {
            throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "DeleteDynamicValue", new NotImplementedException("'AddDynamicValue' method not implemented"));
        }

        #endregion // ProcessDataCommController
    }
}
