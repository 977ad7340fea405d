/*
 * Stores an EmbeddedData object inside a workbook and reads it back. Writing serializes the object
 * with BinaryFormatter, GZip-compresses the bytes, turns them into Base64 text and writes that
 * text down column A of the storage sheet, in chunks of up to 30,000 characters per cell. Reading
 * joins the cells from A1 down to the first blank one, then reverses each step, with a binder that
 * limits which types may be rebuilt. Clearing and the embedded-file check look at the same column,
 * so all four methods must agree on where the data lives.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

using Microsoft.Office.Interop.Excel;

using BelneLia.RALVODEX.Addin.WorkbookData;

namespace BelneLia.RALVODEX.Addin.FileEmbedding
{
    public static class EmbedUtility
    {
        public static void EmbedData(Workbook wb, EmbeddedData data)
        {
            if (wb == null) return;
            // CreateStorageSheet is used here, while the other methods call GetStorageSheet, so
            // only embedding needs the sheet to be made.
            var ss = StorageSheet.CreateStorageSheet(wb);
            if (ss == null) return;
            var rng = ss.Range["A1"];
            if (rng == null) return;
            var col = rng.EntireColumn;
            if (col == null) return;
            // Reading stops at the first blank cell, so clearing the column first keeps an older,
            // longer payload from leaving extra chunks below the new one.
            col.Clear(); // clear out hidden embedded data if any

            // serialize the data to binary
            byte[] bytes = null;
            var bf = new BinaryFormatter();
            using (var ms = new MemoryStream())
            {
                bf.Serialize(ms, data);
                bytes = ms.ToArray();
            }

            // compress the binary
            byte[] compressed = null;
            using (var sourceStream = new MemoryStream(bytes))
            {
                using (var destinationStream = new MemoryStream())
                {
                    // The GZip stream must be disposed before destinationStream.ToArray, because
                    // disposing writes the last compressed block and the footer.
                    using (var compressionStream = new GZipStream(destinationStream, CompressionMode.Compress))
                    {
                        sourceStream.CopyTo(compressionStream);
                    }
                    compressed = destinationStream.ToArray();
                }
            }

            // calculate Base64 transform length
            var outlen = (long)(compressed.Length * 4.0 / 3.0);
            if ((outlen % 4) != 0)
                outlen += 4 - (outlen % 4);

            // transform to Base64 so that it can be contained in cells
            var chararr = new char[outlen];
            Convert.ToBase64CharArray(compressed, 0, compressed.Length, chararr, 0);
            var base64 = new string(chararr);

            // split into strings that will fit into cells (max size is about 32K)
            var sections = Split(base64, 30000);
            if (sections != null)
            {
                // save base64 string, segmented across cells in storage sheet
                var cell = rng;
                foreach (var section in sections)
                {
                    // The leading apostrophe makes Excel keep the chunk as literal text instead of
                    // parsing it as a number or formula, and Value2 returns the text without it.
                    cell.Value2 = "'" + section;
                    cell = cell.Offset[1, 0];
                }
            }
        }

        public static EmbeddedData ReadEmbeddedData(Workbook wb)
        {
            EmbeddedData data = null;
            if (wb == null) return null;
            var ss = StorageSheet.GetStorageSheet(wb);
            if (ss == null) return null;
            var rng = ss.Range["A1"];
            if (rng == null) return null;

            // concatenate all rows in column
            StringBuilder sb = new StringBuilder();
            var cell = rng;
            // Each Offset call yields another cell object, so the loop ends only at the first
            // empty or whitespace cell, never at a null cell.
            while (cell != null)
            {
                var val = cell.Value2 as string;
                if (string.IsNullOrWhiteSpace(val))
                {
                    // no more embedded section data (to expect)
                    break;
                }
                sb.Append(val);
                cell = cell.Offset[1, 0];
            }

            var storageString = sb.ToString();
            // An empty A1 makes the whole string empty, so a workbook with nothing embedded
            // returns null without any decoding.
            if (string.IsNullOrWhiteSpace(storageString))
            {
                // no data embedded
                return null;
            }

            // read base64-compressed storage string to a data object
            var bytes = Convert.FromBase64String(storageString);
            byte[] decompressed = null;
            using (var sourceStream = new MemoryStream(bytes))
            {
                using (var destinationStream = new MemoryStream())
                {
                    // Here sourceStream is the compressed input, the reverse of EmbedData, where
                    // the GZip stream wraps the destination.
                    using (var compressionStream = new GZipStream(sourceStream, CompressionMode.Decompress))
                    {
                        compressionStream.CopyTo(destinationStream);
                    }
                    decompressed = destinationStream.ToArray();
                }
            }
            using (var ms = new MemoryStream())
            {
                var bf = new BinaryFormatter();
                bf.Binder = new EmbeddedDataBinder();
                ms.Write(decompressed, 0, decompressed.Length);
                // The stream must be rewound after Write, or Deserialize would start at the end
                // and find no data.
                ms.Seek(0, SeekOrigin.Begin);
                // The "as" cast returns null, not an exception, if the payload deserializes to
                // some other admitted type.
                data = bf.Deserialize(ms) as EmbeddedData;
            }

            return data;
        }

        public static void ClearEmbeddedData(Workbook wb)
        {
            if (wb == null) return;
            var ss = StorageSheet.GetStorageSheet(wb);
            if (ss == null) return;
            var rng = ss.Range["A1"];
            if (rng == null) return;
            var col = rng.EntireColumn;
            if (col == null) return;
            col.Clear();
        }

        public static bool IsFileEmbedded(Workbook wb)
        {
            if (wb == null) return false;
            var ss = StorageSheet.GetStorageSheet(wb);
            if (ss == null) return false;
            var rng = ss.Range["A1"];
            if (rng == null) return false;
            // Only A1 is checked, and that is enough because EmbedData always writes the first
            // chunk there.
            if (string.IsNullOrWhiteSpace(rng.Value2 as string))
                return false;
            return true;
        }

        /// <summary>
        /// Admits only the types EmbedData writes: the data, its file entries and the two
        /// dictionaries that hold them; any other type in the storage column is refused.
        /// </summary>
        sealed class EmbeddedDataBinder : SerializationBinder
        {
            static readonly Type[] _allowed =
            {
                typeof(EmbeddedData), typeof(FileInformation),
                typeof(Dictionary<string, FileInformation>), typeof(KeyValuePair<string, FileInformation>),
                typeof(Dictionary<string, string>), typeof(KeyValuePair<string, string>),
                EqualityComparer<string>.Default.GetType(),
                typeof(string), typeof(long), typeof(DateTime), typeof(byte)
            };

            public override Type BindToType(string assemblyName, string typeName)
            {
                var type = Type.GetType(typeName + ", " + assemblyName, false);
                // Arrays such as the byte[] content of a file entry are checked by their element
                // type, so byte[] passes because byte is in the list.
                var element = type != null && type.IsArray ? type.GetElementType() : type;
                if (element == null || !_allowed.Contains(element))
                    throw new SerializationException("Unexpected type in embedded data: " + typeName);
                return type;
            }
        }

        static IEnumerable<string> Split(string s, int size)
        {
            // A blank string or a non-positive size returns null, which EmbedData treats as
            // nothing to write.
            if (string.IsNullOrWhiteSpace(s) || size <= 0)
                return null;
            var results = new List<string>();
            for (int i = 0; i < s.Length; i += size)
            {
                // Math.Min trims the final chunk, so the last Substring never reads past the end
                // of the string.
                results.Add(s.Substring(i, Math.Min(size, s.Length - i)));
            }
            return results;
        }
    }
}
