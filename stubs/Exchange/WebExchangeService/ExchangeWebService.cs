// Stand-in for the Web Exchange server: it keeps one session per registered application (process and
// user), hands out its temporary token and tracks the e-learning seat that the session reports.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.ServiceModel;
using WebSearchObjects;

namespace WebExchangeService
{
    public class ExchangeWebService : IWebExchangeContract
    {
        class Session
        {
            public string Token;
            public bool Elearning;
        }

        static readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();
        static readonly byte[] securityKey = NewKey();

        static byte[] NewKey()
        {
            var key = new byte[24];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(key);
            }
            return key;
        }

        public string GetTempToken(string PID, string SID, ProductName appName, ProductVersion appVersion, string ClientKey, string userName, string domain, string userId, SupportedLanguage lang)
        {
            if (string.IsNullOrEmpty(ClientKey) || string.IsNullOrEmpty(PID))
            {
                throw Fault("GetTempToken", "The application is not identified");
            }
            if (appName == ProductName.UNKNOWN || appVersion == ProductVersion.UNKNOWN)
            {
                throw Fault("GetTempToken", "Unknown product " + appName + " " + appVersion);
            }
            lock (sessions)
            {
                var session = new Session { Token = Guid.NewGuid().ToString("N") };
                sessions[PID + "|" + SID] = session;
                return session.Token;
            }
        }

        public bool UnregisterApp(string PID, string SID)
        {
            lock (sessions)
            {
                return sessions.Remove(PID + "|" + SID);
            }
        }

        public string GetSecurityKey()
        {
            return Convert.ToBase64String(securityKey);
        }

        public string GetWebServerURL()
        {
            return "http://localhost/exchange/";
        }

        public void LicenseCheckedOut(string tempToken, string PID, string SID)
        {
            lock (sessions)
            {
                if (!sessions.TryGetValue(PID + "|" + SID, out Session session) || session.Token != tempToken)
                {
                    throw Fault("LicenseCheckedOut", "No session for this token");
                }
                session.Elearning = true;
            }
        }

        public int GetHeartbeatInterval()
        {
            return 60;
        }

        public bool isElearningEnded(string PID, string SID)
        {
            lock (sessions)
            {
                return !sessions.TryGetValue(PID + "|" + SID, out Session session) || !session.Elearning;
            }
        }

        static FaultException<WebExchangeServiceException> Fault(string operation, string message)
        {
            return new FaultException<WebExchangeServiceException>(new WebExchangeServiceException { Operation = operation, ErrorMessage = message }, message);
        }
    }
}
