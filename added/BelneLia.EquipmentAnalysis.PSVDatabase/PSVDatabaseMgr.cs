using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVDatabase
{
    /// <summary>
    /// Reads a study of the legacy PSV database (the PSVDB data set saved as XML) so the data
    /// migration can copy it record by record. Records are addressed by PSVDBKey: the record type
    /// names the table, the value is the row ID.
    /// </summary>
    public class PSVDatabaseMgr
    {
        private static readonly Dictionary<eRecordType, string> TableNames = new Dictionary<eRecordType, string>
        {
            { eRecordType.PRDSystem, "PRDSystem" }, { eRecordType.Utility, "Utility" }, { eRecordType.PRD, "PRD" },
            { eRecordType.Equipment, "Equipment" }, { eRecordType.ReliefLoad, "ReliefLoad" }, { eRecordType.OrificeCalc, "OrificeCalc" },
            { eRecordType.LineSizing, "LineSizing" }, { eRecordType.IterationResult, "IterationResult" },
            { eRecordType.SimulationSettings, "SimulationSettings" }, { eRecordType.ConnectedObject, "ConnectedObject" }
        };

        // Owner of each record in the PRD hierarchy.
        private static readonly Dictionary<eRecordType, eRecordType> ParentTypes = new Dictionary<eRecordType, eRecordType>
        {
            { eRecordType.PRD, eRecordType.PRDSystem }, { eRecordType.ReliefLoad, eRecordType.PRDSystem },
            { eRecordType.Equipment, eRecordType.PRDSystem }, { eRecordType.OrificeCalc, eRecordType.ReliefLoad },
            { eRecordType.LineSizing, eRecordType.OrificeCalc }, { eRecordType.IterationResult, eRecordType.OrificeCalc }
        };

        public PSVDB DS { get; private set; }
        public string CaseKey { get; private set; }

        /// <summary>
        /// Loads the file; tables and columns the PSVDB schema lacks are taken as the file holds them.
        /// </summary>
        public void Initialize(string databasePath, string caseKey)
        {
            DS = new PSVDB();
            DS.ReadXml(databasePath, XmlReadMode.InferSchema);
            CaseKey = caseKey;
        }

        public void DatabaseCleanUp()
        {
            DS.Clear();
        }

        public int GetMajorVersionLoaded() => GetCaseDataVersion("MajorVersion");

        public int GetMinorVersionLoaded() => GetCaseDataVersion("MinorVersion");

        private int GetCaseDataVersion(string column)
        {
            DataTable caseData = DS.Tables["CaseData"];
            return caseData == null || caseData.Rows.Count == 0 ? 0 : Convert.ToInt32(caseData.Rows[0][column], CultureInfo.InvariantCulture);
        }

        public PSVDBKey GetRecordDBKey(eRecordType recordType, int key) => new PSVDBKey(recordType, key);

        public PSVDBKey[] GetAllKeysOfType(eRecordType recordType)
        {
            DataTable table = DS.Tables[TableNames[recordType]];
            if (table == null)
                return new PSVDBKey[0];
            return table.Rows.Cast<DataRow>().Select(row => new PSVDBKey(recordType, ToInt(row["ID"]))).ToArray();
        }

        public PSVDBKey[] GetChildrenKeys(PSVDBKey key, eRecordType childType)
        {
            DataTable table = DS.Tables[TableNames[childType]];
            string linkColumn = TableNames[key.RecordType] + "ID";
            if (table == null || !table.Columns.Contains(linkColumn))
                return new PSVDBKey[0];
            return table.Rows.Cast<DataRow>()
                .Where(row => row[linkColumn] != DBNull.Value && ToInt(row[linkColumn]) == key.Value)
                .Select(row => new PSVDBKey(childType, ToInt(row["ID"]))).ToArray();
        }

        public PSVDBKey GetParentKey(PsvKey key) => GetParentKey(key, ParentTypes[key.RecordType]);

        public PSVDBKey GetParentKey(PsvKey key, eRecordType parentType)
        {
            return new PSVDBKey(parentType, ToInt(FindRow(key)[TableNames[parentType] + "ID"]));
        }

        /// <summary>
        /// Reads a column of the record; a column the record's own table lacks is read from the row
        /// of a calculation table that belongs to it (RLCFire for a relief load, ...). A missing or
        /// empty double is NaN.
        /// </summary>
        public T GetValue<T>(PSVDBKey key, string propName)
        {
            DataRow row = FindRow(key);
            object value = null;
            if (row.Table.Columns.Contains(propName))
                value = row[propName];
            else
            {
                string linkColumn = row.Table.TableName + "ID";
                DataRow owned = DS.Tables.Cast<DataTable>()
                    .Where(t => t.Columns.Contains(linkColumn) && t.Columns.Contains(propName))
                    .SelectMany(t => t.Rows.Cast<DataRow>())
                    .FirstOrDefault(r => r[linkColumn] != DBNull.Value && ToInt(r[linkColumn]) == key.Value);
                value = owned?[propName];
            }
            return ConvertValue<T>(value);
        }

        private DataRow FindRow(PsvKey key)
        {
            DataTable table = DS.Tables[TableNames[key.RecordType]];
            DataRow row = table?.Rows.Cast<DataRow>().FirstOrDefault(r => ToInt(r["ID"]) == key.Value);
            if (row == null)
                throw new KeyNotFoundException(string.Format("No {0} record {1} in the database.", TableNames[key.RecordType], key.Value));
            return row;
        }

        private static int ToInt(object value) => Convert.ToInt32(value, CultureInfo.InvariantCulture);

        private static T ConvertValue<T>(object value)
        {
            if (value == null || value == DBNull.Value || (value is string s && s.Length == 0 && typeof(T) != typeof(string)))
                return typeof(T) == typeof(double) ? (T)(object)double.NaN : default(T);
            if (value is T typed)
                return typed;
            if (typeof(T) == typeof(bool) && value is string text && double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out double number))
                return (T)(object)(number != 0);
            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
