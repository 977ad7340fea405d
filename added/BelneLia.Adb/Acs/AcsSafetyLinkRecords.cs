using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BelneLia.Adb.Interfaces;

namespace BelneLia.Adb.Acs
{
    /// <summary>
    /// A record of a safety model tree.
    /// </summary>
    public abstract class AcsBaseModel : AcsRecord
    {
        protected AcsBaseModel() { }
        protected AcsBaseModel(IAdbTop adbTop) : base(adbTop) { }
        protected AcsBaseModel(IAdbRecord record) : base(record) { }
    }

    /// <summary>
    /// A named record of a safety model as the ABE link sees it: a system by its name, a tank by its tank item.
    /// </summary>
    public interface IAcsRecord
    {
        AcsSeProcessString Name { get; }
        AcsSeProcessString TankItem { get; }
    }

    public partial class AcsSeBaseModel : IAcsRecord
    {
        public string RecordType => Record?.RecordType;

        /// <summary>The equipment record that holds this one.</summary>
        public AcsSeBaseModel ParentEquipment { get => Get<AcsSeBaseModel>(); set => Set(value); }

        AcsSeProcessString IAcsRecord.Name => Get<AcsSeProcessString>("Name");
        AcsSeProcessString IAcsRecord.TankItem => Get<AcsSeProcessString>("TankItem");
    }

    public partial class AcsSePressureProtectionRequirement
    {
        public AcsSeBaseModel LayerOfProtectionAnalysis { get => Get<AcsSeBaseModel>(); set => Set(value); }

        /// <summary>
        /// The record that owns this system: the parent field of the record held by the given field; this system's own
        /// record when there is none and orSelf is set.
        /// </summary>
        public IAdbRecord ParentRecordId(string field, string parentField, bool orSelf)
        {
            var parent = Record?.Traverse(field)?.Traverse(parentField);
            return parent ?? (orSelf ? Record : null);
        }
    }

    public partial class AcsSeStorageTank
    {
        public TankCalcsCollection TankCalcsCollection { get => Get<TankCalcsCollection>(); set => Set(value); }
    }

    /// <summary>
    /// The results of a storage tank calculation: the tank conditions and the vents sized for them.
    /// </summary>
    public class TankCalcsCollection : AcsSeBaseModel
    {
        public TankCalcsCollection() { }
        public TankCalcsCollection(IAdbTop adbTop) : base(adbTop) { }
        public TankCalcsCollection(IAdbRecord record) : base(record) { }

        public AcsSeBaseModel TankConditions { get => Get<AcsSeBaseModel>(); set => Set(value); }
        public AcsSeBaseModel TankVents { get => Get<AcsSeBaseModel>(); set => Set(value); }
    }

    public partial class AcsSePsvOrificeSizing
    {
        /// <summary>The inlet line of the valve being sized.</summary>
        public AcsSePipeLineConstraintsDefinition LineData { get => Get<AcsSePipeLineConstraintsDefinition>(); set => Set(value); }

        public IAdbRecord RootRecord => Record;
    }

    /// <summary>A value field that holds a model record.</summary>
    public class AcsSeProcessModel : AcsSeProcessVar
    {
        public AcsSeProcessModel() { }
        public AcsSeProcessModel(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeProcessModel(IAdbRecord record) : base(record) { }

        public AcsSeBaseModel VarValue { get => Get<AcsSeBaseModel>(); set => Set(value); }
    }

    public class AcsSeProcessDateTime : AcsSeProcessVar
    {
        public AcsSeProcessDateTime() { }
        public AcsSeProcessDateTime(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeProcessDateTime(IAdbRecord record) : base(record) { }

        public DateTime? VarValue { get => Get<DateTime?>(); set => Set(value); }
    }

    public class AcsSePsvLossOfContainment : AcsSeBaseModel
    {
        public AcsSePsvLossOfContainment() { }
        public AcsSePsvLossOfContainment(IAdbTop adbTop) : base(adbTop) { }
        public AcsSePsvLossOfContainment(IAdbRecord record) : base(record) { }

        public AcsSeProcessModel PrimaryOpening { get => Get<AcsSeProcessModel>(); set => Set(value); }
    }

