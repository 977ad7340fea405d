using Belnelia.Enterprise.Integration.Framework.Communication;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess
{
    /// <summary>
    /// This class is used to convert and modify datamessage information from string, byte[] and streams
    /// </summary>
    public class EncodingMethods
    {
        /// <summary>
        /// Converts the DataMessage encodings into what the Data Messaging Interface understands.
        /// </summary>
        /// <param name="encoding">Encoding type</param>
        /// <returns>DataEncodingType enum</returns>
        public static DataEncodingType TranslateEncodingType(EncodingType encoding)
        {
            // Any value without a case below, NONE included, maps to NONE.
            DataEncodingType enc = DataEncodingType.NONE;

            // Both enums list the same names, so each case maps a member to its namesake.
            switch (encoding)
            {
                case EncodingType.UTF_8:
                    enc = DataEncodingType.UTF_8;
                    break;
                case EncodingType.UTF_16:
                    enc = DataEncodingType.UTF_16;
                    break;
                case EncodingType.UTF_32:
                    enc = DataEncodingType.UTF_32;
                    break;
                case EncodingType.UTF_64:
                    enc = DataEncodingType.UTF_64;
                    break;
            }

            return enc;
        }

        /// <summary>
        /// Converts the Data Messaging Interface encodings into the DataMessage encodings.
        /// </summary>
        /// <param name="encoding">Encoding type</param>
        /// <returns>EncodingType enum</returns>
        public static EncodingType TranslateToAppAccessEncoding(DataEncodingType encoding)
        {
            // Unmatched values fall back to NONE, mirroring TranslateEncodingType.
            EncodingType enc = EncodingType.NONE;

            // Kept symmetric with TranslateEncodingType; a member added to one enum needs a case
            // in both methods.
            switch (encoding)
            {
                case DataEncodingType.UTF_8:
                    enc = EncodingType.UTF_8;
                    break;
                case DataEncodingType.UTF_16:
                    enc = EncodingType.UTF_16;
                    break;
                case DataEncodingType.UTF_32:
                    enc = EncodingType.UTF_32;
                    break;
                case DataEncodingType.UTF_64:
                    enc = EncodingType.UTF_64;
                    break;
            }

            return enc;
        }

    }
}
