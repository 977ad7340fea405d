namespace BelneLia.CydaRa.WcfServices
{
    using System.Collections.ObjectModel;
    using System.ServiceModel;

    /// <summary>
    /// SessionMode.Required ties one client session to one case, so the operations here take no
    /// case argument and act on the case opened earlier in the same session. The binding must
    /// therefore support sessions, and a new channel starts with no open case.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required, Namespace = "http://BelneLia.CydaRa.CxsWcfCaseService")]
    public interface ICxsWcfCaseService
    {
        /// <summary>
        /// The open case.
        /// </summary>
        /// <param name="caseInformation">
        /// The case information. 
        /// </param>
        /// <param name="caseData">
        /// Case data to be opened.
        /// </param>
        /// <param name="isPackage">
        /// Indicates if package?
        /// </param>
        [OperationContract]
        void OpenCase(CxsWcfCaseInformation caseInformation, byte[] caseData, bool isPackage);

        /// <summary>
        /// The close CAse.
        /// </summary>
        /// <param name="timeoutBeforeKill">
        /// The timeout before kill.
        /// </param>
        /// <returns>
        /// boolean indicator of whether it successfully close
        /// </returns>
        [OperationContract]
        bool CloseCase(int timeoutBeforeKill);

        /// <summary>
        /// The save case to memory and return size.
        /// </summary>
        /// <returns>
        /// Return the number of bytes 
        /// </returns>
        [OperationContract]
        int SaveCaseToMemoryAndReturnSize();

        /// <summary>
        /// The save case to memory.
        /// </summary>
        /// <returns>
        /// the CAS or CAP file as bytes
        /// </returns>
        [OperationContract]
        byte[] SaveCaseToMemory();

        /// <summary>
        /// The save case to memory with package.
        /// </summary>
        /// <returns>
        /// The saved case as bytes.
        /// </returns>
        [OperationContract]
        byte[] SaveCaseToMemoryWithPackage();

        /// <summary>
        /// The batch get.
        /// </summary>
        /// <param name="requestData">
        /// The request data.
        /// </param>
        /// <returns>
        /// The result data as an array of values
        /// </returns>
        [OperationContract]
        CxsWcfValue[] BatchGet(CxsWcfBatchGetData requestData);

        /// <summary>
        /// The batch set.
        /// </summary>
        /// <param name="requestData">
        /// The request data.
        /// </param>
        [OperationContract]
        void BatchSet(CxsWcfBatchSetData requestData);

        /// <summary>
        /// The get application version.
        /// </summary>
        /// <returns>
        /// The application version.
        /// </returns>
        [OperationContract]
        string GetApplicationVersion();

        /// <summary>
        /// The get is closed.
        /// </summary>
        /// <returns>
        /// indicates if case remains open
        /// </returns>
        [OperationContract]
        bool GetIsClosed();

        /// <summary>
        /// The invoke action.
        /// </summary>
        /// <param name="nodePath">
        /// The node path.
        /// </param>
        /// <param name="action">
        /// The action.
        /// </param>
        /// <param name="args">
        /// The args.
        /// </param>
        /// <returns>
        /// The <see cref="CxsWcfValue"/>.
        /// </returns>
        [OperationContract]
        CxsWcfValue InvokeAction(string nodePath, string action, CxsWcfValue[] args);

        /// <summary>
        /// The kill case.
        /// </summary>
        [OperationContract]
        void KillCase();

        /// <summary>
        /// The convert monikers to paths.
        /// </summary>
        /// <param name="monikers">
        /// The monikers.
        /// </param>
        /// <returns>
        /// The paths.
        /// </returns>
        [OperationContract]
        string[] ConvertMonikersToPaths(string[] monikers);

        /// <summary>
        /// The get automation property.
        /// </summary>
        /// <param name="propertyName">
        /// The property name.
        /// </param>
        /// <param name="args">
        /// The args.
        /// </param>
        /// <returns>
        /// The <see cref="CxsWcfValue"/>.
        /// </returns>
        [OperationContract]
        CxsWcfValue GetAutomationProperty(string propertyName, CxsWcfValue[] args);

        /// <summary>
        /// The set automation property.
        /// </summary>
        /// <param name="propertyName">
        /// The property name.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <param name="args">
        /// The args.
        /// </param>
        [OperationContract]
        void SetAutomationProperty(string propertyName, CxsWcfValue value, CxsWcfValue[] args);

        /// <summary>
        /// The execute vb Script.
        /// </summary>
        /// <param name="script">
        /// The script.
        /// </param>
        /// <param name="inputs">
        /// The inputs.
        /// </param>
        /// <returns>
        /// The <see cref="CxsWcfValue"/>.
        /// </returns>
        [OperationContract]
        CxsWcfValue[] ExecuteVBScript(string script, CxsWcfValue[] inputs);

        /// <summary>
        /// The reset message filters.
        /// </summary>
        /// <param name="filters">
        /// The filters.
        /// </param>
        [OperationContract]
        void ResetMessageFilters(CxsWcfMessageFilterSpec[] filters);

        /// <summary>
        /// The get history.
        /// </summary>
        /// <returns>
        /// The <see cref="Collection{T}"/>.
        /// </returns>
        [OperationContract]
        Collection<Collection<double?>> GetHistory(
            string[] paths, string[] units, string timeUnits, double startTime, double endTime, double interval);

        /// <summary>
        /// The get most recent history.
        /// </summary>
        [OperationContract]
        Collection<Collection<double?>> GetMostRecentHistory(
        string[] paths,
        string[] units,
        string timeUnits,
        double interval,
        int numberOfTimePoints);
    }
}
