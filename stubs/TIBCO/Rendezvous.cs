// Stand-in for TIBCO.Rendezvous (the Rendezvous messaging client). Messages travel only within
// this process: a transport hands a message to every listener whose subject matches, through the
// listener's queue; a dispatcher thread runs the queued callbacks. Certified delivery is plain
// delivery here.
using System;
using System.Collections.Generic;
using System.Threading;

namespace TIBCO.Rendezvous
{
    public delegate void MessageReceivedEventHandler(object listener, MessageReceivedEventArgs messageReceivedEventArgs);

    public class MessageReceivedEventArgs : EventArgs
    {
        public MessageReceivedEventArgs(Message message, object closure)
        {
            Message = message;
            Closure = closure;
        }

        public Message Message { get; private set; }

        public object Closure { get; private set; }
    }

    public class MessageField
    {
        public MessageField(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }
    }

    public class Message
    {
        private readonly List<MessageField> mFields = new List<MessageField>();

        public string SendSubject { get; set; }

        public string ReplySubject { get; set; }

        public uint FieldCount
        {
            get { return (uint)mFields.Count; }
        }

        public void Reset()
        {
            mFields.Clear();
            SendSubject = null;
            ReplySubject = null;
        }

        public void AddField(string name, object value)
        {
            mFields.Add(new MessageField(name, value));
        }

        public MessageField GetField(string name)
        {
            return mFields.Find(f => f.Name == name);
        }

        public MessageField GetFieldByIndex(uint index)
        {
            return mFields[(int)index];
        }

        public void RemoveField(string name)
        {
            int i = mFields.FindIndex(f => f.Name == name);
            if (i >= 0)
                mFields.RemoveAt(i);
        }
    }

    /// <summary>
    /// Callbacks waiting for a dispatcher.
    /// </summary>
    public class Queue
    {
        private readonly Queue<Action> mEvents = new Queue<Action>();

        internal void Post(Action callback)
        {
            lock (mEvents)
            {
                mEvents.Enqueue(callback);
                Monitor.Pulse(mEvents);
            }
        }

        internal Action Take()
        {
            lock (mEvents)
            {
                while (mEvents.Count == 0)
                    Monitor.Wait(mEvents);
                return mEvents.Dequeue();
            }
        }
    }

    public static class Environment
    {
        private static Queue mDefaultQueue = new Queue();

        public static Queue DefaultQueue
        {
            get { return mDefaultQueue; }
        }

        public static void Open()
        {
        }

        public static void Close()
        {
        }
    }

    /// <summary>
    /// Runs the callbacks of a queue on a background thread until destroyed.
    /// </summary>
    public class Dispatcher
    {
        private volatile bool mDestroyed;
        private readonly ManualResetEvent mDone = new ManualResetEvent(false);

        public Dispatcher(Queue queue)
        {
            Thread t = new Thread(() =>
            {
                while (!mDestroyed)
                {
                    Action a = queue.Take();
                    if (!mDestroyed)
                        a();
                }
                mDone.Set();
            });
            t.IsBackground = true;
            t.Start();
            mQueue = queue;
        }

        private readonly Queue mQueue;

        /// <summary>
        /// Blocks until the dispatcher is destroyed.
        /// </summary>
        public void Join()
        {
            mDone.WaitOne();
        }

        public void Destroy()
        {
            mDestroyed = true;
            mQueue.Post(() => { });
        }
    }

    public abstract class Transport
    {
        private static readonly List<Listener> sListeners = new List<Listener>();
        private static int sInbox;

        internal static void Add(Listener listener)
        {
            lock (sListeners) sListeners.Add(listener);
        }

        internal static void Remove(Listener listener)
        {
            lock (sListeners) sListeners.Remove(listener);
        }

        /// <summary>
        /// Subject elements are separated by dots; "*" matches one element, "&gt;" the rest.
        /// </summary>
        internal static bool Matches(string pattern, string subject)
        {
            string[] p = pattern.Split('.');
            string[] s = subject.Split('.');
            for (int i = 0; i < p.Length; i++)
            {
                if (p[i] == ">")
                    return s.Length > i;
                if (i >= s.Length || (p[i] != "*" && p[i] != s[i]))
                    return false;
            }
            return p.Length == s.Length;
        }

        public double DefaultTimeLimit { get; set; }

        public void Send(Message message)
        {
            if (message.SendSubject == null)
                throw new ArgumentException("Message has no send subject.");
            Listener[] all;
            lock (sListeners) all = sListeners.ToArray();
            foreach (Listener l in all)
            {
                if (Matches(l.Subject, message.SendSubject))
                    l.Deliver(message);
            }
        }

        public void SendReply(Message reply, Message request)
        {
            reply.SendSubject = request.ReplySubject;
            Send(reply);
        }

        /// <summary>
        /// Sends the request with an inbox as its reply subject and waits for the first reply;
        /// null when none comes within the time limit (seconds).
        /// </summary>
        public Message SendRequest(Message request, double timeLimit)
        {
            string inbox = "_INBOX." + Interlocked.Increment(ref sInbox);
            Message reply = null;
            using (ManualResetEvent got = new ManualResetEvent(false))
            {
                Listener l = new Listener(inbox, (m) => { reply = m; got.Set(); });
                try
                {
                    request.ReplySubject = inbox;
                    Send(request);
                    got.WaitOne(timeLimit < 0 ? Timeout.Infinite : (int)(timeLimit * 1000));
                }
                finally
                {
                    l.Destroy();
                }
            }
            return reply;
        }

        public void Destroy()
        {
        }
    }

    public class NetTransport : Transport
    {
        public NetTransport(string service, string network, string daemon, string licenseTicket)
        {
        }
    }

    public class CMTransport : Transport
    {
        public CMTransport(Transport transport, string cmName, bool requestOld)
        {
        }

        public CMTransport(Transport transport, string cmName, bool requestOld, string ledgerName, bool syncLedger)
        {
        }

        public CMTransport(Transport transport, string cmName, bool requestOld, string ledgerName, bool syncLedger, string relayAgent)
        {
        }

        /// <summary>
        /// Pre-registers a certified listener; delivery here needs no agreement.
        /// </summary>
        public void AddListener(string listenerName, string subject)
        {
        }
    }

    public class Listener
    {
        private readonly Queue mQueue;
        private readonly object mClosure;
        private readonly Action<Message> mDirect;

        public event MessageReceivedEventHandler MessageReceived;

        public Listener(Queue queue, Transport transport, string subject, object closure)
        {
            mQueue = queue;
            mClosure = closure;
            Subject = subject;
            Transport.Add(this);
        }

        internal Listener(string subject, Action<Message> direct)
        {
            Subject = subject;
            mDirect = direct;
            Transport.Add(this);
        }

        public string Subject { get; private set; }

        internal void Deliver(Message message)
        {
            if (mDirect != null)
            {
                mDirect(message);
                return;
            }
            mQueue.Post(() =>
            {
                MessageReceivedEventHandler h = MessageReceived;
                if (h != null)
                    h(this, new MessageReceivedEventArgs(message, mClosure));
            });
        }

        public void Destroy()
        {
            Transport.Remove(this);
        }
    }

    public class CMListener : Listener
    {
        public CMListener(Queue queue, CMTransport transport, string subject, object closure)
            : base(queue, transport, subject, closure)
        {
        }

        public void SetExplicitConfirmation()
        {
        }

        public void ConfirmMessage(Message message)
        {
        }

        public void Destroy(bool cancelAgreements)
        {
            Destroy();
        }
    }
}
