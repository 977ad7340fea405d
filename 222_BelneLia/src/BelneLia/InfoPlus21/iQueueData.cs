namespace BelneLia.InfoPlus21
{
    // using BelneLia.InfoPlus21.Queue; (no type of that namespace is used)

    /// <summary>
    /// Interface which must be implemented by any class that will be added to an IPlus.Queue.
    /// </summary>
    public interface IQueueData
    {
        
        /// <summary>
        /// Gets the queue element type.
        /// </summary>
        int QueueElementType
        {
            // Implementations read this from the native buffer; the element classes treat 16, 17
            // and 18 as types whose size comes from the buffer header.
            get;
        }
        
        /// <summary>
        /// Gets the fully qualified data element name (eg. INFOPLUS.FIX_PDIN / MYPREFIX.SPs_TAG) This
        /// element is required for every queue element. This does not include any specific point attribute.
        /// </summary>
        string Prefix
        {
            // Read as a null-terminated single-byte string from the native buffer.
            get;
        }
        
        /// <summary>
        /// Gets the Record name (ex. IP_ANALOG).
        /// </summary>
        string RecordName
        {
            get;
        }
    }
}
