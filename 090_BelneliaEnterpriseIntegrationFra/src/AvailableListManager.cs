/*
 * Keeps nodes aware of each other by multicast. Each instance announces its local address when
 * started, repeats the announcement on a timer, and answers any first announcement it hears, so a
 * newly started node learns about existing ones without waiting a full interval. Messages are
 * plain text lines Address=<address> and IsFirstCast=<true|false>, each ending in a newline. Every
 * address parsed from an incoming message is passed to ListingUpdated subscribers. The constructor
 * wires the receiver, Start begins listening and sending, and Shutdown stops the listening and the
 * timer.
 */
using System;
using Belnelia.Enterprise.Integration.Framework.Communication;
using Belnelia.Enterprise.Integration.Framework.Utilities;
using System.Net.NetworkInformation;
using Belnelia.Enterprise.Integration.Framework.ApplicationAccess;
using Belnelia.Enterprise.Integration.Framework.ApplicationAccess.Communication;
using Belnelia.Enterprise.Integration.Framework.Configuration;
using Belnelia.Enterprise.Integration.Framework.Exceptions;
using System.Timers;

namespace Belnelia.Enterprise.Integration.Framework.DocumentExchange
{
    //Announces the local address by multicast at a fixed interval
    //and reports the addresses announced by other instances.
    internal class AvailableListManager
    {
        private MulticastingReceiver _receiver;
        private MulticastingSender _sender;
        /// <summary>
        /// The periodic announcement with IsFirstCast=false, built once in Start and reused for
        /// every timer tick and every reply.
        /// </summary>
        private byte[] _availableMessage;
        private string _localAddress;
        private string _multiAddress;
        /// <summary>
        /// Seconds between announcements, which Start multiplies by 1000 for the timer.
        /// </summary>
        private int _castInterval;
        private int _multiPort;
        private System.Timers.Timer _intervalTimer;
        /// <summary>
        /// Gates the per-message log lines, which would otherwise be written on every tick and for
        /// every received announcement.
        /// </summary>
        private bool extraDebugLog = false;

        #region "common private stuff"
        private string GetLogKey()
        {
            return "[AvailabilityManager]: ";
        }

        private readonly ILog _logger = LocalLogging.GetLogger("IntegrationFramework");

        private Object _lockObject = new Object();
        #endregion

        /// <summary>
        /// Creates the receiver and sender for the same group and port, but nothing is sent or
        /// received until Start.
        /// </summary>
        public AvailableListManager(string localAddress, string multiAddress, int multiPort, int castInterval)
        {
            if (_logger.IsLevelEnabled(LoggingLevel.Verbose))
            {
                _logger.Log(GetLogKey() + "Starting set up.", LoggingLevel.Verbose);
            }
            _localAddress = localAddress;
            _multiAddress = multiAddress;
            _multiPort = multiPort;
            _castInterval = castInterval;

            _receiver = new MulticastingReceiver(multiAddress, multiPort);
            _sender = new MulticastingSender(multiAddress, multiPort);

            _receiver.MessageReceived += _receiver_MessageReceived;

            if (_logger.IsLevelEnabled(LoggingLevel.Verbose))
            {
                _logger.Log(GetLogKey() + "Finished set up.", LoggingLevel.Verbose);
            }
        }

        public void Start()
        {
            if (_logger.IsLevelEnabled(LoggingLevel.Verbose))
            {
                _logger.Log(GetLogKey() + "Starting...", LoggingLevel.Verbose);
            }

            // Listening begins before the first announcement goes out, so replies from existing
            // nodes to that announcement can be received.
            _receiver.StartListening();

            // Only this first message carries IsFirstCast=true, and other nodes answer it with
            // their own announcement.
            string initialMessage = "Address=" + _localAddress + "\nIsFirstCast=true\n";
            byte[] initialMessageBytes = DataServices.ConvertStringToBytes(ref initialMessage);

            initialMessage = "Address=" + _localAddress + "\nIsFirstCast=false\n";
            _availableMessage = DataServices.ConvertStringToBytes(ref initialMessage);

            _sender.SendMessage(ref initialMessageBytes);

            // A castInterval of 30 gives 30000 ms. Zero or a negative value makes the Timer
            // constructor throw ArgumentException.
            _intervalTimer = new System.Timers.Timer(_castInterval * 1000);
            _intervalTimer.Elapsed += _intervalTimer_Elapsed;
            _intervalTimer.Start();

            if (_logger.IsLevelEnabled(LoggingLevel.Verbose))
            {
                _logger.Log(GetLogKey() + "Finished starting.", LoggingLevel.Verbose);
            }
        }



