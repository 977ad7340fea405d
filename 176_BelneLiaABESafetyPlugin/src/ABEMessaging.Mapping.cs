using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace BelneLia.ABE.SafetyPlugin
{
    /// <summary>
    /// Requests about the process system objects mapped on the server. Each reply carries a "Response" id (0: not
    /// found) and, where asked for, a name or the datasheets found.
    /// </summary>
    static partial class ABEMessaging
    {
        private class ProcSystemObjectMessage : ServerMessage
        {
            public ProcSystemObjectMessage(string method, object parameters)
                : base("MAPPING_SERVICES", method, parameters)
            {
            }
        }

        /// <summary>The id of the object of the class with the name under the system; result 0 when there is none.</summary>
        public static Task<(int result, string subResultStr)> DoesProcSystemObjectExistAsync(this ServerChannel channel, string systemKey, string className, string objectName) =>
            _AskForObjectAsync(channel, "DoesProcSystemObjectExist", new { System = systemKey, Class = className, Name = objectName });

        /// <summary>The orifice sizing mapped under the assembly with the id, and its name.</summary>
        public static Task<(int result, string subResultStr)> DoesMappedPsvOrificeAlreadyExistAsync(this ServerChannel channel, string systemKey, int? assemblyOid) =>
            _AskForObjectAsync(channel, "DoesMappedPsvOrificeExist", new { System = systemKey, Oid = assemblyOid });

        /// <summary>The line rating mapped under the assembly with the id, and its name.</summary>
        public static Task<(int result, string subResultStr)> DoesMappedLineAlreadyExistAsync(this ServerChannel channel, string systemKey, int? assemblyOid) =>
            _AskForObjectAsync(channel, "DoesMappedLineExist", new { System = systemKey, Oid = assemblyOid });

        public static async Task<(int result, IEnumerable<Datasheet> subResult)> GetMappedDatasheetForProcSystemObjectAsync(this ServerChannel channel, string systemKey, string className, string datasheetId = null, int? oid = null)
        {
            var response = await channel.SendMessageAndReceiveResponseAsync(new ProcSystemObjectMessage("GetMappedDatasheets",
                new { System = systemKey, Class = className, Datasheet = datasheetId ?? string.Empty, Oid = oid })).ConfigureAwait(false);
            var jObject = response as JObject;
            var found = jObject?["Response"] == null ? 0 : (int)jObject["Response"];
            return (found, found == 0 || jObject["XMLMessage"] == null ? null : ConvertXmlMessageToObject<DocumentsResponse>(new JObject(new JProperty("XMLMessage", jObject["XMLMessage"]))).Documents.Datasheet);
        }

        /// <summary>Creates the datasheet for the object when the server has none yet; the datasheet, or null when it cannot be made.</summary>
        public static async Task<(int result, Datasheet subResult)> EnsureDatasheetExistsForProcSystemObjectAsync(this ServerChannel channel, string procSystemKey, string keyId)
        {
            var response = await channel.SendMessageAndReceiveResponseAsync(new ProcSystemObjectMessage("EnsureDatasheetExists",
                new { System = procSystemKey, Key = keyId })).ConfigureAwait(false);
            var props = (response as JObject)?["XMLMessage"]?["OpenDocuments"]?["Datasheet"];
            if (props == null)
            {
                return (0, null);
            }
            var datasheet = new Datasheet()
            {
                DocumentId = (int)props["@DocumentId"],
                Id = (int)props["@DocumentId"],
                Status = (DatasheetStatus)Enum.Parse(typeof(DatasheetStatus), (string)props["@Status"]),
                Name = (string)props["@Name"],
                KeyId = keyId,
                ProcSystemKey = procSystemKey
            };
            return (datasheet.Id, datasheet);
        }

        private static async Task<(int result, string subResultStr)> _AskForObjectAsync(ServerChannel channel, string method, object parameters)
        {
            var response = await channel.SendMessageAndReceiveResponseAsync(new ProcSystemObjectMessage(method, parameters)).ConfigureAwait(false);
            var jObject = response as JObject;
            var found = jObject?["Response"] == null ? 0 : (int)jObject["Response"];
            return (found, (string)jObject?["SubResult"]);
        }
    }
}
