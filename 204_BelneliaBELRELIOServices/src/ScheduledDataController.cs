using System;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;

using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.Services 
{
    public class ScheduledDataController
    {
        static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ScheduledDataController));

        private Services parent;
        private readonly IWorkspace ws;
        private System.Collections.Hashtable ddcList = new System.Collections.Hashtable();
        private int minimumRefreshRate;
        private System.Collections.Hashtable refreshRateList = new System.Collections.Hashtable();
        private bool allowDemandRead = true;
        private System.Collections.Hashtable scheduledGroups = new System.Collections.Hashtable();

        public ScheduledDataController(Services parent, IWorkspace ws)
        {
            this.parent = parent;
            this.ws = ws;
            string valStr = System.Configuration.ConfigurationManager.AppSettings["MinimumRefreshRate"];
            if (valStr != null && valStr.Length > 0)
            {
                try
                {
                    // If the value cannot be parsed, minimumRefreshRate stays 0, which turns the
                    // minimum check off.
                    minimumRefreshRate = Convert.ToInt32(valStr);
                }
                catch (System.Exception ex)
                {
                    diagnosticLog.Info(String.Format("Error converting AppSettings value 'MinimumRefreshRate' ( {0} ) to an Integer. Error: {1}", valStr, ex.Message)); 
                }
            }
            valStr = System.Configuration.ConfigurationManager.AppSettings["RefreshRates"];
            if (valStr != null && valStr.Length > 0)
            {
                try
                {
                    int refreshRate;
                    char[] seperators = new char [] {','};
                    string[] refreshRates = valStr.Split(seperators);
                    // Each entry is parsed as it is read. An entry that is not a number, or a
                    // duplicate rate (Hashtable.Add throws on a duplicate key), stops parsing, but
                    // the entries already added are kept. For example, "5,x,10" leaves only 5 in
                    // the list.
                    foreach (string val in refreshRates)
                    {
                        refreshRate = Convert.ToInt32(val);
                        refreshRateList.Add(refreshRate, refreshRate);
                    }
                }
                catch (System.Exception ex)
                {
                    diagnosticLog.Info(String.Format("Error converting AppSettings value 'RefreshRates' ( {0} ) to an Integer array. Error: {1}", valStr, ex.Message)); 
                }
            }
            // The key is read exactly as spelled here. If it is missing or cannot be parsed,
            // demand reads stay allowed.
            valStr = System.Configuration.ConfigurationManager.AppSettings["AllowDemaindRead"];
            if (valStr != null && valStr.Length > 0)
            {
                try
                {
                    allowDemandRead = Convert.ToBoolean(valStr);
                }
                catch (System.Exception ex)
                {
                    diagnosticLog.Info(String.Format("Error converting AppSettings value 'AllowDemaindRead' ( {0} ) to Boolean. Error: {1}", valStr, ex.Message)); 
                }
            }
        }

        #region public methods

        /// <summary>
        /// Asynchronously reads the Item values.
        /// </summary>
        /// <param name="refreshRate">The rate in seconds that the DataValues need to be refreshed. If 0, DataValue will be read one time.</param>
        /// <param name="identifiers">The identifiers to read</param>
        /// <returns>The Items read and the time they were read. Note that the Item values can be retrieved before the time in ScheduledItemValues to guarantee all values are time stamped at the same time.</returns>
        public IScheduledItemValues GetDataValues(int refreshRate, string[] identifiers)
        {

            // A rate of 0 means a single read and skips rate validation, so it is governed only by
            // allowDemandRead. Any other rate is validated before a scheduled group is used.
            if (refreshRate == 0)
            {
                if (allowDemandRead)
                {
                    return RequestData(identifiers);
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, 
                        "ScheduledDataController", "GetDataValues", new InvalidOperationException("Demand Read has been disabled."));
                }
            }
            ValidateRefreshRate(refreshRate);
            return ScheduleAndReadData(refreshRate, identifiers);
        }

        /// <summary>
        /// Asynchronously reads the StatusIndicator values.
        /// </summary>
        /// <param name="refreshRate">The rate in seconds that the DataValues need to be refreshed. If 0, DataValue will be read one time.</param>
        /// <param name="identifiers">The identifiers to read</param>
        /// <returns>The StatusIndicators read. Note that the Item values can be retrieved before the time in ScheduledStatusIndicators to guarantee all values are time stamped at the same time.</returns>
        public IScheduledStatusIndicators GetDataValueStatusIndicators(int refreshRate, string[] identifiers)
        {
            if (refreshRate == 0)
            {
                if (allowDemandRead)
                {
                    return RequestStatusIndicators(identifiers);
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, 
                        "ScheduledDataController", "GetDataValueStatusIndicators", new InvalidOperationException("Demand Read has been disabled."));
                }
            }
            ValidateRefreshRate(refreshRate);
            return ScheduleAndReadStatusIndicators(refreshRate, identifiers);
        }

        /// <summary>
        /// Asynchronously gets the current values for the DynamicDataAttributeValues.
        /// </summary>
        /// <param name="refreshRate">The rate in seconds that the DynamicValues need to be refreshed. If 0, DynamicValue will be read one time.</param>
        /// <param name="dynamicDataAttributeValues">Defines the source and particulars for reading the data.</param>
        /// <returns>The values read for the DynamicDataAttributeValues and the time they were read.</returns>
        public IScheduledDynamicValues GetDataValueDynamicValues(int refreshRate, IDynamicDataAttributeValue[] dynamicDataAttributeValues)
        {
            if (refreshRate == 0)
            {
                if (allowDemandRead)
                {
                    return RequestDynamicValues(dynamicDataAttributeValues);
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, 
                        "ScheduledDataController", "GetDataValueDynamicValues", new InvalidOperationException("Demand Read has been disabled."));
                }
            }
            ValidateRefreshRate(refreshRate);
            return ScheduleAndReadDynamicValues(refreshRate, dynamicDataAttributeValues);
        }

        #endregion

        #region private methods.

        /// <summary>
        /// Two independent checks run in this order. If RefreshRates is configured, the rate must
        /// be in that list. If MinimumRefreshRate is above zero, the rate must be at least that
        /// value. Either failure throws InvalidOperationException, and with neither setting any
        /// rate passes.
        /// </summary>
        private bool ValidateRefreshRate(int refreshRate)
        {
            if (refreshRateList.Count > 0)
            {
                if (!refreshRateList.Contains(refreshRate))
                {
                    string coma = "";
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.AppendFormat("The RefreshRate of '{0}' is not in the configured RefreshRate list: ", refreshRate);
                    // Hashtable key order is not the configured order, so the listed rates may
                    // appear in any order in the message.
                    foreach (int val in refreshRateList.Keys)
                    {
                        sb.AppendFormat("{0}'{1}'", coma, val);
                        coma = ", ";
                    }
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, 
                        "ScheduledDataController", "ValidateRefreshRate", new InvalidOperationException(sb.ToString())); 
                }
            }
            if (minimumRefreshRate > 0)
            {
                if (refreshRate >= minimumRefreshRate)
                {
                    return true;
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, 
                        "ScheduledDataController", "ValidateRefreshRate", new InvalidOperationException(
                        String.Format("The requested RefreshRate of '{0}' is less than the configured Minimum Refresh Rate of '{1}'.",
                        refreshRate, minimumRefreshRate)));                    
                }
            }
            return true;
        }

        /// <summary>
        /// Creates a DataDefinitionCollection. Throws an exception if the DynamicData system is not configured.
        /// </summary>
        /// <param name="name">Name of the DataDefinitionCollection</param>
        /// <param name="description">Descrpition of the DataDefinitionCollection</param>
        private IDataDefinitionCollection CreateDataDefinitionCollection(string name, string description)
        {
            IDataDefinitionAdmin dataDefAdmin = (IDataDefinitionAdmin)ws.Find(typeof(IDataDefinitionAdmin));
            if (dataDefAdmin != null)
            {
                return dataDefAdmin.Create(name, description);
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, 
                    "CreateDataDefinitionCollection", new InvalidOperationException(
                    "DataDefinitionAdmin component not found. The DynamicData component may not be configured in the Workspace."));
            }
        }

        /// <summary>
        /// Deletes a DataDefinitionCollection. Throws an exception if the DynamicData system is not configured.
        /// </summary>
        /// <param name="dataDefinitionCollection">The DataDefinitionCollection to delete</param>
        private void DeleteDataDefinitionCollection(IDataDefinitionCollection dataDefinitionCollection)
        {
            IDataDefinitionAdmin dataDefAdmin = (IDataDefinitionAdmin)ws.Find(typeof(IDataDefinitionAdmin));
            if (dataDefAdmin != null)
            {
                dataDefAdmin.Remove(dataDefinitionCollection.Guid);
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, 
                    "DeleteDataDefinitionCollection", new InvalidOperationException(
                    "DataDefinitionAdmin component not found. The DynamicData component may not be configured in the Workspace."));
            }
        }

        /// <summary>
        /// Performs a single demand read of the requested Items. Note that the Item values can be retrieved
        /// before the time in ScheduledItemValues to guarantee all values are time stamped at the same time.
        /// </summary>
        /// <param name="identifiers">The identifiers to read</param>
        /// <returns>The Items read, with an error log for each Item that could not be read.</returns>
        private IScheduledItemValues RequestData(string[] identifiers)
        {
            ScheduledItemValues sivs = new ScheduledItemValues();
            System.Collections.ArrayList errors = new System.Collections.ArrayList();
            IDataDefinition dd;

            IDataDefinitionAdmin dataDefAdmin = (IDataDefinitionAdmin)ws.Find(typeof(IDataDefinitionAdmin));
            if (dataDefAdmin != null)
            {
                // A collection is created fresh for each demand read and removed at the end, so
                // demand reads never share definitions with the scheduled groups.
                IDataDefinitionCollection ddc = dataDefAdmin.Create("Services_RequestData", "");

                #region Create the Data Definition Collection with the Data Definitions
                IDataDefinitionBuilder ddb = ddc.CreateBuilder();
                foreach (string identifier in identifiers)
                {
                    ddb.Clear();
                    ddb.Name = identifier;
                    try
                    {
                        dd = ddb.Create();
                        // The definition goes into the same list as the failure entries so the
                        // result keeps the caller's identifier order. The loop below tells them
                        // apart by type: an IDataDefinition is a definition, and an object[] of {
                        // identifier, message } is a failure.
                        errors.Add(dd);
                        ddc.Add(dd);
                    }
                    catch (System.Exception ex)
                    {
                        errors.Add(new object[] {identifier, String.Format("Caught exception while processing Identifier '{0}'. Error: {1}",identifier, ex)});
                    }
                }
                #endregion

                #region Request the DataValues and load in the ScheduledItemValues object
                IDataValueCollection dvc = ddc.Request();
                IDataValue dv;
                ScheduledItemValue siv;
                // Each identifier yields exactly one ScheduledItemValue, whether it was read or
                // failed, in request order. A duplicate identifier therefore shows up twice in the
                // result.
                foreach(object obj in errors)
                {
                    if (obj is IDataDefinition)
                    {
                        dd = (IDataDefinition)obj;
                        if (dd.IsValid)
                        {
                            if (dvc != null)
                            {
                                dv = dvc.Find(dd);
                            }
                            else
                            {
                                dv = null;
                            }
                            if (dv != null)
                            {
                                // A value counts as read only if it is valid and has at least one
                                // sample. Only the first sample is used.
                                if (dv.IsValid && dv.Samples.Length > 0)
                                {
                                    siv = new ScheduledItemValue(dd.Name, dv.Samples[0].Value);
                                }
                                else
                                {
                                    IErrorLogEntry[] ele = dv.ErrorLog;
                                    siv = new ScheduledItemValue(dd.Name);
                                    if (ele != null && ele.Length > 0)
                                    {
                                        string[] errorLog = new string[ele.Length];
                                        for (int i=0;i<ele.Length;i++)
                                        {
                                            errorLog[i] = ele[i].ToString();
                                        }
                                        siv.ErrorLog = errorLog;
                                    }
                                    else 
                                    {
                                        // When the value carries no error log, its status is
                                        // reported instead so the item never comes back with an
                                        // empty error list.
                                        siv.ErrorLog = new string [] {String.Format("DataValue is Invalid. Status: '{0}'.", dv.Status)}; 
                                    }
                                }
                            }
                            else
                            {
                                siv = new ScheduledItemValue(dd.Name);
                                // The definition's message is added only when it is non-empty, so
                                // the first entry is always present.
                                if ( dd.ErrorMessage != null && dd.ErrorMessage.Length > 0)
                                {
                                    siv.ErrorLog = new string[]{"DataDefinitionCollection did not return a DataValue for this Identifier", dd.ErrorMessage};
                                }
                                else
                                {
                                    siv.ErrorLog = new string[]{"DataDefinitionCollection did not return a DataValue for this Identifier"};
                                }
                            }
                        }
                        else
                        {
                            siv = new ScheduledItemValue(dd.Name);
                            siv.ErrorLog = new string[] {dd.ErrorMessage};                            
                        }
                    }
                    else
                    {
                        object[] errorInfo = (object[])obj;
                        siv = new ScheduledItemValue((string)errorInfo[0]);
                        siv.ErrorLog = new string[] {(string)errorInfo[1]};
                    }
                    sivs.AddItem(siv);
                }
                #endregion

                // The temporary collection is removed only after every value has been copied into
                // sivs. If an exception escapes before this line, the collection is not removed.
                dataDefAdmin.Remove(ddc.Guid);
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, 
                    "RequestData", new InvalidOperationException(
                    "DataDefinitionAdmin component not found. The DynamicData component may not be configured in the Workspace."));
            }

            return sivs;

        }

        private ScheduledDataReader GetScheduledReader(int refreshRate)
        {
            ScheduledDataReader ci = null;
            // For a rate of zero or less, no group is created and null is returned. The public
            // methods send zero to demand reads instead, but a negative rate passes through to
            // this point.
            if (refreshRate > 0)
            {
                // The lock makes sure concurrent callers asking for the same rate share one group
                // instead of each creating its own collection.
                lock(scheduledGroups)
                {
                    ci = (ScheduledDataReader)scheduledGroups[refreshRate];
                    if (ci == null)
                    {
                        IDataDefinitionCollection ddc = CreateDataDefinitionCollection(String.Format("Services_Rate_{0}",refreshRate),
                            String.Format("Scheduled group reading data every {0} seconds.", refreshRate));
                        // The rate is taken as whole seconds. For example, refreshRate 30 gives a
                        // 00:00:30 sample and update rate. A value above about 24 days is still
                        // accepted by TimeSpan.
                        TimeSpan rateTime = new TimeSpan(0,0,refreshRate);
                        ddc.SampleRate = rateTime;
                        ddc.UpdateRate = rateTime;
                        ci = new ScheduledDataReader(parent, ddc);
                        // Groups are keyed by rate and never removed here, so each distinct rate
                        // keeps one collection for the lifetime of this controller.
                        scheduledGroups.Add(refreshRate, ci);
                    }
                }
            }
            return ci;
        }

        /// <summary>
        /// Asynchronously reads the Item values.
        /// </summary>
        /// <param name="refreshRate">The rate in seconds that the values need to be refreshed. If 0, ItemValue will be read one time.</param>
        /// <param name="identifiers">The identifiers to read</param>
        /// <returns>The Items read and the time they were read. Note that the Item values can be retrieved before the time in ScheduledItemValues to guarantee all values are time stamped at the same time.</returns>
        private IScheduledItemValues ScheduleAndReadData(int refreshRate, string[] identifiers)
        {
            ScheduledDataReader scheduledReader = GetScheduledReader(refreshRate);
            return scheduledReader.ReadDataValues(identifiers);
        }

        /// <summary>
        /// Performs a single demand read of the requested StatusIndicators. Note that the values can be retrieved
        /// before the time in ScheduledStatusIndicators to guarantee all values are time stamped at the same time.
        /// </summary>
        /// <param name="identifiers">The StatusIndicator identifiers to read</param>
        /// <returns>All the read StatusIndicators.</returns>
        private IScheduledStatusIndicators RequestStatusIndicators(string[] identifiers)
        {
            ScheduledStatusIndicators ssi = new ScheduledStatusIndicators();

            IScheduledItemValues sivs = RequestData(identifiers);
            foreach (IScheduledItemValue siv in sivs.ItemValues)
            {
                // Any item whose value is not a status indicator becomes an error item. Its own
                // read errors are kept when there are any; otherwise a not-a-status-indicator
                // message is used.
                if (siv.Value is IStatusIndicatorValue)
                {
                    ssi.AddItem(siv.Name,(IStatusIndicatorValue)siv.Value);
                }
                else
                {
                    if (siv.ErrorLog != null)
                    {
                        ssi.AddErrorItem(siv.Name, siv.ErrorLog);
                    }
                    else
                    {
                        ssi.AddErrorItem(siv.Name, new string[] {String.Format("Identifier: '{0}' did not reference a StatusIndicator value.", siv.Name)});
                    }
                }
            }

            return ssi;
        }

        /// <summary>
        /// Schedules and asynchronously reads the StatusIndicator values.
        /// </summary>
        /// <param name="refreshRate">The rate in seconds that the StatusIndicators need to be refreshed. If 0, StatusIndicator will be read one time.</param>
        /// <param name="identifiers">The StatusIndicator identifiers to read</param>
        /// <returns>The StatusIndicators read. Note that the Item values can be retrieved before the time in ScheduledStatusIndicators to guarantee all values are time stamped at the same time.</returns>
        private IScheduledStatusIndicators ScheduleAndReadStatusIndicators(int refreshRate, string[] identifiers)
        {
            ScheduledDataReader scheduledReader = GetScheduledReader(refreshRate);
            return scheduledReader.ReadStatusIndicatorValues(identifiers);
        }

        /// <summary>
        /// Performs a demand read of the requested DynamicDataAttributeValues.
        /// </summary>
        /// <param name="dynamicDataAttributeValues">Defines the source and particulars for reading the data.</param>
        /// <returns>The values read for the DynamicDataAttributeValues and the time they were read.</returns>
        private IScheduledDynamicValues RequestDynamicValues(IDynamicDataAttributeValue[] dynamicDataAttributeValues)
        {
            ScheduledDynamicValues sdvs = new ScheduledDynamicValues();
            System.Collections.ArrayList errors = new System.Collections.ArrayList();

            IDynamicValue[] dynamicValues = new IDynamicValue[dynamicDataAttributeValues.Length];
            // The list passed here receives the definitions built for the request. It is walked
            // below as IDataDefinition entries only, so any other object in it would fail the
            // cast.
            IDataDefinitionCollection ddc =  parent.BuildDataDefinitionCollection(dynamicDataAttributeValues, DateTime.MinValue, errors, dynamicValues);

            IDataValueCollection dvc = ddc.Request();
            int i = 0;
            // BuildDataDefinitionCollection adds definitions in request order but none for a
            // failed request, whose slot already holds its error; such slots are skipped.
            foreach (IDataDefinition dd in errors)
            {
                while (dynamicValues[i] != null)
                {
                    i++;
                }
                if (dvc != null)
                {
                    IDataValue dv = dvc.Find(dd);
                    if (dv != null)
                    {
                        dynamicValues[i] = new ServicesDynamicValue(dv);                        
                    }
                    else
                    {
                        dynamicValues[i] = new ServicesDynamicValue("No Value Read");
                    }
                }
                else
                {
                    dynamicValues[i] = new ServicesDynamicValue("No Value Read");
                }
                i++;
            }
            sdvs.AddItems(dynamicValues);
            return sdvs;

        }

        /// <summary>
        /// Schedules and asynchronously reads the requested DynamicDataAttributeValues.
        /// </summary>
        /// <param name="refreshRate">The rate in seconds that the DynamicValues need to be refreshed. If 0, DynamicValue will be read one time.</param>
        /// <param name="dynamicDataAttributeValues">Defines the source and particulars for reading the data.</param>
        /// <returns>The values read for the DynamicDataAttributeValues and the time they were read.</returns>
        private IScheduledDynamicValues ScheduleAndReadDynamicValues(int refreshRate, IDynamicDataAttributeValue[] dynamicDataAttributeValues)
        {
            ScheduledDataReader scheduledReader = GetScheduledReader(refreshRate);
            return scheduledReader.ReadDynamicDataValues(dynamicDataAttributeValues);
        }
        #endregion

    }

    /// <summary>
    /// Wraps a definition and its latest value and records the UTC time of the last read through
    /// DataDefinition or DataValue. Setting DataValue or reading LastAccessTime does not update
    /// that time.
    /// </summary>
    public class TimedItemReference
    {
        private IDataDefinition dataDefinition;
        private DateTime lastAccessTime;
        private string[] errorLog = new string[0];

        public TimedItemReference(IDataDefinition dataDefinition)
        {
            this.dataDefinition = dataDefinition;
            // The access time starts at construction, so a reference that is never read still has
            // a valid time.
            lastAccessTime = System.DateTime.UtcNow;
        }

        public IDataDefinition DataDefinition
        {
            get
            {
                lastAccessTime = System.DateTime.UtcNow;
                return dataDefinition;
            }
        }

        public DateTime LastAccessTime
        {
            get
            {
                return lastAccessTime;
            }
        }
        public IDataValue dataVaue;

        public IDataValue DataValue
        {
            get
            {
                lastAccessTime = System.DateTime.UtcNow;
                return dataVaue;
            }
            set
            {
                dataVaue = value;
            }
        }
    }
}