        /// <summary>
        /// Calling this before Start throws NullReferenceException, because the timer is created in
        /// Start.
        /// </summary>
        public void Shutdown()
        {
            if (_logger.IsLevelEnabled(LoggingLevel.Verbose))
            {
                _logger.Log(GetLogKey() + "Starting shut down...", LoggingLevel.Verbose);
            }

            _receiver.StopListening();
            _intervalTimer.Stop();

            if (_logger.IsLevelEnabled(LoggingLevel.Verbose))
            {
                _logger.Log(GetLogKey() + "Finished shut down.", LoggingLevel.Verbose);
            }
        }

        #region "events"
        public event Listing ListingUpdated;

        /// <summary>
        /// Timer ticks run on the thread pool and resend the same prebuilt announcement.
        /// </summary>
        private void _intervalTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (extraDebugLog && _logger.IsLevelEnabled(LoggingLevel.Verbose))
            {
                _logger.Log(GetLogKey() + "Interval elapsed, sending message.", LoggingLevel.Verbose);
            }

            _sender.SendMessage(ref _availableMessage);
        }

        private void _receiver_MessageReceived(DataTransform data)
        {
            try
            {
                string value = data.StringValue;
                string address = "";
                bool firstCast = false;

                if (extraDebugLog && _logger.IsLevelEnabled(LoggingLevel.Verbose))
                {
                    _logger.Log(GetLogKey() + "Multicast discovery received: " + value, LoggingLevel.Verbose);
                }

                if (value.Contains("Address="))
                {
                    int addressStart = value.IndexOf("Address=");
                    addressStart += "Address=".Length;
                    int addressEnd = value.IndexOf('\n', addressStart);
                    address = value.Substring(addressStart, addressEnd - addressStart);
                }
                if (value.Contains("IsFirstCast="))
                {
                    int firstCastStart = value.IndexOf("IsFirstCast=");
                    firstCastStart += "IsFirstCast=".Length;
                    int firstCastEnd = value.IndexOf('\n', firstCastStart);
                    // Boolean.Parse accepts only true or false in any letter case. Anything else
                    // throws before any subscriber is notified, even when the address was already
                    // parsed.
                    firstCast = Boolean.Parse(value.Substring(firstCastStart, firstCastEnd - firstCastStart));
                }
                if (extraDebugLog && _logger.IsLevelEnabled(LoggingLevel.Verbose))
                {
                    _logger.Log(GetLogKey() + "Message parsed. Address: " + address + "; FirstCast: " + firstCast.ToString(), LoggingLevel.Verbose);
                }
                // A message without an address notifies no one but can still trigger a reply
                // below.
                if (address != "")
                {
                    // The handlers run on the thread pool, so this listener is never blocked.
                    Listing handler = ListingUpdated;
                    // The local copy taken above is what gets checked and queued, so a subscriber
                    // removed afterwards does not leave a null delegate to call.
                    if (handler != null)
                        System.Threading.ThreadPool.QueueUserWorkItem(delegate(object state) { handler(address); });
                }
                // Replying only to first casts keeps each node at one announcement per interval
                // otherwise, while a new node still hears from the existing ones right away.
                if (firstCast)
                {
                    _sender.SendMessage(ref _availableMessage);
                }
            }
            catch (Exception ex)
            {
                // Parse errors are logged at Normal and the message is dropped, and the exception
                // does not leave the handler.
                _logger.Log(GetLogKey() + "Message received, but error occurred in parsing.", LoggingLevel.Normal, ex);
            }
        }

        #endregion


    }
}
