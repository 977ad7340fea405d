using System;
using System.IO;

namespace Bravilio.ixreRio.ABE.Extensions
{
    /// <summary>
    /// Altered sketch data parse structure
    /// Prefix the data with a header enclosed by '!', which contains for the picture and the file,
    ///   a). string sketch data type - 'P', picture data type; 'R' - RTF data type;
    ///   b). name string length, 'n';
    ///   c). delimiter ':' followed by the name string;
    ///   d). data length;
    /// followed by the OLE file action and the OLE file data length.
    /// The picture, file and OLE file data follow the closing '!' in this order.
    /// Data that does not start with '!' is recorded as OLE file data of type 'R'.
    /// </summary>
    ///  
    public struct SketchDataParse
    {
        /// <summary>
        /// Sketch Data PictureAction, P stand for picture, R stands for Rtf file
        /// </summary>
        public string PictureAction { get; set; }

        /// <summary>
        ///  File Action
        /// </summary>
        public string FileAction { get; set; }

        /// <summary>
        ///  Ole file Action
        /// </summary>
        public string OleFileAction { get; set; }

        /// <summary>
        ///  picture length
        /// </summary>
        public Int32 PictureLength { get; set; }

        /// <summary>
        ///  file length
        /// </summary>
        public Int32 FileLength { get; set; }

        /// <summary>
        /// Ole File length
        /// </summary>
        public Int32 OleFileLength { get; set; }


        /// <summary>
        /// PictureBinary
        /// </summary>
        public string PictureBinary { get; set; }

        /// <summary>
        /// File Binary
        /// </summary>
        public string FileBinary { get; set; }

        /// <summary>
        /// OLE File Binary
        /// </summary>
        public string OleFileBinary { get; set; }

        /// <summary>
        /// Picture Name
        /// </summary>
        public string PictureName { get; set; }

        /// <summary>
        /// File Name
        /// </summary>
        public string FileName { get; set; }


        /// <summary>
        /// initiate all properties to be data clean
        /// </summary>
        public void InitialProperties()
        {
            //Initial Picture properties
            PictureBinary = "";
            PictureLength = 0;
            PictureAction = "P";
            PictureName = "";

            //Initial File properties
            FileBinary = "";
            FileLength = 0;
            FileAction = "P";
            FileName = "";

            //Initial Ole file properties;
            OleFileBinary = "";
            OleFileLength = 0;
            OleFileAction = "P";
        }

        /// <summary>
        ///  sketch data parser
        /// </summary>
        /// <param name="context"></param>
        public void Parse(string context)
        {
            // An empty string leaves every property as it was, so callers needing a clean state
            // should call InitialProperties first; a null string throws here.
            if (context.Length == 0) return;

            // Data without the header is taken as raw RTF and kept as the OLE file data.
            if (!context.StartsWith("!"))
            {
                OleFileAction = "R";
                OleFileLength = context.Length;
                OleFileBinary = context;
                return;
            }

            // A string that is only "!" or has no second '!' is ignored.
            if (context.IndexOf('!', 1) < 1) return;
            // The closing '!' is where the header read below ends: the names are length-prefixed,
            // so a '!' inside a name or inside the picture, file or OLE data does not move it.
            int delimitPos = context.Length;
            string subContext = context;

            // figure out picture delimite position
            int pos = 1;
            int x;

            //calculate picture Length
            string strLength = "";
            // Each section reads one action character, then a run of digits; the digit loops stop
            // at the first non-digit, which is the ':' before a name or the next action letter.
            PictureAction = subContext[pos++].ToString();
            while (pos < delimitPos && int.TryParse(subContext[pos].ToString(), out x))
            {
                strLength += subContext[pos].ToString();
                pos++;
            }
            // The digits give the name length, so a name may contain digits or ':' without
            // confusing the parse. Example: "P5:imageX" with length 5 reads "image", and pos lands
            // on the first digit after the name.
            int lable_length = Int32.Parse(strLength);
            PictureName = subContext.Substring(pos + 1, lable_length);

            // Skips the ':' and the name to reach the data-length digits.
            pos += lable_length + 1;
            strLength = "";

            while (pos < delimitPos && int.TryParse(subContext[pos].ToString(), out x))
            {
                strLength += subContext[pos].ToString();
                pos++;
            }
            // No digits here makes Int32.Parse throw FormatException; callers get that exception,
            // not a partial result.
            PictureLength = Int32.Parse(strLength);

            //calculate file Length
            strLength = "";

            FileAction = subContext[pos++].ToString();
            while (pos < delimitPos && int.TryParse(subContext[pos].ToString(), out x))
            {
                strLength += subContext[pos].ToString();
                pos++;
            }

            lable_length = Int32.Parse(strLength);
            FileName = subContext.Substring(pos + 1, lable_length);

            pos += lable_length + 1;
            strLength = "";

            while (pos < delimitPos && int.TryParse(subContext[pos].ToString(), out x))
            {
                strLength += subContext[pos].ToString();
                pos++;
            }
            FileLength = Int32.Parse(strLength);

            //OLE file
            OleFileAction = subContext[pos++].ToString();
            strLength = "";
            while (pos < delimitPos && int.TryParse(subContext[pos].ToString(), out x))
            {
                strLength += subContext[pos].ToString();
                pos++;
            }
            OleFileLength = Int32.Parse(strLength);
            delimitPos = pos;
            // Picture data starts right after the closing '!'. Example: header end at 20 and
            // PictureLength 4 takes characters 21 to 24.
            PictureBinary = context.Substring(delimitPos + 1, PictureLength);
            // File data follows the picture data, so its offset adds PictureLength.
            FileBinary = context.Substring(delimitPos + 1 + PictureLength, FileLength);
            // The OLE data is taken as the whole remainder, not OleFileLength characters, so the
            // stored length is not checked against it.
            OleFileBinary = context.Substring(delimitPos + 1 + PictureLength + FileLength);
        }

        /// <summary>
        ///  get sketch data string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // With no payload at all, nothing is written, not even a header.
            if (string.IsNullOrEmpty(PictureBinary+FileBinary+OleFileBinary)) return string.Empty;

            //Build header delimiter
            string sketch = "";
            // Header order here must match the order Parse reads: picture, file, then OLE. Lengths
            // are written as stored, not taken from the binary strings, so they must be kept in
            // step by the caller.
            sketch += "!" +PictureAction + PictureName.Length.ToString() + ":" + PictureName + PictureLength.ToString();
            sketch += FileAction + FileName.Length.ToString() + ":" + FileName + FileLength.ToString();
            sketch += OleFileAction + OleFileLength.ToString();
            sketch += '!';


            // delimit data
            sketch += PictureBinary;

            sketch += FileBinary;

            sketch += OleFileBinary;
            return sketch;
        }
    }
}
