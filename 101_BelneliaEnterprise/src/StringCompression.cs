/*
 * Turns text into UTF-8 bytes and compresses them with Deflate, and reverses the steps to get the
 * text back. Compress and Decompress also accept GZip. The two forms do not mix, since GZip adds a
 * header and checksum that raw Deflate neither writes nor expects. Decompressing reads the
 * inflated stream byte by byte into a growing list.
 */
namespace Belnelia.Enterprise
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.IO;
    using System.IO.Compression;

    //DevPM 16883 Enterprise Flat Event table
    public class StringCompression
    {
        public StringCompression()
        {
        }

        public static byte[] GetBytes(string text)
        {
            return Encoding.UTF8.GetBytes(text);
        }

        public static string GetString(byte[] bytes)
        {
            // An empty array yields null rather than an empty string.
            if ((bytes == null) || (bytes.Length == 0))
            {
                return null;
            }
            return Encoding.UTF8.GetString(bytes);
        }

        public static byte[] CompressString(string inputText)
        {
            // Null and empty text both compress to null instead of a byte array.
            if (String.IsNullOrEmpty(inputText))
            {
                return null;
            }

            byte[] bytes = GetBytes(inputText);
            return Compress(bytes, CompressionAlgorithm.Deflate);
        }   
        
        /// <summary>
        /// Uses Deflate to match CompressString; if the inflated data is empty, GetString turns it
        /// into null.
        /// </summary>
        public static string DeCompressString(byte[] bytes)
        {
            return GetString(Decompress(bytes, CompressionAlgorithm.Deflate));
        }

        public static byte[] Compress(byte[] value, CompressionAlgorithm algorithm)
        {
            MemoryStream outputBuffer = new MemoryStream();
            switch (algorithm)
            {
                case CompressionAlgorithm.Deflate:
                    {
                        // The leaveOpen flag keeps the buffer usable after the compressor is
                        // disposed. Closing the compressor first writes its last block, so ToArray
                        // must come after the using block to return the complete output.
                        using(DeflateStream deflateStream = new DeflateStream(outputBuffer, CompressionMode.Compress, true))
                        {
                            deflateStream.Write(value, 0, (int)value.Length);
                            deflateStream.Close();                            
                        }
                        break;
                    }

                case CompressionAlgorithm.GZip:
                    {
                        using (GZipStream gZipStream = new GZipStream(outputBuffer, CompressionMode.Compress, true))
                        {
                            gZipStream.Write(value, 0, (int)value.Length);
                            gZipStream.Close();
                        }
                        break;
                    }

                default:
                    // Any enum value other than the two handled ones fails here before anything is
                    // written.
                    throw new Exception("Unknown compression algorithm: " + algorithm.ToString());
            }
            return outputBuffer.ToArray();
        }

        private static byte[] ReadDecompressedBytes(System.IO.Stream stream)
        {
            int i;
            List<byte> bytes = new List<byte>();
            // ReadByte returns -1 only at end of stream, so the loop stops after the last inflated
            // byte.
            while((i = stream.ReadByte()) != -1)
            {
                bytes.Add((byte)i);
            }
            return bytes.ToArray();
        }

        public static byte[] Decompress(byte[] value, CompressionAlgorithm algorithm)
        {
            MemoryStream inputBuffer = new MemoryStream(value);
            byte[] result;
            switch (algorithm)
            {
                case CompressionAlgorithm.Deflate:
                    {
                        // Without the leaveOpen flag, disposing the decompressor also disposes the
                        // input buffer; the result has already been copied out by then.
                        using (DeflateStream deflateStream = new DeflateStream(inputBuffer, CompressionMode.Decompress))
                        {
                            result = ReadDecompressedBytes(deflateStream);
                            deflateStream.Close();
                        }
                        break;
                    }

                case CompressionAlgorithm.GZip:
                    {
                        using (GZipStream gZipStream = new GZipStream(inputBuffer, CompressionMode.Decompress))
                        {
                            result = ReadDecompressedBytes(gZipStream);
                            gZipStream.Close();
                        }
                        break;
                    }

                default:
                    throw new Exception("Unknown compression algorithm: " + algorithm.ToString());
            }
            return result;
        }
    }
}
