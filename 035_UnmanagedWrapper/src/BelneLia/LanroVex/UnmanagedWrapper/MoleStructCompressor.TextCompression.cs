using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    /// <summary>
    /// Packs a molecule structure (mol file text) into a short printable text for storage in a record, and back.
    /// </summary>
    public partial class MoleStructCompressor
    {
        public static string CompressText(string text)
        {
            using (var packed = new MemoryStream())
            {
                using (var zip = new GZipStream(packed, CompressionMode.Compress))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(text);
                    zip.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(packed.ToArray());
            }
        }

        public static string DecompressText(string compressed)
        {
            using (var zip = new GZipStream(new MemoryStream(Convert.FromBase64String(compressed)), CompressionMode.Decompress))
            using (var reader = new StreamReader(zip, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
