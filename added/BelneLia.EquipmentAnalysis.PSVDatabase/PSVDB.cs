using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BelneLia.EquipmentAnalysis.PSVDatabase
{
    /// <summary>
    /// The legacy PSV database as a data set: one table per record type, each row keyed by ID and
    /// linked to its parent through a "parent table name + ID" column (ReliefLoad.PRDSystemID, ...).
    /// Calculation tables (RLC*, OrificeCalcPSV, LineSizing1Phase, ...) hang off their owner the same way.
    /// </summary>
    public class PSVDB : DataSet
    {
        public PSVDB()
        {
            DataSetName = "PSVDB";
            foreach (DataTable table in new DataTable[] { PRDSystem, PRD, ReliefLoad, Equipment, OrificeCalc, OrificeCalcPSV, OrificeCalcKrMethod,
                LineSizing, LineSizing1Phase, LineSizingHomogeneous, LineSizingOmega, ConnectedObject,
                RLCFanFailure, RLCRefluxFailure, RLCValveFailure, RLCThermalExpansion, RLCTubeRupture, RLCFire })
                Tables.Add(table);
        }

        public readonly PSVDBTable<PRDSystemRow> PRDSystem = new PSVDBTable<PRDSystemRow>("PRDSystem", "SizingReliefLoadID");
        public readonly PSVDBTable<PRDRow> PRD = new PSVDBTable<PRDRow>("PRD", "PRDSystemID", "IsOverallModel");
        public readonly PSVDBTable<ReliefLoadRow> ReliefLoad = new PSVDBTable<ReliefLoadRow>("ReliefLoad", "PRDSystemID");
        public readonly PSVDBTable<PSVDBRow> Equipment = new PSVDBTable<PSVDBRow>("Equipment", "PRDSystemID");
        public readonly PSVDBTable<OrificeCalcRow> OrificeCalc = new PSVDBTable<OrificeCalcRow>("OrificeCalc", "ReliefLoadID", "PRDID");
        public readonly PSVDBTable<OrificeCalcPSVRow> OrificeCalcPSV = new PSVDBTable<OrificeCalcPSVRow>("OrificeCalcPSV", "OrificeCalcID");
        public readonly PSVDBTable<OrificeCalcPSVRow> OrificeCalcKrMethod = new PSVDBTable<OrificeCalcPSVRow>("OrificeCalcKrMethod", "OrificeCalcID");
        public readonly PSVDBTable<LineSizingRow> LineSizing = new PSVDBTable<LineSizingRow>("LineSizing", "OrificeCalcID");
        public readonly PSVDBTable<LineSizingRatingRow> LineSizing1Phase = new PSVDBTable<LineSizingRatingRow>("LineSizing1Phase", "LineSizingID");
        public readonly PSVDBTable<LineSizingRatingRow> LineSizingHomogeneous = new PSVDBTable<LineSizingRatingRow>("LineSizingHomogeneous", "LineSizingID");
        public readonly PSVDBTable<LineSizingRatingRow> LineSizingOmega = new PSVDBTable<LineSizingRatingRow>("LineSizingOmega", "LineSizingID");
        public readonly PSVDBTable<ConnectedObjectRow> ConnectedObject = new PSVDBTable<ConnectedObjectRow>("ConnectedObject", "LHSID", "RHSID");
        public readonly PSVDBTable<ReliefLoadCalculationRow> RLCFanFailure = new PSVDBTable<ReliefLoadCalculationRow>("RLCFanFailure", "ReliefLoadID");
        public readonly PSVDBTable<ReliefLoadCalculationRow> RLCRefluxFailure = new PSVDBTable<ReliefLoadCalculationRow>("RLCRefluxFailure", "ReliefLoadID");
        public readonly PSVDBTable<ReliefLoadCalculationRow> RLCValveFailure = new PSVDBTable<ReliefLoadCalculationRow>("RLCValveFailure", "ReliefLoadID");
        public readonly PSVDBTable<ReliefLoadCalculationRow> RLCThermalExpansion = new PSVDBTable<ReliefLoadCalculationRow>("RLCThermalExpansion", "ReliefLoadID");
        public readonly PSVDBTable<ReliefLoadCalculationRow> RLCTubeRupture = new PSVDBTable<ReliefLoadCalculationRow>("RLCTubeRupture", "ReliefLoadID");
        public readonly PSVDBTable<ReliefLoadCalculationRow> RLCFire = new PSVDBTable<ReliefLoadCalculationRow>("RLCFire", "ReliefLoadID");

        public class PSVDBRow : DataRow
        {
            public PSVDBRow(DataRowBuilder builder) : base(builder) { }
            public int ID => (int)this["ID"];
            protected int Int(string column) => Convert.ToInt32(this[column]);
        }
        public class PRDSystemRow : PSVDBRow
        {
            public PRDSystemRow(DataRowBuilder builder) : base(builder) { }
            public int SizingReliefLoadID => Int("SizingReliefLoadID");
        }
        public class PRDRow : PSVDBRow
        {
            public PRDRow(DataRowBuilder builder) : base(builder) { }
            public int PRDSystemID => Int("PRDSystemID");
            public bool IsOverallModel => (bool)this["IsOverallModel"];
        }
        public class ReliefLoadRow : PSVDBRow
        {
            public ReliefLoadRow(DataRowBuilder builder) : base(builder) { }
            public int PRDSystemID => Int("PRDSystemID");
        }
        public class OrificeCalcRow : PSVDBRow
        {
            public OrificeCalcRow(DataRowBuilder builder) : base(builder) { }
            public int ReliefLoadID => Int("ReliefLoadID");
            public int PRDID => Int("PRDID");
        }
        public class OrificeCalcPSVRow : PSVDBRow
        {
            public OrificeCalcPSVRow(DataRowBuilder builder) : base(builder) { }
            public int OrificeCalcID => Int("OrificeCalcID");
        }
        public class LineSizingRow : PSVDBRow
        {
            public LineSizingRow(DataRowBuilder builder) : base(builder) { }
            public int OrificeCalcID => Int("OrificeCalcID");
            public string LineSizingMethod => this["LineSizingMethod"] as string;
        }
        public class LineSizingRatingRow : PSVDBRow
        {
            public LineSizingRatingRow(DataRowBuilder builder) : base(builder) { }
            public int LineSizingID => Int("LineSizingID");
        }
        public class ConnectedObjectRow : PSVDBRow
        {
            public ConnectedObjectRow(DataRowBuilder builder) : base(builder) { }
            public string LHSTable => this["LHSTable"] as string;
            public int LHSID => Int("LHSID");
            public string RHSTable => this["RHSTable"] as string;
            public int RHSID => Int("RHSID");
        }
        public class ReliefLoadCalculationRow : PSVDBRow
        {
            public ReliefLoadCalculationRow(DataRowBuilder builder) : base(builder) { }
            public int ReliefLoadID => Int("ReliefLoadID");
        }
    }

    /// <summary>
    /// A table of the legacy database whose rows are of type TRow; ID is the primary key and the
    /// named int columns (links to other records) are typed so rows read back from a file compare as numbers.
    /// </summary>
    public class PSVDBTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
    {
        public PSVDBTable(string tableName, params string[] keyColumns)
            : base(tableName)
        {
            PrimaryKey = new[] { Columns.Add("ID", typeof(int)) };
            foreach (string column in keyColumns)
                Columns.Add(column, column.StartsWith("Is") ? typeof(bool) : typeof(int));
        }

        public DataColumn IDColumn => Columns["ID"];

        public TRow FindByID(int id) => (TRow)Rows.Find(id);

        protected override Type GetRowType() => typeof(TRow);

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => (DataRow)Activator.CreateInstance(typeof(TRow), builder);

        protected override DataTable CreateInstance() => new PSVDBTable<TRow>(TableName);

        public IEnumerator<TRow> GetEnumerator() => Rows.Cast<TRow>().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
