using System;
using System.Runtime.Serialization;
using System.IO;

namespace Belnelia.Enterprise.Integration.Framework.Communication
{
    /// <summary>
    /// Declares the class that wraps messages to be transported over HTTP.  This class is
    /// used only for Certified messaging scenarios to aid HTTP transport.
    /// </summary>
    [DataContract(
        Name = "CertifiedMessageWrapper",
        Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/Communication")]
    public class CertifiedMessageWrapper
    {
        #region Member Variables
        /// <summary>
        /// Private member variables
        /// </summary>
        private int _msgNumber;
        private int _totalMsgNumber;
        private string _compression;
        private byte[] _data;
        /// <summary>
        /// Indicates the serialization type to be used within serializing the object.  This 
        /// requires the use of the DataContractSerializer class.
        /// </summary>
        private static DataContractSerializer _serializer =
            new DataContractSerializer(typeof(CertifiedMessageWrapper));
        #endregion

        #region Construction
        public CertifiedMessageWrapper()
        {
        }

        public CertifiedMessageWrapper(
            int msgNumber,
            int totalMsgNumber,
            string compression,
            byte[] data
            )
        {
            // The setters are used rather than the fields, so any logic later added to the
            // properties also applies here. The values are stored as given and are not checked:
            // nothing here requires MessageNumber to be below TotalMessageNumber.
            this.MessageNumber = msgNumber;
            this.TotalMessageNumber = totalMsgNumber;
            this.Compression = compression;
            this.Data = data;
        }
        #endregion

        #region Interface Properties
        /// <summary>
        /// Name, Namespace and Order fix the XML element sequence on the wire. Renaming or
        /// reordering these members makes payloads unreadable by peers built against the current
        /// contract.
        /// </summary>
        [DataMember(Name = "MessageNumber", IsRequired = true, Order = 0)]
        public int MessageNumber
        {
            get { return _msgNumber; }
            set { _msgNumber = value; }
        }

        [DataMember(Name = "TotalMessageNumber", IsRequired = true, Order = 1)]
        public int TotalMessageNumber
        {
            get { return _totalMsgNumber; }
            set { _totalMsgNumber = value; }
        }

        /// <summary>
        /// IsRequired means ReadObject throws if the element is absent. A null string is still
        /// written, as a nil element, so a null Compression value does not cause a failure.
        /// </summary>
        [DataMember(Name = "Compression", IsRequired = true, Order = 2)]
        public string Compression
        {
            get { return _compression; }
            set { _compression = value; }
        }

        /// <summary>
        /// Data carries the chunk bytes as given. This class does not compress them; Compression
        /// only labels how the sender treated them.
        /// </summary>
        [DataMember(Name = "Data", IsRequired = true, Order = 3)]
        public byte[] Data
        {
            get { return _data; }
            set { _data = value; }
        }
        #endregion

        #region Interface Functions
        /// <summary>
        /// Declares a function to serialize the wrapper object into a series of bytes.
        /// </summary>
        /// <param name="msg">Object to serialize.</param>
        /// <returns>byte array, serialized wrapper object.</returns>
        public static byte[] SerializeWrapper(CertifiedMessageWrapper msg)
        {
            // A single static serializer is shared by all calls. DataContractSerializer can be
            // used from several threads for WriteObject and ReadObject, so no lock is taken here.
            MemoryStream stream = new MemoryStream();
            _serializer.WriteObject(stream, msg);
            // ToArray copies the whole buffer no matter where Position is, so resetting Position
            // has no effect on the result.
            stream.Position = 0;
            return stream.ToArray();
        }

        /// <summary>
        ///  Declares a function to deserialize the wrapper object from a series of bytes.
        /// </summary>
        /// <param name="data">Byte array wrapper object was serialized into.</param>
        /// <returns>CertifiedMessageWrapper, deserialized wrapper object.</returns>
        public static CertifiedMessageWrapper DeserializeWrapper(
            ref byte[] data)
        {
            // The stream wraps the caller's array without copying it. The array must not change
            // while ReadObject runs. A malformed or foreign payload makes ReadObject throw a
            // SerializationException.
            MemoryStream stream = new MemoryStream(data);
            stream.Position = 0;
            return (CertifiedMessageWrapper)_serializer.ReadObject(stream);
        }
        #endregion
    }
}