    public class AcsSeReliefCalculations : AcsSeBaseModel
    {
        public AcsSeReliefCalculations() { }
        public AcsSeReliefCalculations(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeReliefCalculations(IAdbRecord record) : base(record) { }

        public AcsSeProcessModel CalculationSolver { get => Get<AcsSeProcessModel>(); set => Set(value); }
    }

    public class AcsSeOpening : AcsSeBaseModel
    {
        public AcsSeOpening() { }
        public AcsSeOpening(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeOpening(IAdbRecord record) : base(record) { }

        public AcsSeProcessString Name { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeReliefCalculations ReliefCalculations { get => Get<AcsSeReliefCalculations>(); set => Set(value); }
    }

    /// <summary>A case of the data server, read into a record.</summary>
    public class AcsSeCase : AcsRecord
    {
        /// <summary>The server's class id of cases (GRCASE).</summary>
        public const int ClassId = (int)BelneLia.AspenDataShareCS.ClassType.GRCASE;

        public AcsSeCase() { }
        public AcsSeCase(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeCase(IAdbRecord record) : base(record) { }

        public int Id { get => Get<int>(); set => Set(value); }
        public AcsSeProcessString Name { get => Get<AcsSeProcessString>(); set => Set(value); }
        public AcsSeProcessDateTime LastUpdateDate { get => Get<AcsSeProcessDateTime>(); set => Set(value); }
    }

    public class AcsDocumentRecord : AcsRecord
    {
        public AcsDocumentRecord() { }
        public AcsDocumentRecord(IAdbRecord record) : base(record) { }
    }

    /// <summary>The plug-in's settings stored with a workspace.</summary>
    public class AcsSePlugInWorkspaceSettings : AcsRecord
    {
        public AcsSePlugInWorkspaceSettings() { }
        public AcsSePlugInWorkspaceSettings(IAdbTop adbTop) : base(adbTop) { }
        public AcsSePlugInWorkspaceSettings(IAdbRecord record) : base(record) { }

        public string Name { get => Get<string>(); set => Set(value); }
        public string Settings { get => Get<string>(); set => Set(value); }
    }

    /// <summary>Field names the ABE link reads from records.</summary>
    public static class AcsFieldNameConstants
    {
        public static class AcsSePressureProtectionRequirement
        {
            public const string SecondaryDataSection = "SecondaryDataSection";
            public const string DemandReliefScenarios = "ReliefScenarios";
        }

        public static class AcsSePlugInWorkspaceSettings
        {
            public static class Root
            {
                public const string ListName = "PlugInWorkspaceSettings";
                public const string Name = "Name";
                public const string SafetyWorkspaceSettings = "SafetyWorkspaceSettings";
            }
        }
    }

    public static class AcsFields
    {
        public static class AcsSePressureProtectionRequirement
        {
            public const string Document = "Document";
        }
    }

    public static class AcsSeDoc
    {
        public const string ItemParent = "ItemParent";
    }

    public enum IsWritableFlags
    {
        None
    }

    /// <summary>
    /// A record's link to an object of the data server: bound (by id and name) or still free to be written.
    /// </summary>
    public interface IAcsDbReference
    {
        bool IsWritable(IsWritableFlags flags);
        int DatabaseId { get; }
        string DatabaseName { get; }
        IAdbRecord RootRecord { get; }
    }

    /// <summary>The server ids stored with a record, one per location.</summary>
    public interface IAcsArray<TId>
    {
        int Length { get; }
        int IdAtLocation(int location);
    }

    public class AcsDbReference : IAcsDbReference, IAcsArray<AcsNoId>
    {
        public AcsDbReference(IAdbRecord record)
        {
            RootRecord = record;
        }

        public static AcsDbReference MakeNull() => new AcsDbReference(null);

        public IAdbRecord RootRecord { get; }

        public int DatabaseId => RootRecord?["DatabaseId"] as int? ?? 0;

        public string DatabaseName => RootRecord?["DatabaseName"] as string;

        /// <summary>A reference not yet bound to a server object can be written.</summary>
        public bool IsWritable(IsWritableFlags flags) => DatabaseId == 0;

        private int[] Ids => RootRecord?["DatabaseIds"] as int[] ?? System.Array.Empty<int>();

        public int Length => Ids.Length;

        public int IdAtLocation(int location) => Ids[location];
    }

    public static class AcsRecordViews
    {
        /// <summary>
        /// The source seen as a <typeparamref name="T"/>: itself, a view of its record of that type, or its server
        /// reference; null (or an exception when required) when it is none of these.
        /// </summary>
        public static T As<T>(this object source, bool required) where T : class
        {
            var result = source as T;
            if (result == null && source is AcsRecord record && record.Record != null)
            {
                if (typeof(AcsRecord).IsAssignableFrom(typeof(T)))
                    result = (T)typeof(AcsRecordCasts).GetMethod(nameof(AcsRecordCasts.CastTo)).MakeGenericMethod(typeof(T)).Invoke(null, new object[] { record });
                else if (typeof(T).IsAssignableFrom(typeof(AcsDbReference)))
                    result = (T)(object)new AcsDbReference(record.Record);
            }
            if (result == null && required)
                throw new InvalidCastException($"The record is not a {typeof(T).Name}.");
            return result;
        }

        public static bool IsA<T>(this object source, bool required) where T : class => source.As<T>(required) != null;
    }

    public partial class AcsNoId
    {
        /// <summary>The record of the model that holds the entry.</summary>
        public IAdbRecord ModelParent { get; set; }

        /// <summary>The relief scenarios (GRRELIEF) of the server case; only those linked to it when linkedOnly.</summary>
        public static Task<IEnumerable<DataStructure>> GetGrrelief(AcsQueriedCase queriedCase, bool linkedOnly) =>
            Task.FromResult(queriedCase.ReliefScenarios.Where(s => !linkedOnly || queriedCase.LinkedIds.Contains(s.Id)));

        /// <summary>The object functions (GROBJFNC) of the server case.</summary>
        public static Task<IEnumerable<DataStructure>> GetGrobjfnc(AcsQueriedCase queriedCase) =>
            Task.FromResult<IEnumerable<DataStructure>>(queriedCase.ObjectFunctions);
    }

    /// <summary>
    /// The case of the data server that the link has open: its fields, relief scenarios and object functions, and how
    /// to query it again.
    /// </summary>
    public class AcsQueriedCase
    {
        public int AdbId { get; set; }
        public DataStructure Fields { get; set; } = new DataStructure();
        public List<int> LinkedIds { get; } = new List<int>();
        public List<DataStructure> ReliefScenarios { get; } = new List<DataStructure>();
        public List<DataStructure> ObjectFunctions { get; } = new List<DataStructure>();
        public bool HasScenarios => ReliefScenarios.Count > 0;

        /// <summary>Reads the named fields of the case from the server.</summary>
        public Func<string[], Task<DataStructure>> Reader { get; set; }

        public void Query(string[] fields, Action<DataStructure> recordReady)
        {
            var read = Reader != null ? Reader(fields) : Task.FromResult(Fields);
            read.ContinueWith(t => recordReady(t.IsFaulted || t.IsCanceled ? null : t.Result));
        }
    }

    public static class AcsHelpers
    {
        /// <summary>A case record made from the fields the server returned for it.</summary>
        public static Task<AcsSeCase> WrapAdbCaseAsync(DataStructure data)
        {
            var top = new AdbTop();
            var caseRecord = new AcsSeCase(top) { Id = data?.Id ?? 0 };
            caseRecord.Name = new AcsSeProcessString(top) { VarValue = data?.Name };
            caseRecord.LastUpdateDate = new AcsSeProcessDateTime(top) { VarValue = data?["LastUpdateDate"] as DateTime? };
            return Task.FromResult(caseRecord);
        }

        /// <summary>The workspace settings record made from the fields the server returned.</summary>
        public static Task<AcsSePlugInWorkspaceSettings> WrapAdbWorkspaceAsync(DataStructure data) =>
            Task.FromResult(new AcsSePlugInWorkspaceSettings(new AdbTop()) { Name = data?.Name, Settings = data?["Settings"] as string });

        /// <summary>A quick access list entry (id, name, further values) as named fields.</summary>
        public static Task<DataStructure> ConvertToDataStructure(object[] entry)
        {
            var data = new DataStructure();
            if (entry.Length > 0) data["Id"] = Convert.ToInt32(entry[0]);
            if (entry.Length > 1) data["Name"] = entry[1]?.ToString();
            for (int i = 2; i < entry.Length; i++) data["Value" + i] = entry[i];
            return Task.FromResult(data);
        }
    }
}
