/*
 * Runs a case inside the remote case service and presents it as a local case adapter. The static
 * openers either read the case file into bytes or take bytes directly. They then describe the case
 * from the CxsCase settings and build a WSHttp client with message and reader limits raised to
 * their maximum. Finally they send the bytes through OpenCase and wrap the connected client. Each
 * instance member forwards one call over that client, converting arguments and results through
 * CxsWcfHelpers where values cross the wire. Saving always fetches the current case bytes from the
 * service and writes them to a local file. CloseCase and Dispose clear the client field, so other
 * remote calls must come before closing.
 */
using BelneLia.CydaRa.AdapterSdk;
using System;
using System.IO;
using System.ServiceModel;
using System.Xml;

namespace BelneLia.CydaRa.WcfServices
{
    internal class CxsWcfCaseAdapter : ICxsCaseAdapter, IDisposable
    {
        /// <summary>
        /// Loads the whole case file into memory and then opens it remotely; localCasePath is kept
        /// as CasePath, so a later Save writes the service's bytes back to the same file.
        /// </summary>
        static public ICxsCaseAdapter OpenCase(CxsCase cxsCase, string localCasePath)
        {
            byte[] caseData = null;

            // The stream is closed in the finally block even when reading throws; the null check
            // covers the case where the FileStream constructor itself failed.
            FileStream caseDataStream = null;
            try
            {
                caseDataStream = new FileStream(localCasePath, FileMode.Open, FileAccess.Read);
                // The buffer is sized to the full file length, so the file's entire contents are
                // sent in one OpenCase message.
                int streamLength = (int)caseDataStream.Length;
                caseData = new byte[streamLength];
                caseDataStream.Read(caseData, 0, streamLength);
            }
            finally
            {
                if (caseDataStream != null)
                    caseDataStream.Close();
            }

            // Passing localCasePath makes it both the case file path reported to the service and
            // the target of Save.
            return OpenCaseFromByteArray(cxsCase, caseData, localCasePath);
        }

        /// <summary>
        /// With no local path, the service is told cxsCase.CaseFilePath, and Save throws until
        /// SaveAs supplies a file.
        /// </summary>
        static public ICxsCaseAdapter OpenCaseFromByteArray(CxsCase cxsCase, byte[] caseData)
        {
            return OpenCaseFromByteArray(cxsCase, caseData, string.Empty);
        }

        static public ICxsCaseAdapter OpenCaseFromByteArray(CxsCase cxsCase, byte[] caseData, string localCasePath)
        {
            // For example, with localCasePath empty and cxsCase.CaseFilePath "a.case", the service
            // receives "a.case" while CasePath stays empty.
            string caseFilePath = !string.IsNullOrEmpty(localCasePath) ? localCasePath : cxsCase.CaseFilePath;
            CxsWcfCaseInformation caseInformation = new CxsWcfCaseInformation();
            caseInformation.ApplicationName = cxsCase.AdapterTraits.ApplicationName;
            caseInformation.VersionOption = cxsCase.VersionRequirements.VersionOption;
            caseInformation.VersionString = cxsCase.VersionRequirements.VersionString;
            caseInformation.CaseFilePath = caseFilePath;
            // caseData must not be null, because its Length is read here and the array is sent as
            // the case body.
            caseInformation.CaseDataSize = caseData.Length;
            caseInformation.AdapterSettings = cxsCase.AdapterSettings;

            // The remote endpoint is derived from the case's remoting requirements, which is how a
            // case chooses its server.
            EndpointAddress remoteAddress = new EndpointAddress(CxsWcfHelpers.WcfCaseServiceHttpUri(cxsCase.RemotingRequirements));
            WSHttpBinding wsBinding = new WSHttpBinding();
            // These limits are raised to the same values the host's case endpoint uses, so large
            // case files and results fit in a single message in both directions.
            wsBinding.MaxReceivedMessageSize = Int32.MaxValue - 1;
            XmlDictionaryReaderQuotas readerQuotas = new XmlDictionaryReaderQuotas();
            readerQuotas.MaxArrayLength = Int32.MaxValue;
            readerQuotas.MaxBytesPerRead = Int32.MaxValue;
            readerQuotas.MaxDepth = Int32.MaxValue;
            readerQuotas.MaxNameTableCharCount = Int32.MaxValue;
            readerQuotas.MaxStringContentLength = Int32.MaxValue;
            wsBinding.ReaderQuotas = readerQuotas;
            CxsWcfCaseServiceClient serviceClient = new CxsWcfCaseServiceClient(wsBinding, remoteAddress);

            // activate custom serializers/behaviors if necessary
            foreach (System.ServiceModel.Description.OperationDescription operation in serviceClient.ChannelFactory.Endpoint.Contract.Operations)
            {
                // Find returns null for operations without this behavior, so only those that have
                // it get the raised object-graph limit needed for large arrays.
                System.ServiceModel.Description.DataContractSerializerOperationBehavior dataContractBehavior = operation.Behaviors.Find<System.ServiceModel.Description.DataContractSerializerOperationBehavior>();
                if (dataContractBehavior != null)
                    dataContractBehavior.MaxItemsInObjectGraph = Int32.MaxValue;
            }

            // The case is opened on the service before the adapter exists, so if this call throws,
            // no adapter is returned; false is passed for isPackage.
            serviceClient.OpenCase(caseInformation, caseData, false);

            CxsWcfCaseAdapter caseAdapter = new CxsWcfCaseAdapter(serviceClient, localCasePath);
            return caseAdapter;
        }

