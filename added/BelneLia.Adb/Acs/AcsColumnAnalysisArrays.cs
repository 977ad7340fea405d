// Arrays, sub-records and operations of the flowsheet and column analysis records (written from the LanroVex column
// analysis integration, part 021).
using System.Collections.Generic;
using BelneLia.Adb.Interfaces;

namespace BelneLia.Adb.Acs
{
    /// <summary>An array field of a record, whatever its id and value types.</summary>
    public abstract class AcsArrayBase
    {
        public abstract int Length { get; }
    }

    /// <summary>An ordered array field whose entries are found by their id.</summary>
    public class ValueArray<TId, TValue> : AcsArrayBase
    {
        private readonly List<KeyValuePair<TId, TValue>> _entries = new List<KeyValuePair<TId, TValue>>();

        public override int Length => _entries.Count;

        public TValue ValueAtLocation(int location) => _entries[location].Value;

        public TId IDAtLocation(int location) => _entries[location].Key;

        /// <summary>The location of the entry with the id, or -1.</summary>
        public int FindID(TId id) => _entries.FindIndex(e => EqualityComparer<TId>.Default.Equals(e.Key, id));

        /// <summary>The value of the entry with the id; the default when there is none.</summary>
        public TValue ValueAt(TId id)
        {
            var location = FindID(id);
            return location < 0 ? default(TValue) : _entries[location].Value;
        }

        public void Append(TId id, TValue value) => _entries.Add(new KeyValuePair<TId, TValue>(id, value));

        /// <summary>Removes the entry with the id; deleteTarget also deletes the record it holds.</summary>
        public void RemoveAt(TId id, bool deleteTarget = true)
        {
            var location = FindID(id);
            if (location < 0)
                return;
            if (deleteTarget)
                (_entries[location].Value as AcsRecord)?.Delete();
            _entries.RemoveAt(location);
        }

        /// <summary>Removes every entry; deleteTargets also deletes the records that the entries hold.</summary>
        public void Clear(bool deleteTargets = false)
        {
            if (deleteTargets)
                foreach (var entry in _entries)
                    (entry.Value as AcsRecord)?.Delete();
            _entries.Clear();
        }

        /// <summary>The array stored in a record's field, created empty on first use.</summary>
        internal static ValueArray<TId, TValue> Of(AcsRecord owner, string field)
        {
            var array = owner.Record?[field] as ValueArray<TId, TValue>;
            if (array == null && owner.Record != null)
                owner.Record[field] = array = new ValueArray<TId, TValue>();
            return array;
        }
    }

    public partial class AcsTopRecord
    {
        /// <summary>The simulation flowsheet, created the first time it is asked for.</summary>
        public AcsFlowsheet Flowsheet
        {
            get
            {
                var flowsheet = Get<AcsFlowsheet>();
                if (flowsheet == null)
                    Set(flowsheet = new AcsFlowsheet(Top));
                return flowsheet;
            }
        }
    }

    public partial class AcsFlowsheet
    {
        public ValueArray<string, AcsBlock> Blocks => ValueArray<string, AcsBlock>.Of(this, nameof(Blocks));

        /// <summary>
        /// The block at a dotted path ("H1.B2"): each part but the last names a hierarchy block whose
        /// "Simulation" flowsheet holds the next part. Null when a part is missing.
        /// </summary>
        public AcsBlock SimulationBlockFromPath(string path)
        {
            var parts = path.Split('.');
            AcsFlowsheet flowsheet = this;
            AcsBlock block = null;
            foreach (var part in parts)
            {
                if (flowsheet == null || flowsheet.Blocks == null)
                    return null;
                block = flowsheet.Blocks.ValueAt(part);
                if (block == null)
                    return null;
                flowsheet = block.SubFlowsheets?.ValueAt("Simulation");
            }
            return block;
        }
    }

    public partial class AcsBlock
    {
        public string ID { get => Get<string>(); set => Set(value); }

        public ValueArray<string, AcsFlowsheet> SubFlowsheets => ValueArray<string, AcsFlowsheet>.Of(this, nameof(SubFlowsheets));

        /// <summary>The model type of the block ("APRadFrac", "Hierarchy", ...).</summary>
        public string ObjectType() => Get<string>(nameof(ObjectType));
    }

