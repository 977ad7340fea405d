/*
 * Tracks each incoming message ID through three states (in process, processed and errored), so a
 * message delivered more than once is handled once and its waiter can be woken with the outcome.
 * NewProcessing or Reprocessing puts an entry in process. One of the Processed overloads moves it
 * out and sets its ManualResetEvent, while RemoveProcessing drops it without signalling. All
 * dictionary access goes through one lock. A timer purges processed entries older than five
 * minutes, and errored entries stay until they are reprocessed.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using Belnelia.Enterprise.Integration.Framework.Communication;
using Belnelia.Enterprise.Integration.Framework.Exceptions;
using Belnelia.Enterprise.Integration.Framework.Utilities;
using System.Diagnostics;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess.Communication
{
    internal class ProcessingInformation
    {
        Dictionary<Guid, MessageProcessingInfo> messagesInProcess = new Dictionary<Guid, MessageProcessingInfo>();
        Dictionary<Guid, MessageProcessingInfo> messagesProcessed = new Dictionary<Guid, MessageProcessingInfo>();
        Dictionary<Guid, MessageProcessingInfo> messagesErrored = new Dictionary<Guid, MessageProcessingInfo>();

        object lockObj = new object();
        private System.Threading.Timer gcTimer;

        public ProcessingInformation()
        {
            // Due time and period are both 1000 * 120 ms, so the purge first runs two minutes
            // after construction and then every two minutes.
            gcTimer = new Timer(new TimerCallback(OnTimer), null, 1000 * 120, 1000 * 120);
        }

        public MessageProcessingInfo NewProcessing(Guid msgId)
        {
            lock (lockObj)
            {
                MessageProcessingInfo info = new MessageProcessingInfo(msgId);
                // Dictionary.Add throws if the ID is already in process, so callers check
                // IsProcessing first.
                messagesInProcess.Add(msgId, info);
                return info;
            }
        }

        public MessageProcessingInfo Reprocessing(Guid msgId)
        {
            lock (lockObj)
            {
                // Throws KeyNotFoundException when the ID is not errored. StartTime and the handle
                // are reset so the expiry clock restarts and the new wait blocks until the next
                // completion.
                MessageProcessingInfo info = messagesErrored[msgId];
                info.StartTime = DateTime.Now;
                info.Handle.Reset();
                messagesErrored.Remove(msgId);
                messagesInProcess.Add(msgId, info);
                return info;
            }
        }

        public void Processed(Guid msgId)
        {
            lock (lockObj)
            {
                messagesInProcess[msgId].Handle.Set();
                messagesProcessed.Add(msgId, messagesInProcess[msgId]);
                messagesInProcess.Remove(msgId);
            }
        }

        public void Processed(Guid msgId, Exception e)
        {
            lock (lockObj)
            {
                // Exception is assigned before Set, so a thread woken on the handle, which reads
                // it without the lock, already sees the failure.
                messagesInProcess[msgId].Exception = e;
                messagesErrored.Add(msgId, messagesInProcess[msgId]);
                messagesInProcess[msgId].Handle.Set();
                messagesInProcess.Remove(msgId);
            }
        }

        public void RemoveProcessing(Guid msgId)
        {
            lock (lockObj)
            {
                messagesInProcess.Remove(msgId);
            }
        }

        public bool IsProcessed(Guid msgId)
        {
            lock (lockObj)
            {
                return messagesProcessed.ContainsKey(msgId);
            }
        }

        public bool IsError(Guid msgId)
        {
            lock (lockObj)
            {
                return messagesErrored.ContainsKey(msgId);
            }
        }

        public bool IsProcessing(Guid msgId)
        {
            lock (lockObj)
            {
                return messagesInProcess.ContainsKey(msgId);
            }
        }

        private void OnTimer(object o)
        {
            List<Guid> removeExpired = new List<Guid>();

            lock (lockObj)
            {
                foreach (var msgProsInfo in messagesProcessed)
                {
                    if (msgProsInfo.Value.IsExpired())
                    {
                        removeExpired.Add(msgProsInfo.Key);
                    }
                }

                // Expired keys are collected first and removed afterwards, because a Dictionary
                // cannot be changed while it is being enumerated.
                removeExpired.ForEach((id) => { messagesProcessed.Remove(id); });
            }
        }

        /// <summary>
        /// Because of Conditional, calls to this method are dropped from builds without the DEBUG
        /// symbol. It reads the counts without taking the lock.
        /// </summary>
        [Conditional("DEBUG")]
        public void FlushProcessingInfo()
        {
            Console.WriteLine("Message Process Info:Processed - {0}, InProcess: {1}, Error: {2}", messagesProcessed.Count, messagesInProcess.Count, messagesErrored.Count);
        }
    }


    internal class MessageProcessingInfo
    {
        public MessageProcessingInfo(Guid id)
        {
            MessageId = id;
            Handle = new ManualResetEvent(false);
            Exception = null;
            StartTime = DateTime.Now;
        }

        public Guid MessageId { get; set; }
        public ManualResetEvent Handle { get; set; }
        public Exception Exception { get; set; }
        public DateTime StartTime { get; set; }

        public bool IsExpired()
        {
            // Compares local time with the StartTime set at creation or reprocessing: an entry
            // started at 10:00 counts as expired from just after 10:05.
            return DateTime.Now.Subtract(StartTime) > TimeSpan.FromMinutes(5);
        }
    }
}