        private CxsWcfCaseAdapter(CxsWcfCaseServiceClient serviceClient, string localCasePath)
        {
            _localCasePath = localCasePath;
            _serviceClient = serviceClient;
        }

        #region Public Properties

        #region ICxsCaseAdapter Members

        /// <summary>
        /// Always true, because every operation goes to the service.
        /// </summary>
        public bool IsRemote
        {
            get { return true; }
        }

        public string ApplicationVersion
        {
            get { return _serviceClient.GetApplicationVersion(); }
        }

        /// <summary>
        /// Has no meaning for a remote case: the getter returns empty and the setter ignores its
        /// value.
        /// </summary>
        public string WorkingDirectory
        {
            get { return String.Empty; }
            set { /* do nothing */ }
        }

        public string CasePath
        {
            get { return _localCasePath; }
        }

        public bool IsClosed
        {
            // A null client means CloseCase or Dispose already ran, so that case answers closed
            // without a round trip; otherwise the service is asked.
            get { return _serviceClient == null || _serviceClient.GetIsClosed(); }
        }

        /// <summary>
        /// The field is cleared before the remote call, so a second CloseCase or a later Dispose
        /// returns true without contacting the service, even if this call throws.
        /// </summary>
        public bool CloseCase(int timeoutBeforeKill)
        {
            if (_serviceClient == null)
                return true;
            CxsWcfCaseServiceClient serviceClientCopy = _serviceClient;
            _serviceClient = null;
            return serviceClientCopy.CloseCase(timeoutBeforeKill);
        }

        /// <summary>
        /// Fixed to false, and assignments are ignored.
        /// </summary>
        public bool DetachOnClose
        {
            get { return false; }
            set { /* do nothing */ }
        }

        public object InvokeAction(string nodePath, string action, params object[] args)
        {
            // Each argument is converted to a CxsWcfValue and the single result is converted back
            // to a plain object.
            return CxsWcfHelpers.ConvertFromWcfValue(_serviceClient.InvokeAction(nodePath, action, CxsWcfHelpers.ConvertToWcfValues(args)));
        }

