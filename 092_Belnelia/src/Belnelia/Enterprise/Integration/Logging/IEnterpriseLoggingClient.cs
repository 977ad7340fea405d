using System;
using System.Xml.Serialization;
using System.Net.Security;
using System.ServiceModel.Configuration;
using System.Messaging;
using System.ServiceModel;
using System.Transactions;

using belnelia.Enterprise.Integration.Logging.Service;
using www.belnelia.com.Enterprise.Integration.Logging;

namespace Belnelia.Enterprise.Integration.Logging
{
#pragma warning disable 
    /// <summary>
    /// The clint contract to be implemented by the Enterprise Logging Client.
    /// </summary>
    public partial interface IEnterpriseLoggingClient
    {
            /// <summary>
            /// Creates a new LogEntryDetailsList (<see cref="belnelia.Enterprise.Integration.Logging.Service.LogEntryDetailsList"/>).
            /// </summary>
            /// <returns>A log entry details list.</returns>
            /// <summary>
            /// Adds a new log entry to the logging system.
            /// </summary>
            /// <param name="logEntryList">The entry will be added to this log entry list object.</param>
            /// <param name="applicationGroup">Groups log entries by application line type.</param>
            /// <param name="applicationType">Identifies the log entry by the Belnelia application type.</param>
            /// <param name="applicationName">Identifies the specific application that recorded the log entry.</param>
            /// <param name="applicationInstance">Identifies the specific instance of the application that recorded the log entry.</param>
            /// <param name="headline">A short headline or synopsis of the log entry.</param>
            /// <param name="severityLevel">Set the level of the message based on it's severity.</param>
            /// <param name="language">Identifies the language specific messaging plugin that provided
            /// the error message for the log entry.</param>
            /// <param name="messageCategory">Error messages are categorized for filtering.</param>
            /// <param name="messageCode">Fully qualified dot separated name that uniquely identifies a
            /// message entry.</param>
            /// <param name="messageDescription">An optional brief description of the error message.</param>
            /// <param name="messageText">The error message.</param>
            /// <param name="component">Identifies the component where the log entry was recorded.</param>
            /// <param name="operation">Identifies the component operation where the log entry was
            /// recorded</param>
            /// <summary>
            /// Adds a new log entry to the logging system.
            /// </summary>
            /// <param name="logEntryList">The entry will be added to this log entry list object.</param>
            /// <param name="applicationGroup">Groups log entries by application line type.</param>
            /// <param name="applicationType">Identifies the log entry by the Belnelia application type.</param>
            /// <param name="applicationName">Identifies the specific application that recorded the log entry.</param>
            /// <param name="applicationInstance">Identifies the specific instance of the application that recorded the log entry.</param>
            /// <param name="headline">A short headline or synopsis of the log entry.</param>
            /// <param name="severityLevel">Set the level of the message based on it's severity.</param>
            /// <param name="language">Identifies the language specific messaging plugin that provided
            /// the error message for the log entry.</param>
            /// <param name="messageCategory">Error messages are categorized for filtering.</param>
            /// <param name="messageCode">Fully qualified dot separated name that uniquely identifies a
            /// message entry.</param>
            /// <param name="messageDescription">An optional brief description of the error message.</param>
            /// <param name="messageText">The error message.</param>
            /// <param name="component">Identifies the component where the log entry was recorded.</param>
            /// <param name="operation">Identifies the component operation where the log entry was
            /// recorded</param>
            /// <param name="errorMessage">If the log entry represents an error, the string returned from the ToString method of the Exception.</param> 
            /// <param name="stackTrace">If the log entry represents an error, the stack trace from the top to the bottom.</param> 
            /// <param name="supplemental">An XML encoded string that can used to store supplemental error details.</param> 
            /// <summary>
            /// Search the logging system for entries that match the search criteria
            /// (<see cref="belnelia.Enterprise.Integration.Logging.Service.SearchCriteria"/>).
            /// The logging system will return a list of log entries
            /// (<see cref="belnelia.Enterprise.Integration.Logging.Service.LogEntries"/>) that is based on the search criteria provided.
            /// </summary>
            /// <param name="criteria">The search criteria used to look up existing entries.</param>
            /// <returns>A list of the log entries retrieved from the logging database.</returns>
            /// <summary>
            /// Retrieves a log entry based on the unique identifier assigned based by the logging
            /// system.
            /// </summary>
            /// <param name="identifier">The unique identifier</param>
            /// <returns>A log entry details object.</returns>
            /// <summary>
            /// Retrieves all log entry detail objects that match the list of identifiers passed in.
            /// </summary>
            /// <param name="identifiers">The list of identifiers</param>
            /// <returns>A list of log entry details objects.</returns>
            /// <summary>
            /// Provides a list of the available criteria for use in searching the logging
            /// system.
            /// </summary>
            /// <returns>The search criteria options.</returns>
            /// <summary>
            /// Pings the Logging Server
            /// </summary>
    }
}
