/*
 * Looks up engine messages in the tray-rating and packing resource tables. A message is addressed
 * by an index and a message value. Each lookup prefers a section-level text and falls back to a
 * tray-level text. It returns an EngineMessage with the text, the level found and the resource key
 * used, or null when neither text exists.
 */
using System.Collections.Generic;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Properties
{
    /// <summary>
    /// Helper class to manage resource for application.
    /// </summary>
    public class ResourceHelper
    {
        /// <summary>
        /// Gets the tray engine message.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="messageVal">The message value.</param>
        /// <returns>Engine massage.</returns>
        public static EngineMessage GeTrayEngineMessage(int index, int messageVal)
        {
            // The enum value formats as its name. For example, index 3 and value 5 give
            // "IMESSAGES3_5_Section" and "IMESSAGES3_5_Tray".
            string sectionResourceKey = string.Format("IMESSAGES{0}_{1}_{2}", index, messageVal, EngineTrayMessageType.Section);
            string trayResourceKry = string.Format("IMESSAGES{0}_{1}_{2}", index, messageVal, EngineTrayMessageType.Tray);
            EngineMessage returnValue = new EngineMessage();
            string message = TrayRatingResources.ResourceManager.GetString(sectionResourceKey);
            // ResourceManager.GetString returns null for a missing key. A missing or empty section
            // text therefore falls through to the tray key.
            if (string.IsNullOrEmpty(message))
            {
                message = TrayRatingResources.ResourceManager.GetString(trayResourceKry);
                returnValue.MessageType = EngineTrayMessageType.Tray;
                returnValue.MessageResourceKey = trayResourceKry;
            }
            else
            {
                returnValue.MessageType = EngineTrayMessageType.Section;
                returnValue.MessageResourceKey = sectionResourceKey;
            }

            returnValue.Message = message;
            // When neither key has text, the object built above is discarded and null is returned.
            return string.IsNullOrEmpty(returnValue.Message) ? null : returnValue;
        }
        
        public static EngineMessage GetPackingEngineMessage(int index, int messageVal)
        {
            // The key shape differs from the tray-rating one by an underscore after the prefix,
            // for example "PackMessage_3_5_Section".
            string sectionResourceKey = string.Format("PackMessage_{0}_{1}_{2}", index, messageVal, EngineTrayMessageType.Section);
            string trayResourceKry = string.Format("PackMessage_{0}_{1}_{2}", index, messageVal, EngineTrayMessageType.Tray);
            EngineMessage returnValue = new EngineMessage();
            string message = PackingResources.ResourceManager.GetString(sectionResourceKey);
            if (string.IsNullOrEmpty(message))
            {
                message = PackingResources.ResourceManager.GetString(trayResourceKry);
                returnValue.MessageType = EngineTrayMessageType.Tray;
                returnValue.MessageResourceKey = trayResourceKry;
            }
            else
            {
                returnValue.MessageType = EngineTrayMessageType.Section;
                returnValue.MessageResourceKey = sectionResourceKey;
            }

            returnValue.Message = message;
            return string.IsNullOrEmpty(returnValue.Message) ? null : returnValue;
        }
    }

    /// <summary>
    /// Encapsulates engine message.
    /// </summary>
    public class EngineMessage : System.ICloneable
    {
        public string Message { get; set; }
        public EngineTrayMessageType MessageType { get; set; }
        public string MessageResourceKey { get; set; }
        
        /// <summary>
        /// Not filled by either lookup above, and not copied by Clone.
        /// </summary>
        public List<CARealVariable> SourceRealData { get; set; }

        #region ICloneable Members

        /// <summary>
        /// Copies the text, level and key. SourceRealData stays null on the copy.
        /// </summary>
        public object Clone()
        {
            return new EngineMessage() { Message = this.Message, MessageType = this.MessageType, MessageResourceKey = this.MessageResourceKey };
        }

        #endregion ICloneable Members
    }
}