        /// <summary>
        /// Each request becomes a record that refers to its path and attribute by index into the
        /// canonical lists sent alongside, rather than repeating the strings.
        /// </summary>
        public object[] BatchGet(CxsBatchRequestData requests)
        {
            CxsWcfBatchGetData requestData = new CxsWcfBatchGetData();
            requestData.CanonicalAttributes = requests.CanonicalAttributesList;
            requestData.CanonicalPaths = requests.CanonicalPathsList;
            System.Collections.Generic.List<CxsWcfBatchGetRecord> recordsData = new System.Collections.Generic.List<CxsWcfBatchGetRecord>();
            foreach (CxsBatchRequest request in requests.Requests)
            {
                CxsWcfBatchGetRecord record = new CxsWcfBatchGetRecord();
                record.PathIndex = requests.GetCanonicalPathIndex(request.Path);
                record.AttributeIndex = requests.GetCanonicalAttributeIndex(request.Attribute);
                record.Units = request.Units;
                recordsData.Add(record);
            }
            requestData.Requests = recordsData;
            CxsWcfValue[] wcfResults = _serviceClient.BatchGet(requestData);
            // Results are converted back in the order the service returns them.
            return CxsWcfHelpers.ConvertFromWcfValues(wcfResults);
        }

        /// <summary>
        /// Builds the same indexed records as BatchGet, but each record also carries its converted
        /// value; nothing is returned.
        /// </summary>
        public void BatchSet(CxsBatchRequestData requests)
        {
            CxsWcfBatchSetData requestData = new CxsWcfBatchSetData();
            requestData.CanonicalAttributes = requests.CanonicalAttributesList;
            requestData.CanonicalPaths = requests.CanonicalPathsList;
            System.Collections.Generic.List<CxsWcfBatchSetRecord> recordsData = new System.Collections.Generic.List<CxsWcfBatchSetRecord>();
            foreach (CxsBatchRequest request in requests.Requests)
            {
                CxsWcfBatchSetRecord record = new CxsWcfBatchSetRecord();
                record.PathIndex = requests.GetCanonicalPathIndex(request.Path);
                record.AttributeIndex = requests.GetCanonicalAttributeIndex(request.Attribute);
                record.Units = request.Units;
                record.Value = CxsWcfHelpers.ConvertToWcfValue(request.Value);
                recordsData.Add(record);
            }
            requestData.Requests = recordsData;
            _serviceClient.BatchSet(requestData);
        }

        public void KillCase()
        {
            _serviceClient.KillCase();
        }

        /// <summary>
        /// Throws CxsException when the case was opened from bytes without a path. The bytes are
        /// fetched before the file is opened, so a failed remote save leaves the existing file
        /// untouched.
        /// </summary>
        public void Save()
        {
            if (string.IsNullOrEmpty(_localCasePath))
                throw new CxsException("Cannot save case, no file path specified");

            FileStream caseDataStream = null;
            try
            {
                byte[] data = SaveAndCopyToByteArray();
                // FileMode.Create truncates an existing file, so the file afterwards holds exactly
                // the returned bytes.
                caseDataStream = new FileStream(_localCasePath, FileMode.Create, FileAccess.Write);
                caseDataStream.Write(data, 0, data.Length);
            }
            finally
            {
                if (caseDataStream != null)
                    caseDataStream.Close();
            }
        }

        public bool CanSaveCopyAs
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Writes the current case bytes to filePath without changing CasePath.
        /// </summary>
        public void SaveCopyAs(string filePath)
        {
            FileStream caseDataStream = null;
            try
            {
                byte[] data = SaveAndCopyToByteArray();
                caseDataStream = new FileStream(filePath, FileMode.Create, FileAccess.Write);
                caseDataStream.Write(data, 0, data.Length);
            }
            finally
            {
                if (caseDataStream != null)
                    caseDataStream.Close();
            }
        }

        /// <summary>
        /// CasePath moves to filePath only after the write succeeds, so later Save calls go to the
        /// new file.
        /// </summary>
        public void SaveAs(string filePath)
        {
            FileStream caseDataStream = null;
            try
            {
                byte[] data = SaveAndCopyToByteArray();
                caseDataStream = new FileStream(filePath, FileMode.Create, FileAccess.Write);
                caseDataStream.Write(data, 0, data.Length);
                _localCasePath = filePath;
            }
            finally
            {
                if (caseDataStream != null)
                    caseDataStream.Close();
            }
        }

