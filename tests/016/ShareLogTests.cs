using System;
using System.Diagnostics;
using System.IO;
using BelneLia.ElraLia;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class ShareLogTests
    {
        [Fact]
        public void AnExceptionsOwnMessageIsLogged()
        {
            var log = new StringWriter();
            var listener = new TextWriterTraceListener(log);
            Trace.Listeners.Add(listener);
            try
            {
                ShareLog.LogException("Error requesting usernames.", new InvalidOperationException("The server refused the query."));
                listener.Flush();
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }

            Assert.Contains(" Message: The server refused the query.", log.ToString());
        }
    }
}
