// Stand-in for the BelneLia.MemoryQueue COM type library: the InfoPlus.21 shared memory queue.
// Queues are named and shared by every reader and writer of this process; a queue holds at most
// QueueSize bytes of messages, and a message longer than BufferSize is refused.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace BelneLia.MemoryQueue
{
    public enum atQueueStatesEnum
    {
        atQueueStateEmpty = 0,
        atQueueStateInUse = 1,
        atQueueStateFull = 2
    }

    public enum atQueueErrorsEnum
    {
        atQueueNoError = 0,
        atQueueErrorFull = 1,
        atQueueErrorMessageTooLarge = 2
    }

    public interface IAtQueue
    {
        void SetQueue(string name, string path, int queueSize, int bufferSize, bool lockQueue);
        void GetState2(ref atQueueStatesEnum state, ref string stateText, ref int count, ref int lastError, ref atQueueErrorsEnum error,
            ref string errorDescription, ref string errorMessage, ref double primaryUsage, ref double secondaryUsage, ref double overflowUsage, ref object overflowSize);
    }

    public interface Queue : IAtQueue { }

    public interface IAtReader
    {
        void SetQueue(string name, string path, int queueSize, int bufferSize, bool lockQueue);
        /// <summary>Takes the oldest message into buffer; returns its length, 0 when the queue is empty.</summary>
        int GetBlobWithDelete(int bufferSize, byte[] buffer);
        void DeleteAll();
        Queue Queue { get; }
    }

    public interface Reader : IAtReader { }

    public interface IAtWriter
    {
        void SetQueue(string name, string path, int queueSize, int bufferSize, bool lockQueue);
        /// <summary>Appends a message (a byte array).</summary>
        void PutQMsg(object message);
        Queue Queue { get; }
    }

    public interface Writer : IAtWriter { }

    public class QueueClass : Queue
    {
        private static readonly Dictionary<string, QueueClass> queues = new Dictionary<string, QueueClass>(StringComparer.OrdinalIgnoreCase);
        internal readonly LinkedList<byte[]> messages = new LinkedList<byte[]>();
        internal int queueSize, bufferSize, lastError;
        internal QueueClass shared;

        /// <summary>Joins the queue of that name, creating it on first use.</summary>
        public void SetQueue(string name, string path, int queueSize, int bufferSize, bool lockQueue)
        {
            lock (queues)
            {
                if (!queues.TryGetValue(name, out shared))
                {
                    shared = this;
                    queues[name] = this;
                }
                shared.queueSize = queueSize;
                shared.bufferSize = bufferSize;
            }
        }

        internal QueueClass Shared
        {
            get
            {
                if (shared == null) throw new COMException("The queue has not been set");
                return shared;
            }
        }

        public void GetState2(ref atQueueStatesEnum state, ref string stateText, ref int count, ref int lastError, ref atQueueErrorsEnum error,
            ref string errorDescription, ref string errorMessage, ref double primaryUsage, ref double secondaryUsage, ref double overflowUsage, ref object overflowSize)
        {
            QueueClass q = Shared;
            lock (q.messages)
            {
                long used = q.messages.Sum(m => (long)m.Length);
                count = q.messages.Count;
                state = count == 0 ? atQueueStatesEnum.atQueueStateEmpty : used >= q.queueSize ? atQueueStatesEnum.atQueueStateFull : atQueueStatesEnum.atQueueStateInUse;
                stateText = state.ToString();
                lastError = q.lastError;
                error = (atQueueErrorsEnum)q.lastError;
                errorDescription = error.ToString();
                errorMessage = q.lastError == 0 ? string.Empty : errorDescription;
                primaryUsage = q.queueSize > 0 ? Math.Min(1.0, (double)used / q.queueSize) : 0;
                secondaryUsage = 0;
                overflowUsage = 0;
                overflowSize = 0L;
            }
        }
    }

    public class ReaderClass : Reader
    {
        private readonly QueueClass queue = new QueueClass();

        public void SetQueue(string name, string path, int queueSize, int bufferSize, bool lockQueue)
        {
            queue.SetQueue(name, path, queueSize, bufferSize, lockQueue);
        }

        public Queue Queue { get { return queue; } }

        public int GetBlobWithDelete(int bufferSize, byte[] buffer)
        {
            QueueClass q = queue.Shared;
            lock (q.messages)
            {
                if (q.messages.Count == 0) return 0;
                byte[] message = q.messages.First.Value;
                if (message.Length > Math.Min(bufferSize, buffer.Length)) throw new COMException("The buffer is too small for the message");
                q.messages.RemoveFirst();
                Array.Copy(message, buffer, message.Length);
                return message.Length;
            }
        }

        public void DeleteAll()
        {
            QueueClass q = queue.Shared;
            lock (q.messages) q.messages.Clear();
        }
    }

    public class WriterClass : Writer
    {
        private readonly QueueClass queue = new QueueClass();

        public void SetQueue(string name, string path, int queueSize, int bufferSize, bool lockQueue)
        {
            queue.SetQueue(name, path, queueSize, bufferSize, lockQueue);
        }

        public Queue Queue { get { return queue; } }

        public void PutQMsg(object message)
        {
            QueueClass q = queue.Shared;
            byte[] data = (byte[])message;
            lock (q.messages)
            {
                q.lastError = 0;
                if (data.Length > q.bufferSize) q.lastError = (int)atQueueErrorsEnum.atQueueErrorMessageTooLarge;
                else if (q.messages.Sum(m => (long)m.Length) + data.Length > q.queueSize) q.lastError = (int)atQueueErrorsEnum.atQueueErrorFull;
                if (q.lastError != 0) throw new COMException(((atQueueErrorsEnum)q.lastError).ToString());
                q.messages.AddLast((byte[])data.Clone());
            }
        }
    }
}