        /// <summary>
        /// Makes two round trips. The first has the service save the case and report its size, and
        /// a negative size raises CxsException. The second fetches the saved bytes.
        /// </summary>
        public byte[] SaveAndCopyToByteArray()
        {
            int dataLength = _serviceClient.SaveCaseToMemoryAndReturnSize();
            if (dataLength < 0)
                throw new CxsException("Error save case data");
            return _serviceClient.SaveCaseToMemory();
        }

        public string[] ConvertMonikersToPaths(string[] monikers)
        {
            return _serviceClient.ConvertMonikersToPaths(monikers);
        }

        public CxsHistoryData GetHistory(string[] paths, string[] units, string timeUnits, double startTime, double endTime, double interval)
        {
            // The nested collection of nullable doubles from the service is wrapped in
            // CxsHistoryData.
            return new CxsHistoryData(_serviceClient.GetHistory(paths, units, timeUnits, startTime, endTime, interval));
        }

        public CxsHistoryData GetMostRecentHistory(string[] paths, string[] units, string timeUnits, double interval, int numberOfTimePoints)
        {
            return new CxsHistoryData(_serviceClient.GetMostRecentHistory(paths, units, timeUnits, interval, numberOfTimePoints));
        }

        public object GetAutomationProperty(string propertyName, params object[] args)
        {
            return CxsWcfHelpers.ConvertFromWcfValue(_serviceClient.GetAutomationProperty(propertyName, CxsWcfHelpers.ConvertToWcfValues(args)));
        }

        public void SetAutomationProperty(string propertyName, object value, params object[] args)
        {
            _serviceClient.SetAutomationProperty(propertyName, CxsWcfHelpers.ConvertToWcfValue(value), CxsWcfHelpers.ConvertToWcfValues(args));
        }

        public object[] ExecuteVBScript(string script, object[] inputs)
        {
            return _serviceClient.ExecuteVBScript(script, CxsWcfHelpers.ConvertToWcfValues(inputs));
        }

        /// <summary>
        /// A null filter array is passed through as null; otherwise each spec is copied field by
        /// field into a wire array, keeping the same order.
        /// </summary>
        public void ResetMessageFilters(CxsMessageFilterSpec[] filters)
        {
            CxsWcfMessageFilterSpec[] filtersData = null;
            if (filters != null)
            {
                filtersData = new CxsWcfMessageFilterSpec[filters.Length];
                for (int i = 0; i < filters.Length; i++)
                {
                    CxsWcfMessageFilterSpec filterData = new CxsWcfMessageFilterSpec()
                    {
                        FilterBy = filters[i].FilterBy,
                        FilterOperand = filters[i].FilterOperand,
                        TestValue = filters[i].TestValue
                    };
                    filtersData[i] = filterData;
                }
            }
            _serviceClient.ResetMessageFilters(filtersData);
        }

        public void ConnectMessageSink(CxsCaseMessageSink messageSink)
        {
            // not supported for now
        }

        public void DisconnectMessageSink()
        {
            // not supported for now
        }

        #endregion // ICxsCaseAdapter Members

        #endregion // Public Properties

        #region Public Methods

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// When disposing is true, the case is closed with a zero timeout; when it is false, only
        /// the reference is dropped and no remote call is made.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                CloseCase(0);
            }
            _serviceClient = null;
        }

        #endregion

        #endregion // Public Methods

        #region Private Data Members

        /// <summary>
        /// Non-null from construction until CloseCase or Dispose; IsClosed and CloseCase treat null
        /// as already closed.
        /// </summary>
        CxsWcfCaseServiceClient _serviceClient = null;
        /// <summary>
        /// Empty or null when the case was opened only from bytes, which makes Save throw until
        /// SaveAs sets a path.
        /// </summary>
        private string _localCasePath = null;

        #endregion // Private Data Members
    }
}
