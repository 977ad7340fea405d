/*
 * Runs machine and service searches over a "Discovery" service access. Each search subscribes to a
 * response topic carrying a fresh request id, records the caller's callback under that id, and
 * then publishes a request to a wildcard discovery topic. Replies on the subscribed topics are
 * parsed, matched to a recorded callback by request id, and handed to it asynchronously.
 * _discoveryList is shared by the search methods, the publish handler and a one-minute timer that
 * drops entries once their expiry has passed, so every access to it takes a lock on it.
 */
using System;
using System.Collections.Generic;
using Belnelia.Enterprise.Integration.Framework.ApplicationAccess;
using Belnelia.Enterprise.Integration.Framework.Configuration;
using System.Threading;
using Belnelia.Enterprise.Integration.Framework.Discovery.Messages;
using System.Timers;

namespace Belnelia.Enterprise.Integration.Framework.Discovery
{
    /// <summary>
    /// Implements higher level Discovery functionality.
    /// </summary>
    internal class MasterDiscoverer : INetworkDiscovery
    {
        /* Our access to the communication layer */
        private IServiceAccess _access = null;
        /// <summary>
        /// Maps a request id to its callback and UTC expiry; the delegate is a MachineDiscovered or
        /// a ServiceDiscovered, depending on which search registered it.
        /// </summary>
        private Dictionary<Guid, KeyValuePair<Delegate, DateTime>> _discoveryList;

        /// <summary>
        /// Topics with no service segment carry a MachineRequest and all others a ServiceRequest;
        /// the deserialized RequestId selects the callback, not the id at the end of the topic.
        /// Entries stay in the list after a match, so every reply to one search reaches its
        /// callback until expiry, and replies with unknown ids are dropped.
        /// </summary>
        private void _access_PublishReceived(string topic, ref DataMessage message, AdvancedMessageProperties messageProperties)
        {
            DiscoveryAddressing address = DiscoveryAddressing.ParseTopicString(topic);
            GenericRequest request = null;
            if (String.IsNullOrEmpty(address.Service))
                request = MessageUtilities<MachineRequest>.Deserialize(message.Value);
            else
                request = MessageUtilities<ServiceRequest>.Deserialize(message.Value);

            lock (_discoveryList)
            {
                KeyValuePair<Delegate, DateTime> item;
                if (_discoveryList.TryGetValue(request.RequestId, out item))
                    if (request is MachineRequest)
                    {
                        MachineDiscovered callback = (MachineDiscovered)item.Key;
                        // BeginInvoke runs the callback on another thread, so the lock is released
                        // without waiting for caller code.
                        if (callback != null)
                            callback.BeginInvoke(((MachineRequest)request).MachineInformation, null, null);
                    }
                    else
                    {
                        ServiceDiscovered callback = (ServiceDiscovered)item.Key;
                        if (callback != null)
                            callback.BeginInvoke(((ServiceRequest)request).ServiceInformation, null, null);
                    }
            }
        }

        private System.Timers.Timer _clearTimer;

        /// <summary>
        /// Collects the expired ids first and removes them after the loop, because removing from a
        /// Dictionary while enumerating it throws InvalidOperationException.
        /// </summary>
        private void _clearTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            lock (_discoveryList)
            {
                List<Guid> remove = new List<Guid>();
                DateTime now = DateTime.Now.ToUniversalTime();
                /* Get the items that have expired. */
                foreach (KeyValuePair<Guid, KeyValuePair<Delegate, DateTime>> item in this._discoveryList)
                {
                    // An expiry equal to the current time counts as expired.
                    if (item.Value.Value.CompareTo(now) <= 0)
                        remove.Add(item.Key);
                }

                /* Remove the items from the list. */
                foreach (Guid requestId in remove)
                    this._discoveryList.Remove(requestId);
            }
        }

