using System;

namespace BelneLia.Modeler.ACMExpUtilities
{
    /// <summary>
    /// File helpers for exported models.
    /// </summary>
    internal class HelperFuncs
    {
        /// <summary>
        /// Encodes an exported model file so that it can only be used, not read (a private model).
        /// The encoding belongs to the modeler and is not part of this library, so it is refused.
        /// </summary>
        public void EncodeModel(string fileName, string extension)
        {
            throw new NotSupportedException("Private (encoded) model export is not available.");
        }
    }
}