    public partial class AcsColumn
    {
        /// <summary>Column analysis results by option id.</summary>
        public ValueArray<string, AcsOptionTraySectionResultData> CAOptionResult => ValueArray<string, AcsOptionTraySectionResultData>.Of(this, nameof(CAOptionResult));

        /// <summary>The column's stage profile by stage id.</summary>
        public ValueArray<string, AcsColumnAnalysisStage> MainProfiles => ValueArray<string, AcsColumnAnalysisStage>.Of(this, nameof(MainProfiles));

        /// <summary>Deletes the results of every option.</summary>
        public void RemoveAllOptions() => CAOptionResult.Clear(true);

        /// <summary>Deletes the results of an option.</summary>
        public void RemoveCAResult(string optionId) => CAOptionResult.RemoveAt(optionId);

        /// <summary>Deletes the results of one section of an option.</summary>
        public void RemoveCAOptionSection(string optionId, string sectionKey)
        {
            var option = CAOptionResult.ValueAt(optionId);
            option?.CASectionResult.RemoveAt(sectionKey);
            option?.CAPackSectionResult.RemoveAt(sectionKey);
        }

        /// <summary>Deletes the engine messages of one section of an option.</summary>
        public void RemoveCAOptionMsgSection(string optionId, string sectionKey) =>
            CAOptionResult.ValueAt(optionId)?.CAAttpsrSectionMsgs.RemoveAt(sectionKey);
    }

    public partial class AcsOptionTraySectionResultData
    {
        public ValueArray<string, AcsTraySectionResultData> CASectionResult => ValueArray<string, AcsTraySectionResultData>.Of(this, nameof(CASectionResult));
        public ValueArray<string, AcsPackSectionResultData> CAPackSectionResult => ValueArray<string, AcsPackSectionResultData>.Of(this, nameof(CAPackSectionResult));
        public ValueArray<string, AcsCAAttpsrMsgs> CAAttpsrSectionMsgs => ValueArray<string, AcsCAAttpsrMsgs>.Of(this, nameof(CAAttpsrSectionMsgs));
    }

    public partial class AcsCAAttpsrMsgs
    {
        public ValueArray<int, AcsCAAttpsrMsg> CAAttpsrMsgs => ValueArray<int, AcsCAAttpsrMsg>.Of(this, nameof(CAAttpsrMsgs));
    }

    public partial class AcsColumnAnalysisProfile
    {
        /// <summary>The hydraulics of each stage by stage number.</summary>
        public ValueArray<int, AcsColumnAnalysisStage> CAStageHydraulicValues => ValueArray<int, AcsColumnAnalysisStage>.Of(this, nameof(CAStageHydraulicValues));
    }

    public partial class AcsTraySectionResultData
    {
        public AcsColumnAnalysisProfile HydraulicResults { get => Get<AcsColumnAnalysisProfile>(); set => Set(value); }
        public AcsCATrayGeometryData TrayGeometryData { get => Get<AcsCATrayGeometryData>(); set => Set(value); }
    }

    public partial class AcsPackSectionResultData
    {
        public AcsColumnAnalysisProfile HydraulicResults { get => Get<AcsColumnAnalysisProfile>(); set => Set(value); }
    }

    public partial class AcsCATrayGeometryData
    {
        public ValueArray<int, AcsCAWeirResultData> Weirs => ValueArray<int, AcsCAWeirResultData>.Of(this, nameof(Weirs));
        public AcsCADCSideResultData SideDowncomers { get => Get<AcsCADCSideResultData>(); set => Set(value); }
        public AcsCADCCenterResultData CenterSideDowncomers { get => Get<AcsCADCCenterResultData>(); set => Set(value); }
        public AcsCADCOffCenterResultData OffCenterDowncomers { get => Get<AcsCADCOffCenterResultData>(); set => Set(value); }
        public AcsCAMDDowncomerResultData MDDowncomers { get => Get<AcsCAMDDowncomerResultData>(); set => Set(value); }
        public AcsCapTrayGeometry CapGeometry { get => Get<AcsCapTrayGeometry>(); set => Set(value); }
        public AcsTrayValveGeometry Valves { get => Get<AcsTrayValveGeometry>(); set => Set(value); }
        public double? DeckThickness { get => Get<double?>(); set => Set(value); }
        public string DeckGauge { get => Get<string>(); set => Set(value); }
    }
}