        public MasterDiscoverer()
        {
            _access = ApplicationAccess.ApplicationAccess.GetServiceInstance(
                    String.Format("Discovery_{0}_{1}", 
                        AppDomain.CurrentDomain.FriendlyName, Guid.NewGuid().ToString()), "Discovery");
            _discoveryList = new Dictionary<Guid, KeyValuePair<Delegate, DateTime>>();
            // Attached before Start, so the handler is in place when delivery begins.
            _access.PublishReceived += new SubscribeDirect(_access_PublishReceived);
            _access.Start();
            // The interval is 60,000 ms, so an expired entry can stay up to a minute past its
            // expiry.
            _clearTimer = new System.Timers.Timer(60000f);
            _clearTimer.Elapsed += new ElapsedEventHandler(_clearTimer_Elapsed);
            _clearTimer.Start();
        }

        ~MasterDiscoverer()
        {
            try
            {
                _access.Dispose();
                _clearTimer.Stop();
            }
            catch (Exception) { }
        }

        public void StartMachineSearch(int searchTime, MachineDiscovered callback)
        {
            Guid reqId = Guid.NewGuid();
            DateTime expireTime;
            string response; byte[] payload;

            /* Setup timing items. */
            expireTime = DateTime.Now.ToUniversalTime().AddDays(1d);
            // The response topic is _EIF.DISCOVERY.*.ACTION.INFORMATION followed by the request
            // id; the expiry set above is one day after the current UTC time.
            response = new DiscoveryAddressing("*", DiscoveryRequestType.Information).BuildResponseTopic(reqId);

            /* Setup the Request message. */
            MachineRequest request = new MachineRequest(reqId, expireTime, response, null);

            /* We have to wait until the machine discovery responds.  That delay can be long if we get */
            /* it going immediately. So, we start the subscription first. */
            _access.Subscribe(response, false);
            // Subscribing and registering both come before the publish, so a reply that arrives at
            // once still finds its callback.
            lock (_discoveryList)
            {
                _discoveryList.Add(reqId, new KeyValuePair<Delegate, DateTime>(callback, expireTime));
            }

            payload = MessageUtilities<MachineRequest>.Serialize(request);

            /* And now publish the request. */
            _access.Publish(new DiscoveryAddressing("*", DiscoveryRequestType.Information).BuildTopic(), ref payload);
        }

        /// <summary>
        /// Searches every service type on every machine.
        /// </summary>
        public void StartServicesSearch(int searchTime, ServiceDiscovered callback)
        {
            this.StartServicesSearch(searchTime, "*", callback);
        }

        /// <summary>
        /// Searches every machine for the given service type.
        /// </summary>
        public void StartServicesSearch(int searchTime, string serviceType, ServiceDiscovered callback)
        {
            this.StartServicesSearch(searchTime, serviceType, "*", callback);
        }

        public void StartServicesSearch(int searchTime, string serviceType, string machineName, ServiceDiscovered callback)
        {
            Guid reqId = Guid.NewGuid();
            DateTime expireTime;
            string response; byte[] payload;

            /* Setup timing items. */
            expireTime = DateTime.Now.ToUniversalTime().AddDays(1d);
            // E.g. machine "*" and type "*" give _EIF.DISCOVERY.*.SERVICE.*.*.ACTION.INFORMATION
            // plus the id; the service segment is always the "*" wildcard.
            response = new DiscoveryAddressing(machineName, "*", serviceType, DiscoveryRequestType.Information).BuildResponseTopic(reqId);

            /* Setup the Request message. */
            ServiceRequest request = new ServiceRequest(reqId, expireTime, response, null);

            /* We have to wait until the machine discovery responds.  That delay can be long if we get */
            /* it going immediately. So, we start the subscription first. */
            _access.Subscribe(response, false);

            // Blocks the calling thread for 1.5 seconds between subscribing and publishing; the
            // machine search has no such pause.
            Thread.Sleep(1500);

            lock (_discoveryList)
            {
                _discoveryList.Add(reqId, new KeyValuePair<Delegate, DateTime>(callback, expireTime));
            }

            payload = MessageUtilities<ServiceRequest>.Serialize(request);

            /* And now publish the request. */
            _access.Publish(new DiscoveryAddressing(machineName, "*", serviceType, DiscoveryRequestType.Information).BuildTopic(), ref payload);
        }
    }
}
