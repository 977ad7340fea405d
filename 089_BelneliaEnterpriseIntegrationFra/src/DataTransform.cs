using System.IO;

namespace Belnelia.Enterprise.Integration.Framework.Communication
{
    /// <summary>
    /// This class is used to transport data in a selected encoding via WCF.  The default
    /// encoding is UT-8.  The encoding type is not serialized and is determined by the
    /// caller.
    /// </summary>
    public class DataTransform
    {
        #region Member Variables
        /// <summary>
        /// Private member variables.
        /// </summary>
        private byte[] _value;
        #endregion

        #region Construction
        /// <summary>
        /// Declares the constructor for this object.  Takes nothing.
        /// </summary>
        public DataTransform()
        {
            // An empty array rather than null lets StringValue and StreamValue work on a fresh
            // instance; an empty array gives "" and an empty stream.
            this._value = new byte[0];
        }

        /// <summary>
        /// Declares a constructor for this object.  Takes data to serialize (pass by reference).
        /// </summary>
        /// <param name="value">byte[], data to serialize (pass by reference).</param>
        public DataTransform(byte[] value)
        {
            // The array is kept by reference, so the caller and this object share the same bytes.
            this._value = value;
        }

        /// <summary>
        /// Declares a constructor for this object.  Takes data to serialize (pass by reference).
        /// </summary>
        /// <param name="value">MemoryStream, data to serialize (pass by reference).</param>
        public DataTransform(ref MemoryStream value)
        {
            // This makes a copy of the stream's whole contents and rewinds the caller's stream to
            // 0 as a side effect.
            this._value = DataServices.ConvertMemoryStreamToBytes(ref value);
        }

        /// <summary>
        /// Declares a constructor for this object.  Takes data to serialize (pass by reference).
        /// </summary>
        /// <param name="value">string, data to serialize (pass by reference).</param>
        public DataTransform(ref string value)
        {
            // The string constructor always encodes as UTF-8, no matter what encoding the caller
            // intends to report elsewhere.
            this._value = DataServices.ConvertStringToBytes(ref value);
        }
        #endregion

        #region Interface Properties
        /// <summary>
        /// Declares an interface to set the raw value of this scenario.
        /// </summary>
        public byte[] Value
        {
            get { return this._value; }
            set { this._value = value; }
        }

        /// <summary>
        /// Declares an interface to set the value of this scenario as a string value, in UTF-8 encoding.
        /// </summary>
        public string StringValue
        {
            // The getter always decodes as UTF-8, which matches the UTF-8-only setter. Bytes set
            // through Value in another encoding will be decoded wrongly here.
            get { return DataServices.ConvertBytesToString(ref _value, DataEncodingType.UTF_8); }
            set { this._value = DataServices.ConvertStringToBytes(ref value); }
        }

        /// <summary>
        /// Declares an interface to set the value of this scenario as a memory stream.
        /// </summary>
        public MemoryStream StreamValue
        {
            // Each read returns a new, non-resizable stream over the same array. Writing to that
            // stream changes Value in place.
            get { return DataServices.ConvertBytesToMemoryStream(ref this._value); }
            set { this._value = DataServices.ConvertMemoryStreamToBytes(ref value); }
        }
        #endregion
    }
}
