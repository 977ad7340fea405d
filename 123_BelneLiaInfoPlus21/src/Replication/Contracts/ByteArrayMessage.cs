/*
 * Data contract carried by the replication service. It holds a payload and a Length that may cover
 * only part of it. It also holds the sender's machine name and a time, both captured when the
 * object is built on the sending side. Its namespace matches the service contract's, and sender
 * and receiver must agree on it to serialize the type the same way.
 */
using System;
using System.Runtime.Serialization;

namespace BelneLia.InfoPlus21.Replication.Contracts
{
    /// <summary>
    /// Encapsulates a binary message to be sent or recieved on an MSMQ queue or channel.
    /// </summary>
    [DataContract(Namespace = @"http://BelneLia.InfoPlus21.Replication.QueueMessage")]
    public class ByteArrayMessage
    {
        #region //Constructors
        /// <summary>
        /// Default constructor for the ByteArrayMessage object.
        /// </summary>
        public ByteArrayMessage()
        {
            // Length stays 0 for the empty payload.
            MessageData = new byte[0];
        }

        /// <summary>
        /// Constructor with size of the ByteArrayMessage object.
        /// </summary>
        public ByteArrayMessage(int size)
        {
            // The array is zero-filled and Length equals its size.
            MessageData = new byte[size];
            length = size;
        }

        /// <summary>
        /// Constructor to initialize the ByteArrayMessage object with message data.
        /// </summary>
        public ByteArrayMessage(byte[] message)
        {
            MessageData = message;
            // A null message throws here, since Length is read from it.
            length = message.Length;
        }

        /// <summary>
        /// Constructor to fill the ByteArrayMessage with a message of the specified length.
        /// </summary>
        public ByteArrayMessage(byte[] message, int count)
        {
            // count is not checked against message.Length. For example, a 4096-byte array with
            // count 300 marks only the first 300 bytes as valid, while the whole array is still
            // serialized.
            MessageData = message;
            length = count;
        }
        #endregion //Constructors

        #region //Public members

        /// <summary>
        /// Gets and sets the data from the ByteArrayMessage object.
        /// </summary>
        [DataMember]
        public byte[] MessageData
        {
            get { return messageData; }
            set { messageData = value; }
        }

        /// <summary>
        /// Gets and sets the date and time the message was sent.
        /// </summary>
        [DataMember]
        public DateTime SentTime
        {
            get { return sentTime; }
            set { sentTime = value; }
        }

        /// <summary>
        /// Gets and sets the machine name of the system that the message was sent from.
        /// </summary>
        [DataMember]
        public string MachineName
        {
            get { return machineName; }
            set { machineName = value; }
        }

        /// <summary>
        /// Gets and sets the size of the ByteArrayMessage object in bytes.
        /// </summary>
        [DataMember]
        public int Length
        {
            // Receivers can use this, rather than MessageData.Length, to find how many bytes are
            // valid.
            get { return length; }
            set { length = value; }
        }
        #endregion //Public members

        #region //Private members
        private byte[] messageData;
        private int length;
        /// <summary>
        /// Set when the object is constructed, not when it is sent. On the receiving side the
        /// deserializer replaces it with the sender's value.
        /// </summary>
        private DateTime sentTime = System.DateTime.Now;
        /// <summary>
        /// Upper-cased local machine name, captured at construction.
        /// </summary>
        private string machineName = System.Environment.MachineName.ToUpper();
        #endregion //Private members
    }
}
