/*
 * Runs a single process-wide timer that periodically asks the agent whether eLearning use has
 * ended. When it has, the timer stops itself and has the agent check the eLearning license back
 * in. All state is static, so the singleton instance only gives access to StartPoller and
 * StopPoller. Repeated failures of the status check also end polling: after enough consecutive
 * exceptions the timer is stopped and a check-in is attempted anyway.
 */
using System;
using System.Diagnostics;
using System.Threading;
using WebExchangeService;

namespace ExchangeAgent
{
    public sealed class LicensePoller
    {
        private static readonly object padlock = new object();
        private static LicensePoller licensePoller;
        /// <summary>
        /// Milliseconds between ticks, read from the connector once and kept for later restarts; it
        /// is fetched again only while it is still zero.
        /// </summary>
        private static int heartbeatInterval;
        private static Timer timer;
        /// <summary>
        /// Counts consecutive ticks whose status check threw; any tick that completes resets it to
        /// zero.
        /// </summary>
        private static int brokenConnectionCounter = 0;

        private LicensePoller() {

        }

        public static LicensePoller Instance {
            get
            {
                // Double-checked locking: the outer test avoids taking the lock once the instance
                // exists, and the inner test stops two threads that both saw null from each
                // creating one.
                if (licensePoller == null)
                {
                    lock (padlock)
                    {
                        if (licensePoller == null)
                        {
                            licensePoller = new LicensePoller();
                        }
                    }
                }
                return licensePoller;
            }
        }

        public void StartPoller()
        {
            try
            {
                if (heartbeatInterval == 0)
                    heartbeatInterval = ExchangeConnector.GetHeartbeatInterval();
                if (timer == null)
                {
                    Trace.TraceInformation("Starting timer...");
                    
                    // The first tick comes 30 seconds after start, then every heartbeatInterval
                    // milliseconds.
                    timer = new Timer(CheckLicenseStatus, null, 30000, heartbeatInterval);
                }
                else
                {
                    // Restarting disposes the running timer and creates a fresh one, so the
                    // 30-second initial delay begins again.
                    StopPoller();
                    timer = new Timer(CheckLicenseStatus, null, 30000, heartbeatInterval);
                }
            } catch(Exception exc)
            {
                Trace.TraceError("Error starting polling timer ->" +
                         Environment.NewLine + "\tError Message: {0}\n\tStack Trace: {1}", exc.Message, exc.StackTrace);
            }
        }

        public void StopPoller()
        {
            Trace.TraceInformation("Stopping poller...");
            try
            {
                if (timer != null)
                {
                    // The timer is set to never fire again before disposal, and the field is
                    // nulled so StartPoller creates a new one.
                    timer.Change(Timeout.Infinite, Timeout.Infinite);
                    timer.Dispose();
                    timer = null;
                }
            }
            catch (Exception exc)
            {
                Trace.TraceError("Error disposing of polling timer ->" +
                         Environment.NewLine + "\tError Message: {0}\n\tStack Trace: {1}", exc.Message, exc.StackTrace);
            }
        }

        private void CheckLicenseStatus(object source)
        {
            ExchangeAgentImpl agent = ExchangeAgentImpl.GetExchangeAgent();
            try
            {
                // Exceptions from this check fall to the outer catch. Exceptions from the check-in
                // below are caught and logged locally, so they do not count as a broken
                // connection.
                if (agent.isElearningEnded())
                {
                    Trace.TraceInformation("User stopped using eLearning. Returning license key and stopping timer.");
                    StopPoller();
                    try
                    {
                        agent.CheckInElearningLicense(out ExchangeError err);
                    }
                    catch (Exception exc)
                    {
                        Trace.TraceError("Failed to check in eLearning license", exc);
                    }
                }
                else
                {
                    Trace.TraceInformation("User still using eLearning");
                }
                brokenConnectionCounter = 0;
            } catch (Exception)
            {
                 // Example: failing ticks raise the counter 0→1→2→3, and the fourth consecutive
                 // failure finds 3, stops polling, attempts a check-in and resets the counter to
                 // 0.
                 if (brokenConnectionCounter == 3)
                {
                    try
                    {
                        StopPoller();
                        agent.CheckInElearningLicense(out ExchangeError err);
                    }
                    catch (Exception exc)
                    {
                        Trace.TraceInformation("License checkin failed -> \n\t" + exc.Message + "\n\t" + exc.StackTrace);
                    }
                    brokenConnectionCounter = 0;
                }
                else
                {
                    brokenConnectionCounter++;
                }
            }
        }
    }
}
