/*
 * Typed client proxies for the admin and case service contracts. Each derives from ClientBase over
 * its contract and implements the same interface by handing every call, unchanged, to the channel,
 * so no conversion, retry or state lives here. The constructors only pass endpoint configuration
 * names, addresses or an explicit binding through to ClientBase. The case adapter uses the
 * binding-and-address form to supply its raised message limits in code.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections.Generic;

namespace BelneLia.CydaRa.WcfServices
{
    /// <summary>
    /// Exposes host-wide queries: version, memory and processor figures, log messages and running
    /// cases, plus killing a case by name.
    /// </summary>
    public class CxsWcfAdminServiceClient : ClientBase<ICxsWcfAdminService>, ICxsWcfAdminService
    {
        public CxsWcfAdminServiceClient()
        {
        }

        public CxsWcfAdminServiceClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public CxsWcfAdminServiceClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public CxsWcfAdminServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// The form used when limits must be set in code rather than read from configuration.
        /// </summary>
        public CxsWcfAdminServiceClient(Binding binding, EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        public int GetVersionInformation() { return Channel.GetVersionInformation(); }
        public double GetAverageMemoryFree() { return Channel.GetAverageMemoryFree(); }
        public double GetCurrentMemoryFree() { return Channel.GetCurrentMemoryFree(); }
        public double GetAverageProcessorLoad() { return Channel.GetAverageProcessorLoad(); }
        public double GetCurrentProcessorLoad() { return Channel.GetCurrentProcessorLoad(); }
        public List<string> GetLogMessages() { return Channel.GetLogMessages(); }
        public List<string> GetRunningCases() { return Channel.GetRunningCases(); }
        public void KillCase(string caseName) { Channel.KillCase(caseName); }
    }

    /// <summary>
    /// CxsWcfCaseAdapter creates one of these per opened case and calls OpenCase on it before any
    /// other operation.
    /// </summary>
    public class CxsWcfCaseServiceClient : ClientBase<ICxsWcfCaseService>, ICxsWcfCaseService
    {
        public CxsWcfCaseServiceClient()
        {
        }

        public CxsWcfCaseServiceClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public CxsWcfCaseServiceClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public CxsWcfCaseServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public CxsWcfCaseServiceClient(Binding binding, EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// isPackage is forwarded as given; the adapter always passes false, along with the raw
        /// case bytes.
        /// </summary>
        public void OpenCase(CxsWcfCaseInformation caseInformation, byte[] caseData, bool isPackage) { Channel.OpenCase(caseInformation, caseData, isPackage); }
        public bool CloseCase(int timeoutBeforeKill) { return Channel.CloseCase(timeoutBeforeKill); }
        public CxsWcfValue[] BatchGet(CxsWcfBatchGetData requestData) { return Channel.BatchGet(requestData); }
        public void BatchSet(CxsWcfBatchSetData requestData) { Channel.BatchSet(requestData); }
        /// <summary>
        /// The adapter calls this first and treats a negative size as a failed save before fetching
        /// bytes with SaveCaseToMemory.
        /// </summary>
        public int SaveCaseToMemoryAndReturnSize() { return Channel.SaveCaseToMemoryAndReturnSize(); }
        public byte[] SaveCaseToMemory() { return Channel.SaveCaseToMemory(); }
        public byte[] SaveCaseToMemoryWithPackage() { return Channel.SaveCaseToMemoryWithPackage(); }
        public string GetApplicationVersion() { return Channel.GetApplicationVersion(); }
        public bool GetIsClosed() { return Channel.GetIsClosed(); }
        /// <summary>
        /// params lets callers list values individually; they reach the channel as one array.
        /// </summary>
        public CxsWcfValue InvokeAction(string nodePath, string action, params CxsWcfValue[] args) { return Channel.InvokeAction(nodePath, action, args); }
        public void KillCase() { Channel.KillCase(); }
        public string[] ConvertMonikersToPaths(string[] monikers) { return Channel.ConvertMonikersToPaths(monikers); }
        public CxsWcfValue GetAutomationProperty(string propertyName, CxsWcfValue[] args) { return Channel.GetAutomationProperty(propertyName, args); }
        public void SetAutomationProperty(string propertyName, CxsWcfValue value, CxsWcfValue[] args) { Channel.SetAutomationProperty(propertyName, value, args); }
        public CxsWcfValue[] ExecuteVBScript(string script, CxsWcfValue[] inputs) { return Channel.ExecuteVBScript(script, inputs); }
        public void ResetMessageFilters(CxsWcfMessageFilterSpec[] filters) { Channel.ResetMessageFilters(filters); }
        /// <summary>
        /// Returns a nested collection of nullable doubles, which the adapter wraps in
        /// CxsHistoryData.
        /// </summary>
        public System.Collections.ObjectModel.Collection<System.Collections.ObjectModel.Collection<double?>> GetHistory(string[] paths, string[] units, string timeUnits, double startTime, double endTime, double interval) { return Channel.GetHistory(paths, units, timeUnits, startTime, endTime, interval); }
        public System.Collections.ObjectModel.Collection<System.Collections.ObjectModel.Collection<double?>> GetMostRecentHistory(string[] paths, string[] units, string timeUnits, double interval, int numberOfTimePoints) { return Channel.GetMostRecentHistory(paths, units, timeUnits, interval, numberOfTimePoints); }
    }
}
