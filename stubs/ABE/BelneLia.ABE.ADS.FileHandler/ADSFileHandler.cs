// Stand-in for the ADS file handler (native in the product). ABE's values live in one "AbeTable"
// record of the ADS, and each stored mapping in an "AbeMapping" record naming the simulation object's
// guid. The simulation's objects are the ADS records: "Component" records are the component list,
// "Block" and "Stream" records the main flowsheet (each with a "Name" field), and the safety analysis
// cases with their pressure protection requirements the safety node.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;

namespace BelneLia.ABE.ADS.FileHandler
{
    /// <summary>What a read of the ADS is for.</summary>
    public enum readType
    {
        DATATREE,
        MAPPING,
        SAFETYNODE,
    }

    public interface IADSComponents
    {
        void getADSHierarchyAsJSON(StringBuilder sb);
    }

    public interface IADSFlowsheet
    {
        void getADSHierarchyAsJSON(StringBuilder sb);
    }

    public interface IADSSafetyAnalysisNode
    {
        void read(StringBuilder sb);
    }

    public interface IADSData
    {
        IADSComponents GetComponentList();
        IADSFlowsheet GetMainFlowsheet();
        IADSSafetyAnalysisNode GetSafetyAnalysisNode();
    }

    public interface IADSFileHandler
    {
        string AbeServerUrl { get; set; }
        string AbeWorkspace { get; set; }
        string AbeCaseName { get; set; }
        string AbeCaseid { get; set; }
        string AbeSimTransfer { get; set; }
        string AbeSeTransfer { get; set; }
        void init();
        void setAdbTop(IAdbTop adbTop);
        IADSData read(IAdbTop root, readType rtype);
        string FindObjectID(string name);
        bool isEverythingMapped();
        void removeAbeTable();
        void storeBlockMapping(string guid, string classview, ABEObjectMapperdata data);
        void storeStreamMapping(string guid, string classview, ABEObjectMapperdata data);
    }

    public class ADSFileHandler : IADSFileHandler
    {
        private const string AbeTable = "AbeTable";
        private const string AbeMapping = "AbeMapping";
        private IAdbTop _top;

        public string AbeServerUrl { get => GetValue("ServerUrl"); set => SetValue("ServerUrl", value); }
        public string AbeWorkspace { get => GetValue("Workspace"); set => SetValue("Workspace", value); }
        public string AbeCaseName { get => GetValue("CaseName"); set => SetValue("CaseName", value); }
        public string AbeCaseid { get => GetValue("CaseId"); set => SetValue("CaseId", value); }
        public string AbeSimTransfer { get => GetValue("SimTransfer"); set => SetValue("SimTransfer", value); }
        public string AbeSeTransfer { get => GetValue("SeTransfer"); set => SetValue("SeTransfer", value); }

        /// <summary>Starts without an ADS; one is given through setAdbTop or read.</summary>
        public void init()
        {
            _top = null;
        }

        public void setAdbTop(IAdbTop adbTop)
        {
            _top = adbTop;
        }

        public IADSData read(IAdbTop root, readType rtype)
        {
            _top = root ?? throw new ArgumentNullException(nameof(root));
            return new ADSData(root);
        }

        /// <summary>The guid of the simulation object of that name, or an empty string.</summary>
        public string FindObjectID(string name)
        {
            IAdbRecord record = Objects().FirstOrDefault(r => (r["Name"] as string) == name);
            return record == null ? string.Empty : record.RecordGuid();
        }

        /// <summary>True when every block and stream of the simulation has a stored mapping.</summary>
        public bool isEverythingMapped()
        {
            var mapped = new HashSet<string>(Top.Records.Where(r => r.RecordType == AbeMapping).Select(r => r["ObjectGuid"] as string));
            return Objects().All(r => mapped.Contains(r.RecordGuid()));
        }

        /// <summary>Deletes ABE's table and every stored mapping.</summary>
        public void removeAbeTable()
        {
            foreach (IAdbRecord record in Top.Records.Where(r => r.RecordType == AbeTable || r.RecordType == AbeMapping).ToList())
                record.Delete();
        }

