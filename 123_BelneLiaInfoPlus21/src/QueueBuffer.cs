/*
 * Holds a byte array together with a cursor that QueueSession.Read(ref QueueBuffer) fills. Each
 * read copies one message in at CurrentPosition and moves the cursor past it, so several messages
 * can be packed back to back into one buffer. Resizing replaces the array and resets the cursor to
 * zero, so anything already in the buffer is lost.
 */
using System;

namespace BelneLia.InfoPlus21
{
    /// <summary>
    /// Provides a buffer for sending or receiving data.
    /// </summary>
    public class QueueBuffer
    {
        #region Variables
        /// <summary>
        /// Next free offset in messageBuffer. It is never checked against Length.
        /// </summary>
        private int position;
        private byte[] messageBuffer;
        #endregion Variables

        #region Constructors
        /// <summary>
        /// Default constructor for the Queue Buffer object.
        /// </summary>
        public QueueBuffer()
        {
            messageBuffer = new byte[0];
            CurrentPosition = 0;
        }
        /// <summary>
        /// Constructor to initialize the buffer with a specified length.
        /// </summary>
        /// <param name="size"></param>
        public QueueBuffer(int size)
        {
            // Allocates a zeroed array of size bytes with the cursor at 0. A negative size makes
            // the array allocation throw.
            SetSize(size);
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Returns a reference to the internal buffer.
        /// </summary>
        public byte[] Buffer
        {
            // Returns the live array, not a copy. QueueSession copies received bytes straight into
            // it.
            get { return messageBuffer; }
        }
        /// <summary>
        /// Gets and sets the position being used in the buffer.  Can be used to reserve
        /// header data at the front of the buffer.
        /// </summary>
        public int CurrentPosition
        {
            get { return position; }
            // A caller can set this above zero to reserve header bytes. A value past Length makes
            // Length - CurrentPosition negative, so QueueSession.Read returns 0 without reading.
            set { position = value; }
        }
        /// <summary>
        /// Returns the total length of the buffer.
        /// </summary> 
        public int Length
        {
            get { return messageBuffer.Length; }
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Sets the length of the buffer to the specified size.
        /// </summary>
        /// <param name="size">Length of the buffer, as an int.</param>
        public void SetSize(int size)
        {
            // The old array is discarded, not copied into the new one.
            messageBuffer = new byte[size];
            CurrentPosition = 0;
        }
        #endregion Methods
    }
}
