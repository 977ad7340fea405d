using System;
using System.Collections.ObjectModel;

namespace BelneLia.CydaRa
{
    /// <summary>
    /// Provides data for CXS application messages.
    /// </summary>
    [Serializable()]
    public class CxsMessageEventArgs : EventArgs
    {
        /// <summary>Initializes a new instance of the <see cref="CxsMessageEventArgs"/> class.</summary>
        /// <param name="messages">The messages.</param>
        public CxsMessageEventArgs(ReadOnlyCollection<CxsMessage> messages)
        {
            // Null is accepted; MessageCount treats it as zero, but the other counts and Message
            // throw.
            Messages = messages;
        }

        /// <summary>
        /// Gets the messages.
        /// </summary>
        /// <value>The messages.</value>
        public ReadOnlyCollection<CxsMessage> Messages { get; private set; }

        /// <summary>
        /// Gets the message count.
        /// </summary>
        /// <value>The message count.</value>
        public Int32 MessageCount
        {
            get
            {
                if (Messages == null)
                {
                    return 0;
                }

                return Messages.Count;
            }
        }

        /// <summary>
        /// Gets the error count.
        /// </summary>
        /// <value>The error count.</value>
        public Int32 ErrorCount
        {
            get
            {
                Int32 errCount = 0;

                // Enumerating a null Messages throws NullReferenceException, unlike MessageCount.
                foreach (CxsMessage m in Messages)
                {
                    if (m.IsErrorMessage)
                    {
                        errCount++;
                    }
                }

                return errCount;
            }
        }

        /// <summary>
        /// Gets the warning count.
        /// </summary>
        /// <value>The warning count.</value>
        public Int32 WarningCount
        {
            get
            {
                Int32 warnCount = 0;

                foreach (CxsMessage m in Messages)
                {
                    if (m.IsWarningMessage)
                    {
                        warnCount++;
                    }
                }

                return warnCount;
            }
        }

        /// <summary>
        /// Gets the <see cref="CxsMessage"/> at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>An object that contains the message data.</returns>
        public CxsMessage Message(Int32 index)
        {
            // Throws ArgumentOutOfRangeException for a bad index and NullReferenceException when
            // Messages is null.
            return Messages[index];
        }
    }
}
