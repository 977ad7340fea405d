using System;
using System.Collections.ObjectModel;

namespace BelneLia.CydaRa
{
    /// <summary>
    /// Message information structure
    /// </summary>
    [Serializable()]
    public struct CxsMessage
    {
        private CxsMessageType _MessageType;
        private CxsMessageSeverity _Severity;
        private int _Number;
        private int _System;
        private string _Text;
        private ReadOnlyCollection<Object> _MessageData;

        /// <summary>Initializes a new instance of the <see cref="CxsMessage"/> struct.</summary>
        /// <param name="type">The type.</param>
        /// <param name="severity">The severity.</param>
        /// <param name="number">The number.</param>
        /// <param name="system">The system.</param>
        /// <param name="text">The text.</param>
        /// <param name="messageData">The message data.</param>
        public CxsMessage(CxsMessageType type, CxsMessageSeverity severity, Int32 number, Int32 system, String text, ReadOnlyCollection<Object> messageData)
        {
            // A struct holding the collection reference; instances share the same collection
            // object.
            _MessageType = type;
            _Severity = severity;
            _Number = number;
            _System = system;
            _Text = text;
            _MessageData = messageData;
        }

        /// <summary>
        /// Gets the type of message.
        /// </summary>
        /// <value>The type of message.</value>
        public CxsMessageType MessageType
        {
            get { return _MessageType; }
        }
        
        /// <summary>
        /// Gets the severity.
        /// </summary>
        /// <value>The severity.</value>
        public CxsMessageSeverity Severity
        {
            get { return _Severity; }
        }

        /// <summary>
        /// Gets the text.
        /// </summary>
        /// <value>The text.</value>
        public string Text
        {
            get { return _Text; }
        }
        
        /// <summary>
        /// Gets the message data.
        /// </summary>
        /// <value>The message data.</value>
        public ReadOnlyCollection<Object> MessageData
        {
            get { return _MessageData; }
        }

        /// <summary>
        /// Gets the message data count.
        /// </summary>
        /// <value>The message data count.</value>
        public Int32 MessageDataCount
        {
            get
            {
                // A message built with default(CxsMessage) has null data, which counts as zero
                // items.
                if (MessageData == null)
                {
                    return 0;
                }
                
                return MessageData.Count;
            }
        }

        /// <summary>Gets the message data item.</summary>
        /// <param name="index">The index.</param>
        /// <returns>Object.</returns>
        public Object MessageDataItem(Int32 index)
        {
            // A null collection or an index past the end gives null; a negative index still throws
            // from the collection.
            if (MessageData == null || index >= MessageData.Count)
            {
                return null;
            }

            return MessageData[index];
        }
        
        /// <summary>
        /// Gets the number.
        /// </summary>
        /// <value>The number.</value>
        public Int32 Number 
        {
            get { return _Number; }
        }

        /// <summary>
        /// Gets the system.
        /// </summary>
        /// <value>The system.</value>
        public Int32 System
        {
            get { return _System; }
        }

        /// <summary>
        /// Gets the header text.
        /// </summary>
        /// <value>The header text.</value>
        public String HeaderText
        {
            // The "Number" label has no separator before the value. Example: "Severity: Warning,
            // System: 2, Number5".
            get { return "Severity: " + Severity.ToString() + ", System: " + System + ", Number" + Number; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is error message.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is error message; otherwise, <c>false</c>.
        /// </value>
        public Boolean IsErrorMessage
        {
            get
            {
                Boolean retVal = false;

                switch(Severity)
                {
                    // Only the four error severities count; warnings, information and
                    // diagnostics do not.
                    case CxsMessageSeverity.SystemError:
                    case CxsMessageSeverity.Error:
                    case CxsMessageSeverity.TerminalError:
                    case CxsMessageSeverity.SevereError:
                        retVal = true;
                        break;
                }

                return retVal;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is warning message.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is warning message; otherwise, <c>false</c>.
        /// </value>
        public Boolean IsWarningMessage
        {
            get { return (Severity == CxsMessageSeverity.Warning); }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is information message.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is information message; otherwise, <c>false</c>.
        /// </value>
        public Boolean IsInformationMessage
        {
            get
            {
                Boolean retVal = false;

                switch(Severity)
                {
                    case CxsMessageSeverity.Diagnostic:
                    case CxsMessageSeverity.Information:
                        retVal = true;
                        break;
                }

                return retVal;
            }
        }

        /// <summary>
        /// Returns a value indicating whether this instance is equal to a specified object.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override Boolean Equals(Object obj)
        {
            // First check if the obj is null or not of same type
            if (obj == null || obj.GetType() != typeof(CxsMessage))
            {
                // Exact type check; boxed values of other types, even with equal fields, are never
                // equal.
                return false;
            }

            CxsMessage m = (CxsMessage)obj;

            // Equals if all values are equal
            return (
                (this._Severity == m._Severity) &&
                (this._MessageType == m._MessageType) &&
                (this._Number == m._Number) &&
                (this._System == m._System) &&
                (this._Text == m._Text) &&
                (this._MessageData == m._MessageData)
            );
        }

        /// <summary>
        /// Compares two instances of the structure to test for equality.
        /// </summary>
        /// <param name="rhs"></param>
        /// <param name="lhs"></param>
        /// <returns></returns>
        public static Boolean operator ==(CxsMessage rhs, CxsMessage lhs)
        {
            // Boxes lhs into Equals(object); the names rhs and lhs are swapped, but the comparison
            // is symmetric.
            return rhs.Equals(lhs);
        }

        /// <summary>
        /// Compares two instances of the structure to test for inequality.
        /// </summary>
        /// <param name="rhs"></param>
        /// <param name="lhs"></param>
        /// <returns></returns>
        public static Boolean operator !=(CxsMessage rhs, CxsMessage lhs)
        {
            return !rhs.Equals(lhs);
        }

        /// <summary>
        /// Returns the hashcode for this instance.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            int hash = 0;

            // XOR of field hashes; equal messages hash equally because data is also hashed by
            // reference, matching Equals.
            hash = hash ^ this._Severity.GetHashCode();
            hash = hash ^ this._MessageType.GetHashCode();
            hash = hash ^ this._Number.GetHashCode();
            hash = hash ^ this._System.GetHashCode();

            if (_Text != null)
            {
                hash = hash ^ this._Text.GetHashCode();
            }

            if (_MessageData != null)
            {
                hash = hash ^ this._MessageData.GetHashCode();
            }

            return hash;
        }
    }
}
