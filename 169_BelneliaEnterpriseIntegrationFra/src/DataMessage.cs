using System.IO;
using Belnelia.Enterprise.Integration.Framework.Communication;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess
{
    /// <summary>
    /// Wrapper class for data message utility class. This is how we communicate generic information across the framework
    /// </summary>
    public class DataMessage
    {
        #region Variables
        /// <summary>
        /// Raw bytes; _encoding only records how they should be read as text.
        /// </summary>
        byte[] _value;
        EncodingType _encoding;
        #endregion

        #region Accessors
        /// <summary>
        /// Gets the stream or serialized value
        /// </summary>
        public byte[] Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        /// <summary>
        /// Sets and Gets the value as a string which can be encoded/unencoded depending on the encoding types.
        /// Setting will set the encoding to UTF8
        /// </summary>
        public string StringValue
        {
            get
            {
                // Stays null only for an encoding value with no case below.
                string response = null;

                switch (_encoding)
                {
                    case EncodingType.NONE:
                        // Each case passes the matching DataEncodingType so the bytes decode the
                        // way they were written.
                        response = DataServices.ConvertBytesToString(ref _value, DataEncodingType.NONE);
                        break;
                    case EncodingType.UTF_8:
                        response = DataServices.ConvertBytesToString(ref _value, DataEncodingType.UTF_8);
                        break;
                    case EncodingType.UTF_16:
                        response = DataServices.ConvertBytesToString(ref _value, DataEncodingType.UTF_16);
                        break;
                    case EncodingType.UTF_32:
                        response = DataServices.ConvertBytesToString(ref _value, DataEncodingType.UTF_32);
                        break;
                    case EncodingType.UTF_64:
                        response = DataServices.ConvertBytesToString(ref _value, DataEncodingType.UTF_64);
                        break;
                }

                return response;
            }
            set
            {
                // Setting a string always stores UTF-8 bytes and resets the encoding, whatever it
                // was before.
                _value = DataServices.ConvertStringToBytes(ref value);
                _encoding = EncodingType.UTF_8;
            }
        }
        /// <summary>
        /// Attempts to convert ad-hoc the value to a memory stream. This may be unsuccessful.
        /// </summary>
        public MemoryStream StreamValue
        {
            get
            {
                // Built from the bytes on every read, so each get returns a new stream.
                return DataServices.ConvertBytesToMemoryStream(ref _value);
            }
            set
            {
                // Only the bytes change; the recorded encoding stays as it was.
                _value = DataServices.ConvertMemoryStreamToBytes(ref value);
            }
        }

        /// <summary>
        /// Sets the encoding this message will contain. If the data message already contains 
        /// the correct encoding type the value will not be changed.
        /// </summary>
        public EncodingType Encoding
        {
            get
            {
                return _encoding;
            }
            set
            {
                // Setting the same encoding again is a no-op, so the bytes are not rewritten.
                if (_encoding != value)
                {
                    // Switching to NONE relabels only; the bytes stay as they were last encoded.
                    if (value == EncodingType.NONE)
                    {
                        this._encoding = EncodingType.NONE;
                    }
                    else
                    {
                        //Deal with a conversion of the underpinning value
                        string val = this.StringValue;
                        // Stays null only if the target has no case below.
                        byte[] newValue = null;

                        switch (value)
                        {
                            case EncodingType.UTF_8:
                                newValue = DataServices.ConvertStringToBytes(ref val, DataEncodingType.UTF_8);
                                break;
                            case EncodingType.UTF_16:
                                newValue = DataServices.ConvertStringToBytes(ref val, DataEncodingType.UTF_16);
                                break;
                            case EncodingType.UTF_32:
                                newValue = DataServices.ConvertStringToBytes(ref val, DataEncodingType.UTF_32);
                                break;
                            case EncodingType.UTF_64:
                                newValue = DataServices.ConvertStringToBytes(ref val, DataEncodingType.UTF_64);
                                break;
                        }

                        // Bytes and encoding are replaced together so they always agree.
                        this._value = newValue;
                        this._encoding = value;
                    }
                }
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor. Encoding will be set to None
        /// </summary>
        public DataMessage()
        {
            // An empty array rather than null, so a default message has a valid zero-length value.
            _value = new byte[0];
            _encoding = EncodingType.NONE;
        }

        /// <summary>
        /// Constructor takes a byte array. Encoding will be set to NONE
        /// </summary>
        /// <param name="value"></param>
        public DataMessage(byte[] value)
        {
            // The array is stored as given; later changes by the caller show through.
            _value = value;
            _encoding = EncodingType.NONE;
        }

        /// <summary>
        /// Constructor takes a memory stream. Encoding will be set to None
        /// </summary>
        /// <param name="value"></param>
        public DataMessage(ref MemoryStream value)
        {
            _value = DataServices.ConvertMemoryStreamToBytes(ref value);
            _encoding = EncodingType.NONE;
        }

        /// <summary>
        /// Constructor takes a value in form of bytearray and an encoding type
        /// </summary>
        /// <param name="value"></param>
        /// <param name="encoding"></param>
        public DataMessage(byte[] value, EncodingType encoding)
        {
            // The encoding is trusted to describe the bytes as given; nothing here checks that it
            // does.
            _value = value;
            _encoding = encoding;
        }

        /// <summary>
        /// Constructor takes a memory stream and an encoding type
        /// </summary>
        /// <param name="value"></param>
        /// <param name="encoding"></param>
        public DataMessage(ref MemoryStream value, EncodingType encoding)
        {
            _value = DataServices.ConvertMemoryStreamToBytes(ref value);
            _encoding = encoding;
        }

        /// <summary>
        /// Constructor takes a string. Encoding will be set to UTF_8
        /// </summary>
        /// <param name="value"></param>
        public DataMessage(ref string value)
        {
            // The string overload always produces UTF-8 bytes.
            _value = DataServices.ConvertStringToBytes(ref value);
            _encoding = EncodingType.UTF_8;
        }
        #endregion
    }
}
