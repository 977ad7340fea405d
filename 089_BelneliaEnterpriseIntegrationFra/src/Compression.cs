using System.IO.Compression;
using System.IO;

namespace Belnelia.Enterprise.Integration.Framework.Communication
{
    /// <summary>
    /// Declares a utility object to compress and decompress data.  Converts data buffers to
    /// compressed buffers and vice-versa.
    /// </summary>
    public class Compression
    {
        /// <summary>
        /// Declares a method to take a data buffer and compress it into a new data buffer via streams.
        /// </summary>
        /// <param name="data">byte[], data to be compressed.</param>
        /// <returns>byte[], data, compressed</returns>
        public static byte[] CompressData(ref byte[] data)
        {
            MemoryStream stream = new MemoryStream();
            // leaveOpen is true so that closing the DeflateStream flushes the final compressed
            // block without disposing the MemoryStream that is read afterwards.
            DeflateStream compStream = new DeflateStream(stream, CompressionMode.Compress, true);

            //Write data
            compStream.Write(data, 0, data.Length);
            // Close must run before ToArray. Without it the last deflate block stays buffered and
            // the output is truncated. An empty input still yields a small valid deflate stream.
            compStream.Close();
            stream.Position = 0;
            return stream.ToArray();
        }

        /// <summary>
        /// Declares a function to decompress a compressed buffer, returning the decompressed buffer.
        /// </summary>
        /// <param name="data">byte[], buffer to decompress.</param>
        /// <returns>byte[], output buffer.</returns>
        public static byte[] DecompressData(ref byte[] data)
        {
            // The data is raw deflate with no zlib or gzip header, so it only round-trips with
            // CompressData or another raw-deflate producer.
            DeflateStream compStream;
            MemoryStream stream;            
            MemoryStream output = new MemoryStream();
            int offset = 0;
            byte[] buffer = new byte[16384];

            //Initialize inputs
            stream = new MemoryStream(data);
            stream.Position = 0;
            // Corrupt input makes Read throw InvalidDataException. The streams are not disposed on
            // that path or on success, and the memory is left to the garbage collector.
            compStream = new DeflateStream(stream, CompressionMode.Decompress);

            //Read and write
            do
            {                
                // Read may return fewer bytes than the buffer holds. Only that count is copied,
                // and a return of 0 marks the end of the stream. The last pass writes zero bytes,
                // which is harmless.
                offset = compStream.Read(buffer, 0, buffer.Length);
                output.Write(buffer, 0, offset);
            } while (offset != 0);

            //Cleanup and get out
            output.Position = 0;
            return output.ToArray();
        }
    }
}
