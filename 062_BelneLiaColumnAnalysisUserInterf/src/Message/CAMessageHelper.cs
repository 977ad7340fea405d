/*
 * Maps message key strings to a MessageType severity in two static dictionaries, one for tray
 * messages and one for packing messages. Both are built and filled once by the static constructor,
 * so callers only read them by key. Lookups use the default string comparer, which is
 * case-sensitive and ordinal, so a key must match exactly. Reading a key absent from a map with
 * the indexer throws KeyNotFoundException; TryGetValue returns false instead.
 */
using System.Collections.Generic;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Message
{
    /// <summary>
    /// Has no instance members; the runtime runs the static constructor once before either map is
    /// first touched, so any reader sees both maps fully populated.
    /// </summary>
    public class CAMessageHelper
    {
        /// <summary>
        /// Both fields are public, static and not readonly, so one shared instance serves the whole
        /// application and any reassignment or Add/Remove changes every later lookup.
        /// </summary>
        public static Dictionary<string,MessageType> TrayMessageTypeMap;
        public static Dictionary<string,MessageType> PackingMessageTypeMap;

        /// <summary>
        /// The dictionaries must exist before the Init methods run, because those methods call Add
        /// on the fields. Any exception thrown in here, such as a duplicate key, surfaces as
        /// TypeInitializationException and leaves the type unusable afterwards.
        /// </summary>
        static CAMessageHelper()
        {
            TrayMessageTypeMap = new Dictionary<string, MessageType>();
            PackingMessageTypeMap = new Dictionary<string, MessageType>();
            InitTrayMessageMap();
            InitPackingMessageMap();
        }

        /// <summary>
        /// Adds 43 keys. Dictionary.Add throws on a duplicate, so a new key must be unique in this
        /// map. The suffix does not fix the severity: IMESSAGES11_1_Tray maps to Message while
        /// IMESSAGES12_1_Tray maps to Warning, and Section keys appear as both Message and Warning.
        /// No keys exist for the numbers 4, 5 or 10, so "IMESSAGES4_1_Tray" is not found.
        /// </summary>
        private static void InitTrayMessageMap()
        {
            TrayMessageTypeMap.Add("IMESSAGES1_1_Section" , MessageType.Message);
            TrayMessageTypeMap.Add("IMESSAGES1_2_Section" , MessageType.Message);
            TrayMessageTypeMap.Add("IMESSAGES11_1_Tray" , MessageType.Message);
            TrayMessageTypeMap.Add("IMESSAGES12_1_Tray" , MessageType.Warning);
            TrayMessageTypeMap.Add("IMESSAGES13_1_Section" , MessageType.Message);
            TrayMessageTypeMap.Add("IMESSAGES14_1_Section" , MessageType.Message);
            TrayMessageTypeMap.Add("IMESSAGES15_1_Section" , MessageType.Message);
            TrayMessageTypeMap.Add("IMESSAGES16_1_Section" , MessageType.Message);
            TrayMessageTypeMap.Add("IMESSAGES17_1_Section" , MessageType.Message);
            TrayMessageTypeMap.Add("IMESSAGES18_1_Tray" , MessageType.Warning);
            TrayMessageTypeMap.Add("IMESSAGES19_1_Tray" , MessageType.Warning);
            TrayMessageTypeMap.Add("IMESSAGES2_1_Tray" , MessageType.Error);
            TrayMessageTypeMap.Add("IMESSAGES20_1_Tray" , MessageType.Error);
            TrayMessageTypeMap.Add("IMESSAGES21_1_Section" , MessageType.Warning);
            TrayMessageTypeMap.Add("IMESSAGES22_1_Tray" , MessageType.Error);
            TrayMessageTypeMap.Add("IMESSAGES23_1_Tray" , MessageType.Warning);
            TrayMessageTypeMap.Add("IMESSAGES24_1_Tray" , MessageType.Warning);
            TrayMessageTypeMap.Add("IMESSAGES25_1_Tray" , MessageType.Warning);
            TrayMessageTypeMap.Add("IMESSAGES26_1_Tray" , MessageType.Warning);
            TrayMessageTypeMap.Add("IMESSAGES27_1_Tray" , MessageType.Warning);
            TrayMessageTypeMap.Add("IMESSAGES28_1_Tray" , MessageType.Warning);
            TrayMessageTypeMap.Add("IMESSAGES29_1_Section" , MessageType.Warning);
            TrayMessageTypeMap.Add("IMESSAGES3_1_Tray" , MessageType.Error);
            TrayMessageTypeMap.Add("IMESSAGES30_1_Section" , MessageType.Warning);
            TrayMessageTypeMap.Add("IMESSAGES31_1_Section" , MessageType.Warning);
            TrayMessageTypeMap.Add("IMESSAGES32_1_Section" , MessageType.Warning);
            TrayMessageTypeMap.Add("IMESSAGES33_1_Tray" , MessageType.Warning);
            TrayMessageTypeMap.Add("IMESSAGES34_1_Tray" , MessageType.Message);
            TrayMessageTypeMap.Add("IMESSAGES35_1_Section" , MessageType.Message);
            TrayMessageTypeMap.Add("IMESSAGES36_1_Section" , MessageType.Message);
            TrayMessageTypeMap.Add("IMESSAGES6_1_Section" , MessageType.Message);
            TrayMessageTypeMap.Add("IMESSAGES7_1_Section" , MessageType.Message);
            TrayMessageTypeMap.Add("IMESSAGES8_1_Section" , MessageType.Message);
            TrayMessageTypeMap.Add("IMESSAGES9_1_Section" , MessageType.Message);
            TrayMessageTypeMap.Add("IMESSAGES37_1_Tray" , MessageType.Error);
            TrayMessageTypeMap.Add("IMESSAGES38_1_Tray" , MessageType.Error);
            TrayMessageTypeMap.Add("IMESSAGES39_1_Tray" , MessageType.Warning);
            TrayMessageTypeMap.Add("IMESSAGES40_1_Tray" , MessageType.Warning);
            // Each _Multiple key carries the same severity as its single-item counterpart just
            // above it. Change both together to keep them in step.
            TrayMessageTypeMap.Add("IMESSAGES40_1_Tray_Multiple" , MessageType.Warning);
            TrayMessageTypeMap.Add("IMESSAGES41_1_Tray" , MessageType.Error);
            TrayMessageTypeMap.Add("IMESSAGES41_1_Tray_Multiple" , MessageType.Error);
            TrayMessageTypeMap.Add("IMESSAGES42_1_Tray" , MessageType.Error);
            TrayMessageTypeMap.Add("IMESSAGES42_1_Tray_Multiple" , MessageType.Error);
        }
        /// <summary>
        /// Adds 25 keys under the same uniqueness rule as the tray map. This map is filled
        /// independently, so a key added here has no effect on tray lookups.
        /// </summary>
        private static void InitPackingMessageMap()
        {
            PackingMessageTypeMap.Add("PackMessage_1_1_Tray" , MessageType.Warning );
            PackingMessageTypeMap.Add("PackMessage_2_1_Section" , MessageType.Message );
            PackingMessageTypeMap.Add("PackMessage_2_2_Section" , MessageType.Message );
            PackingMessageTypeMap.Add("PackMessage_2_3_Section" , MessageType.Message );
            PackingMessageTypeMap.Add("PackMessage_3_1_Section" , MessageType.Warning );
            PackingMessageTypeMap.Add("PackMessage_10_1_Section" , MessageType.Warning );
            PackingMessageTypeMap.Add("PackMessage_4_1_Tray" , MessageType.Error );
            PackingMessageTypeMap.Add("PackMessage_5_1_Tray" , MessageType.Warning );
            PackingMessageTypeMap.Add("PackMessage_5_3_Tray" , MessageType.Error );
            PackingMessageTypeMap.Add("PackMessage_5_4_Tray" , MessageType.Error );
            PackingMessageTypeMap.Add("PackMessage_6_1_Tray" , MessageType.Error );
            PackingMessageTypeMap.Add("PackMessage_7_1_Tray" , MessageType.Error );
            PackingMessageTypeMap.Add("PackMessage_8_1_Tray" , MessageType.Error );
            PackingMessageTypeMap.Add("PackMessage_9_1_Tray" , MessageType.Error );
            // These _Multiple keys repeat the severities of their single-item keys 1_1, 4_1, 5_1,
            // 5_3, 5_4 and 6_1 to 9_1 above.
            PackingMessageTypeMap.Add("PackMessage_1_1_Tray_Multiple" , MessageType.Warning );
            PackingMessageTypeMap.Add("PackMessage_4_1_Tray_Multiple" , MessageType.Error );
            PackingMessageTypeMap.Add("PackMessage_5_1_Tray_Multiple" , MessageType.Warning );
            PackingMessageTypeMap.Add("PackMessage_5_3_Tray_Multiple" , MessageType.Error );
            PackingMessageTypeMap.Add("PackMessage_5_4_Tray_Multiple" , MessageType.Error );
            PackingMessageTypeMap.Add("PackMessage_6_1_Tray_Multiple" , MessageType.Error );
            PackingMessageTypeMap.Add("PackMessage_7_1_Tray_Multiple" , MessageType.Error );
            PackingMessageTypeMap.Add("PackMessage_8_1_Tray_Multiple" , MessageType.Error );
            PackingMessageTypeMap.Add("PackMessage_9_1_Tray_Multiple" , MessageType.Error );
            // These two keys break the numbered Tray/Section pattern; both map to Error.
            PackingMessageTypeMap.Add("PackMessage_EngineError" , MessageType.Error );
            PackingMessageTypeMap.Add("PackMessage_EngineErrorTray", MessageType.Error);
        }
    }
}
