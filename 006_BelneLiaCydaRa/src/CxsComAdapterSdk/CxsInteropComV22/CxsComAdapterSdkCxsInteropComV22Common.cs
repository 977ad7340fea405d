namespace BelneLia.CydaRa.CxsComAdapterSdk.CxsInteropComV22
{
    /// <summary>
    /// The value is an HRESULT with the failure bit set, which is why it is negative as a signed
    /// Int32.
    /// </summary>
    internal enum CXS_ERROR_CODES_V22
    {
        CXS_E_Unspecified = -2147176447 // System-dependent generic unexpected return value
    }

    internal enum CXS_MESSAGE_SEVERITY_V22
    {
        /// <summary>
        /// SYSTEM is set to -1 so that TERMINAL, which follows it without a value, becomes 0 and
        /// the rest count upward from there.
        /// </summary>
        CXS_MESSAGE_SYSTEM = -1, // System error, error in the CXS system
        CXS_MESSAGE_TERMINAL, // Fatal error, stops the program
        CXS_MESSAGE_SEVERE, // Most serious level of non-terminal error
        CXS_MESSAGE_ERROR, // Error that is not severe, but large error
        CXS_MESSAGE_WARNING, // Problem that could effect results
        CXS_MESSAGE_INFORMATION, // Message containing information to the user
        CXS_MESSAGE_DIAGNOSTIC // Diagnostic message
    }

    internal enum CXS_MSGSVC_EVENT_TYPE_V22
    {
        CXS_MSGSVC_EVENT_INFORMATION = 0, // A generic information message
        CXS_MSGSVC_EVENT_RUN_STARTED = 1, // The run has been started
        CXS_MSGSVC_EVENT_RUN_COMPLETED = 2, // The run has completed successfully
        CXS_MSGSVC_EVENT_RUN_FAILED = 3, // The run has failed
        CXS_MSGSVC_EVENT_RUN_STEP_COMPLETED = 4, // One step of a continuous run has completed
        /// <summary>
        /// Value 5 is skipped, so these numbers cannot be treated as a dense range.
        /// </summary>
        CXS_MSGSVC_EVENT_RUN_PAUSED = 6, // The run has been paused
        CXS_MSGSVC_EVENT_DOCUMENT_CLOSED = 7, // The document has been closed
        CXS_MSGSVC_EVENT_WARNING = 8, // A warning has been generated
        CXS_MSGSVC_EVENT_ERROR = 9, // An error has been generated
        CXS_MSGSVC_EVENT_ACTION_STARTED = 10, // A user action such as "Solve" has been started
        CXS_MSGSVC_EVENT_ACTION_COMPLETED = 11, // A user action such as "Solve" has completed successfully
        CXS_MSGSVC_EVENT_ACTION_FAILED = 12, // A user action such as "Solve" has failed
        CXS_MSGSVC_EVENT_ECON_ANALYSIS_TO_BE_DONE = 30, // Economic Analysis needs to be done for the plant model
        CXS_MSGSVC_EVENT_ECON_ANALYSIS_COMPLETED = 31, // Economic Analysis has been successfully completed for the plant model
        CXS_MSGSVC_EVENT_RUN_POSTPROCESSING_COMPLETED = 32, // Post Processing has been completed after successful economic analysis
        /// <summary>
        /// These two have no explicit value, so they continue from 32 and become 33 and 34;
        /// inserting a member above them would shift both.
        /// </summary>
        CXS_MSGSVC_EVENT_HYSYS_OPTIMIZER_STARTED,
        CXS_MSGSVC_EVENT_HYSYS_OPTIMIZER_COMPLETED,
        CXS_MSGSVC_EVENT_CUSTOM = 89 // Reserved type for custom/client events
    }

    internal enum CXS_MSGSVC_FILTER_BY_FIELD_V22
    {
        /// <summary>
        /// Filter fields start at 1, so 0 is free to mean that every message is suppressed.
        /// </summary>
        CXS_MSGSVC_FILTER_SUPPRESS_ALL = 0, // special case filter, no messages should arrive
        CXS_MSGSVC_FILTER_BY_SEVERITY = 1,
        CXS_MSGSVC_FILTER_BY_NUMBER,
        CXS_MSGSVC_FILTER_BY_SYSTEM,
        CXS_MSGSVC_FILTER_BY_TYPE
    }

    internal enum CXS_MSGSVC_FILTER_OPERAND_V22
    {
        /// <summary>
        /// LOWER is the default because it has the value 0.
        /// </summary>
        CXS_MSGSVC_FILTER_LOWER = 0, // default
        CXS_MSGSVC_FILTER_ONLY,
        CXS_MSGSVC_FILTER_EXCEPT
    }
}
