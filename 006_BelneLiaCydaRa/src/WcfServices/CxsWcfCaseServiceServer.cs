/*
 * Serves one simulation case per client session over WCF. OpenCase checks the byte count against
 * the case information, picks adapter traits from the application name and file extension, and
 * builds a local adapter from the bytes. Each later operation converts WCF values to native ones,
 * calls that adapter and converts the result back. The per-session instance keeps the adapter,
 * case information and cached bytes in fields between one client's calls. OpenCase must come
 * first: most operations dereference the adapter without a check, while the close, status and save
 * operations handle its absence.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using BelneLia.CydaRa.AdapterSdk;


namespace BelneLia.CydaRa.WcfServices
{
    /// <summary>
    /// WCF creates one instance per client session and, since the class implements IDisposable,
    /// disposes it when the session's instance is released.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession)]
    public class CxsWcfCaseServiceServer : ICxsWcfCaseService, IDisposable
    {
        public CxsWcfCaseServiceServer()
        {
        }
     
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the adapter without calling CloseCase first; the field is cleared before
        /// disposal, so a repeated Dispose does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing && null != _CaseAdapter)
            {
                ICxsCaseAdapter caseAdapter = _CaseAdapter;
                _CaseAdapter = null;
                caseAdapter.Dispose();
            }
        }

        #region Private Data

        private CxsWcfCaseInformation _CaseInformation;
        /// <summary>
        /// Holds the bytes from OpenCase or from the latest SaveCaseToMemoryAndReturnSize; null
        /// after a failed save.
        /// </summary>
        private byte[] _CaseData;
        private ICxsCaseAdapter _CaseAdapter;

        #endregion


        #region ICxsWcfCaseService Members

        /// <summary>
        /// Discards the previous cache, stores a fresh save in _CaseData and returns its length, or
        /// -1 when no case is open or the save gave null.
        /// </summary>
        public int SaveCaseToMemoryAndReturnSize()
        {
            // cache the case to memory stream
            _CaseData = null;
            if (null != _CaseAdapter)
            {
                _CaseData = _CaseAdapter.SaveAndCopyToByteArray();
            }
            if (null == _CaseData)
            {
                return -1;
            }
            return _CaseData.Length;
        }

        public byte[] SaveCaseToMemory()
        {
            if (null == _CaseAdapter)
            {
                throw new CxsException("Cannot save, case is not open");
            }
            return _CaseAdapter.SaveAndCopyToByteArray();
        }

        /// <summary>
        /// Returns the same bytes as SaveCaseToMemory; no separate package format is produced here.
        /// </summary>
        public byte[] SaveCaseToMemoryWithPackage()
        {
            if (null == _CaseAdapter)
            {
                throw new CxsException("Cannot save, case is not open");
            }
            return _CaseAdapter.SaveAndCopyToByteArray();
        }

        /// <summary>
        /// Throws before any adapter is chosen when caseInformation.CaseDataSize differs from
        /// caseData.Length, for example 2048 declared against 2000 received. A null caseInformation
        /// or caseData throws on these first lines.
        /// </summary>
        public void OpenCase(CxsWcfCaseInformation caseInformation, byte[] caseData, bool isPackage)
        {
            _CaseInformation = caseInformation;
            if (_CaseInformation.CaseDataSize != caseData.Length)
            {
                throw new CxsException("Case data does not match case size specified in caseInformation");
            }
            _CaseData = caseData;

            // A missing or empty path gives an empty extension, leaving the choice to the
            // application name.
            string fileExt = string.IsNullOrEmpty(_CaseInformation.CaseFilePath) ?
                             string.Empty : System.IO.Path.GetExtension(_CaseInformation.CaseFilePath);
            ICxsCaseAdapterTraits adapterTraits = CxsAdapterServices.SelectAdapterTraits(_CaseInformation.ApplicationName, fileExt);
            if (null == adapterTraits)
            {
                throw new CxsException("Could not identify a suitable adapter for the case");
            }
            // The version option and string arrive as separate fields, so they are copied into a
            // new requirements object.
            CxsVersionRequirements versionRequirements = new CxsVersionRequirements();
            versionRequirements.VersionOption = _CaseInformation.VersionOption;
            versionRequirements.VersionString = _CaseInformation.VersionString;
            
            _CaseAdapter = adapterTraits.CreateAdapterFromByteArray(
                _CaseInformation.CaseFilePath,
                _CaseData,
                versionRequirements,
                _CaseInformation.AdapterSettings);
        }

        /// <summary>
        /// Clears the field before closing, so further calls return true; returns the adapter's
        /// close result after disposing it.
        /// </summary>
        public bool CloseCase(int timeoutBeforeKill)
        {
            if (null == _CaseAdapter) return true;
            ICxsCaseAdapter caseAdapter = _CaseAdapter;
            _CaseAdapter = null;
            bool ret = caseAdapter.CloseCase(timeoutBeforeKill);
            caseAdapter.Dispose();
            return ret;
        }

        /// <summary>
        /// Converts the WCF request to native batch data, reads through the adapter and converts
        /// the returned objects back to WCF values.
        /// </summary>
        public CxsWcfValue[] BatchGet(CxsWcfBatchGetData requestData)
        {
            var data = new CxsBatchRequestData();
            data.LoadFromWcfBatchGet(requestData);
            return CxsWcfHelpers.ConvertToWcfValues(_CaseAdapter.BatchGet(data));
        }

        public void BatchSet(CxsWcfBatchSetData requestData)
        {
            var data = new CxsBatchRequestData();
            data.LoadFromWcfBatchSet(requestData);
            _CaseAdapter.BatchSet(data);
        }

        public bool GetIsClosed()
        {
            return _CaseAdapter == null || _CaseAdapter.IsClosed;
        }

        public string GetApplicationVersion()
        {
            return _CaseAdapter == null ? string.Empty : _CaseAdapter.ApplicationVersion;
        }

        public CxsWcfValue InvokeAction(string nodePath, string action, params CxsWcfValue[] args)
        {
            return CxsWcfHelpers.ConvertToWcfValue(
                _CaseAdapter.InvokeAction(nodePath, action, CxsWcfHelpers.ConvertFromWcfValues(args)));
        }

        public void KillCase()
        {
            _CaseAdapter.KillCase();
        }

        public string[] ConvertMonikersToPaths(string[] monikers)
        {
            return _CaseAdapter.ConvertMonikersToPaths(monikers);
        }

        public CxsWcfValue GetAutomationProperty(string propertyName, CxsWcfValue[] args)
        {
            return CxsWcfHelpers.ConvertToWcfValue(
                _CaseAdapter.GetAutomationProperty(propertyName, CxsWcfHelpers.ConvertFromWcfValues(args)));
        }

        public void SetAutomationProperty(string propertyName, CxsWcfValue value, CxsWcfValue[] args)
        {
            _CaseAdapter.SetAutomationProperty(propertyName, CxsWcfHelpers.ConvertFromWcfValue(value), CxsWcfHelpers.ConvertFromWcfValues(args));
        }

        public CxsWcfValue[] ExecuteVBScript(string script, CxsWcfValue[] inputs)
        {
            return CxsWcfHelpers.ConvertToWcfValues(
                _CaseAdapter.ExecuteVBScript(script, CxsWcfHelpers.ConvertFromWcfValues(inputs)));
        }

        public void ResetMessageFilters(CxsWcfMessageFilterSpec[] filters)
        {
            CxsMessageFilterSpec[] nativeFilters = null;
            // A null filter array is passed on as null; otherwise each WCF spec is copied field by
            // field.
            if (null != filters)
            {
                nativeFilters = new CxsMessageFilterSpec[filters.Length];
                for (int i = 0; i < filters.Length; i++)
                {
                    nativeFilters[i] = new CxsMessageFilterSpec() { FilterBy = filters[i].FilterBy, FilterOperand = filters[i].FilterOperand, TestValue = filters[i].TestValue };
                }
            }

            _CaseAdapter.ResetMessageFilters(nativeFilters);
        }

        /// <summary>
        /// Returns only the raw history collections, or null when the adapter returns no data.
        /// </summary>
        public System.Collections.ObjectModel.Collection<System.Collections.ObjectModel.Collection<double?>> GetHistory(string[] paths, string[] units, string timeUnits, 
            double startTime, double endTime, double interval)
        {
            var data = _CaseAdapter.GetHistory(paths, units, timeUnits, startTime, endTime, interval);
            return (data == null) ? null : data.RawHistory;
        }

        public System.Collections.ObjectModel.Collection<System.Collections.ObjectModel.Collection<double?>> GetMostRecentHistory(string[] paths, string[] units, 
            string timeUnits, double interval, int numberOfTimePoints)
        {
            var data = _CaseAdapter.GetMostRecentHistory(paths, units, timeUnits, interval, numberOfTimePoints);
            return (data == null) ? null : data.RawHistory;
        }

        #endregion
    }
}
