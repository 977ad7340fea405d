using System.Text;
using System.IO;
using Belnelia.Enterprise.Integration.Framework.Exceptions;

namespace Belnelia.Enterprise.Integration.Framework.Communication
{
    /// <summary>
    /// Declares a utility object to assist in Communication Data Encoding. Converts data buffers to selected
    /// encoded buffers and vice-versa.
    /// </summary>
    public class DataServices
    {
        /// <summary>
        /// Declares a function to convert a string into a UTF-8 encoded byte array.
        /// </summary>
        /// <param name="data">string, data to convert.</param>
        /// <returns>byte[], data converted.</returns>
        public static byte[] ConvertStringToBytes(ref string data)
        {
            // A null string makes GetBytes throw ArgumentNullException. No byte-order mark is
            // added.
            return Encoding.UTF8.GetBytes(data);
        }

        /// <summary>
        /// Declares a function to convert a string into a byte array of selected encoding.
        /// </summary>
        /// <param name="data">string, data to convert.</param>
        /// <param name="encoding">DataEncodingType, encoding to apply to byte conversion.</param>
        /// <returns>byte[], data converted.</returns>
        public static byte[] ConvertStringToBytes(ref string data, DataEncodingType encoding)
        {
            // UTF_16 maps to Encoding.Unicode, which is little-endian with no BOM, and UTF_32 is
            // also little-endian. The decoding side must use the same classes. For example, "A"
            // gives 41 00 in UTF_16.
            byte[] result = null;

            //Switch encoding
            switch (encoding)
            {
                case DataEncodingType.UTF_8:
                    result = Encoding.UTF8.GetBytes(data);
                    break;
                case DataEncodingType.UTF_16:
                    result = Encoding.Unicode.GetBytes(data);
                    break;
                case DataEncodingType.UTF_32:
                    result = Encoding.UTF32.GetBytes(data);
                    break;
                case DataEncodingType.ASCII:
                    result = Encoding.ASCII.GetBytes(data);
                    break;
                // UTF_64 and any undefined enum value reach this branch and throw, so only the
                // three listed encodings can be produced.
                default:
                    throw new ProcessingException(
                        "Encoding type not supported.");
            }

            return result;
        }

        /// <summary>
        /// Collects the underlying data from the memory stream and returns it as a byte array.
        /// </summary>
        /// <param name="data">MemoryStream object which contains the information for transmittal.</param>
        /// <returns>byte[] array returned from the stream object.</returns>
        public static byte[] ConvertMemoryStreamToBytes(ref MemoryStream data)
        {
            //Initialize the result and set the position of the stream.
            data.Position = 0;
            // The length is taken from the whole stream, not from the caller's position, so the
            // array covers everything written so far.
            byte[] result = new byte[data.Length];
            //Read the stream into the array.
            data.Read(result, 0, result.Length);
            return result;
        }

        /// <summary>
        /// Declares a function to convert byte array of selected encoding into a string.
        /// </summary>
        /// <param name="data">byte[], data to convert.</param>
        /// <param name="encoding">DataEncodingType, encoding to apply to conversion.</param>
        /// <returns>string, data converted.</returns>
        public static string ConvertBytesToString(ref byte[] data, DataEncodingType encoding)
        {
            string result = "";

            //Switch encoding
            switch (encoding)
            {
                case DataEncodingType.UTF_16:
                    result = Encoding.Unicode.GetString(data);
                    break;
                case DataEncodingType.UTF_32:
                    result = Encoding.UTF32.GetString(data);
                    break;
                case DataEncodingType.UTF_64:
                    throw new ProcessingException("UTF-64 not yet supported.");
                case DataEncodingType.ASCII:
                    result = Encoding.ASCII.GetString(data);
                    break;
                default:
                    result = Encoding.UTF8.GetString(data);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Converts a byte array into a MemoryStream object.
        /// </summary>
        /// <param name="data">byte[] array to convert.</param>
        /// <returns>MemoryStream object passed to caller.</returns>
        public static MemoryStream ConvertBytesToMemoryStream(ref byte[] data)
        {
            // The stream wraps the array without copying it and cannot grow, and it starts at
            // position 0.
            return new MemoryStream(data);
        }
    }
}