        public void storeBlockMapping(string guid, string classview, ABEObjectMapperdata data)
        {
            StoreMapping(guid, classview, data, false);
        }

        public void storeStreamMapping(string guid, string classview, ABEObjectMapperdata data)
        {
            StoreMapping(guid, classview, data, true);
        }

        private IAdbTop Top => _top ?? throw new InvalidOperationException("The ADS top is not set.");

        private IEnumerable<IAdbRecord> Objects() => Top.Records.Where(r => r.RecordType == "Block" || r.RecordType == "Stream");

        private void StoreMapping(string guid, string classview, ABEObjectMapperdata data, bool isStream)
        {
            IAdbRecord record = Top.CreateRecord(AbeMapping);
            record["ObjectGuid"] = guid;
            record["ClassView"] = classview;
            record["IsStream"] = isStream;
            record["Oids"] = data == null ? new int[0] : data.Mappings.Keys.ToArray();
        }

        private string GetValue(string field)
        {
            IAdbRecord table = Top.Records.FirstOrDefault(r => r.RecordType == AbeTable);
            return table?[field] as string ?? string.Empty;
        }

        private void SetValue(string field, string value)
        {
            IAdbRecord table = Top.Records.FirstOrDefault(r => r.RecordType == AbeTable) ?? Top.CreateRecord(AbeTable);
            table[field] = value;
        }

        private static void AppendObjects(StringBuilder sb, IEnumerable<IAdbRecord> records)
        {
            sb.Append('[');
            sb.Append(string.Join(",", records.Select(r => "{\"name\":" + Quote(r["Name"] as string) + ",\"guid\":" + Quote(r.RecordGuid()) + "}")));
            sb.Append(']');
        }

        private static string Quote(string value)
        {
            var sb = new StringBuilder("\"");
            foreach (char c in value ?? string.Empty)
            {
                if (c == '"' || c == '\\')
                    sb.Append('\\').Append(c);
                else if (c < ' ')
                    sb.AppendFormat("\\u{0:x4}", (int)c);
                else
                    sb.Append(c);
            }
            return sb.Append('"').ToString();
        }

        private class ADSData : IADSData, IADSComponents, IADSFlowsheet, IADSSafetyAnalysisNode
        {
            private readonly IAdbTop _root;

            public ADSData(IAdbTop root)
            {
                _root = root;
            }

            public IADSComponents GetComponentList() => this;
            public IADSFlowsheet GetMainFlowsheet() => this;
            public IADSSafetyAnalysisNode GetSafetyAnalysisNode() => this;

            /// <summary>Writes "Components":[...], leaving a comma for the flowsheet that follows.</summary>
            void IADSComponents.getADSHierarchyAsJSON(StringBuilder sb)
            {
                sb.Append("\"Components\":");
                AppendObjects(sb, _root.Records.Where(r => r.RecordType == "Component"));
                sb.Append(',');
            }

            void IADSFlowsheet.getADSHierarchyAsJSON(StringBuilder sb)
            {
                sb.Append("\"Flowsheet\":{\"Blocks\":");
                AppendObjects(sb, _root.Records.Where(r => r.RecordType == "Block"));
                sb.Append(",\"Streams\":");
                AppendObjects(sb, _root.Records.Where(r => r.RecordType == "Stream"));
                sb.Append('}');
            }

            /// <summary>Writes each safety analysis case with the guids of its pressure protection requirements.</summary>
            public void read(StringBuilder sb)
            {
                sb.Append("\"Cases\":[");
                sb.Append(string.Join(",", AdbTopEnums.AcsSafetyAnalysisCases(_root).Select(c =>
                    "{\"guid\":" + Quote(c.Record.RecordGuid()) + ",\"PressureProtectionRequirements\":[" +
                    string.Join(",", Enumerable.Range(0, c.PressureProtectionRequirements.Length).Select(i => Quote(c.PressureProtectionRequirements.ValueAtLocation(i).Record.RecordGuid()))) + "]}")));
                sb.Append(']');
            }
        }
    }
}
