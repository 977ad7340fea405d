/*
 * Forwards a named log to a ServerCommunication channel: every log call passes the log name held
 * by this instance to the server, and Start and Stop control the underlying session. Each instance
 * builds its own server object under a service name made unique by a fresh GUID, so two loggers
 * never share a session. CreateLogger is sent only from Start.
 */
using System;
using System.ServiceModel;
using Belnelia.Enterprise.Integration.Framework.Communication;
using Belnelia.Enterprise.Integration.Framework.Configuration;
using Belnelia.Enterprise.Integration.Framework.Exceptions;
using Belnelia.Enterprise.Integration.Framework.Utilities;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess.Communication
{
    internal class Logger : ILoggingAccess, IControlAccess, IDisposable
    {
        ServerCommunication _server = null;
        private string _logname = null;
        private bool _isStarted = false;

        public Logger(string logname)
        {
            // This constructor uses the fixed source "Logger"; the overload below lets the caller
            // choose the source.
            _server = new ServerCommunication(String.Format("Application_Logger_{0}", Guid.NewGuid().ToString()), "Logger");
            _logname = logname;
        }

        public Logger(string logname, string appname)
        {
            _server = new ServerCommunication(String.Format("Application_Logger_{0}", Guid.NewGuid().ToString()), appname);
            _logname = logname;
        }

        ~Logger()
        {
            _server.Dispose();
        }

        #region ILoggerAccess Members

        public void LogMessage(string message, StatusType type)
        {
            _server.LogMessage(_logname, message, type, null);
        }

        public void LogMessage(string message, StatusType type, Exception innerException)
        {
            // Only the inner exception's Message text is sent; its type and stack trace are
            // dropped, and a null inner exception sends null.
            _server.LogMessage(_logname, message, type, innerException != null ? innerException.Message : null);
        }

        public bool IsLogLevelEnabled(StatusType type)
        {
            return _server.IsLogLevelEnabled(_logname, type);
        }

        #endregion

        #region IControlAccess Members

        public void Start()
        {
            _server.Start();
            _server.CreateLogger(_logname);
            // Status reflects only calls to Start and Stop on this object, not whether the server
            // session is still alive.
            _isStarted = true;
        }

        public void Stop()
        {
            _server.Stop();
            _isStarted = false;
        }

        public bool Status
        {
            get { return _isStarted; }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            _server.Dispose();
        }

        #endregion
    }
}
