/*
 * Carries either the data of a successful service call or the exception of a failed one. It also
 * tells apart failures that came from being unable to reach the server.
 */
using System;

namespace BelneLia.InContextGuidance.CfsNet
{
    public class CfsResult<T>
    {
        private const string UnableToConnect = "Unable to connect to the remote server";

        public bool Succeeded { get; }

        public bool FailedToConnectServer => IsUnableToConnectToRemoteServer(Exception);

        public T Data { get; }

        public Exception Exception { get; }

        public string ExceptionMessage => FailedToConnectServer ? UnableToConnect : Exception?.Message;

        public CfsResult(T succeededResult)
        {
            Data = succeededResult;
            // Only this constructor sets Succeeded, and null data still counts as a success.
            Succeeded = true;
        }

        public CfsResult(Exception exception)
        {
            Exception = exception ?? throw new ArgumentNullException(nameof(exception));
        }

        /// <summary>
        /// Walks the inner-exception chain, so a WebException wrapped inside another exception is
        /// still found. The match is made on the prefix of its message.
        /// </summary>
        private static bool IsUnableToConnectToRemoteServer(Exception exception)
        {
            if (exception != null)
            {
                if (exception is System.Net.WebException tmpWebException)
                {
                    if (tmpWebException.Message.StartsWith(UnableToConnect, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return true;
                    }
                }

                return IsUnableToConnectToRemoteServer(exception.InnerException);
            }

            return false;
        }
    }
}
