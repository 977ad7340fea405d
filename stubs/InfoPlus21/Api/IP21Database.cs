// Stand-in for the InfoPlus.21 server database behind the native data access library
// (infoplus21_api): records (tags and definition records), their field values and the
// history of each field, held in memory.
using System;
using System.Collections.Generic;
using System.Linq;

public class IP21Value
{
    public DateTime Timestamp;
    public object Value;
    public int Level;
    public int Status;
}

public class IP21Record
{
    public int Id;
    public string Name;
    public int DefinitionId;
    public bool Usable = true;
    /// <summary>Field names a definition record gives its records.</summary>
    public List<string> DefinedFields = new List<string>();
    public Dictionary<string, List<IP21Value>> Fields = new Dictionary<string, List<IP21Value>>(StringComparer.OrdinalIgnoreCase);
}

/// <summary>The server's database. Record id 1 is DefinitionDef, the definition of definition records.</summary>
public static class IP21Database
{
    private static readonly object sync = new object();
    private static readonly List<IP21Record> records = new List<IP21Record>();
    private static readonly List<string> fieldNames = new List<string>();
    public static readonly Dictionary<string, string> Environment = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

    /// <summary>Raised after a field value has been written: record, field, new value.</summary>
    public static event Action<IP21Record, string, IP21Value> ValueUpdated;

    static IP21Database() { Clear(); }

    public static void Clear()
    {
        lock (sync)
        {
            records.Clear();
            fieldNames.Clear();
            Environment.Clear();
            records.Add(new IP21Record { Id = 1, Name = "DefinitionDef", DefinitionId = 1 });
        }
    }

    public static int FieldId(string name)
    {
        lock (sync)
        {
            int i = fieldNames.FindIndex(f => string.Equals(f, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0) { fieldNames.Add(name); i = fieldNames.Count - 1; }
            return i + 1;
        }
    }

    public static string FieldName(int id)
    {
        lock (sync) { return id > 0 && id <= fieldNames.Count ? fieldNames[id - 1] : null; }
    }

    public static IP21Record Find(string name)
    {
        lock (sync) { return records.FirstOrDefault(r => string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase)); }
    }

    public static IP21Record Find(int id)
    {
        lock (sync) { return records.FirstOrDefault(r => r.Id == id); }
    }

    public static List<IP21Record> Records
    {
        get { lock (sync) { return records.ToList(); } }
    }

    /// <summary>Creates a definition record whose records carry the given fields.</summary>
    public static IP21Record DefineRecord(string name, params string[] fields)
    {
        IP21Record def = AddRecord(name, "DefinitionDef");
        foreach (string f in fields) { def.DefinedFields.Add(f); FieldId(f); }
        return def;
    }

    /// <summary>Creates a record of the given definition; null when the name is taken or the definition unknown.</summary>
    public static IP21Record AddRecord(string name, string definition)
    {
        lock (sync)
        {
            IP21Record def = Find(definition);
            if (def == null || Find(name) != null) return null;
            IP21Record rec = new IP21Record { Id = records.Max(r => r.Id) + 1, Name = name, DefinitionId = def.Id };
            foreach (string f in def.DefinedFields) rec.Fields[f] = new List<IP21Value>();
            records.Add(rec);
            return rec;
        }
    }

    /// <summary>Writes a value; a field with history keeps every value written.</summary>
    public static void Write(IP21Record rec, string field, object value, DateTime timestamp, int level = 0, int status = 0)
    {
        IP21Value v = new IP21Value { Timestamp = timestamp, Value = value, Level = level, Status = status };
        lock (sync)
        {
            List<IP21Value> history;
            if (!rec.Fields.TryGetValue(field, out history)) throw new ArgumentException("Field " + field + " does not exist in record " + rec.Name);
            FieldId(field);
            int at = history.FindLastIndex(h => h.Timestamp <= timestamp) + 1;
            history.Insert(at, v);
        }
        ValueUpdated?.Invoke(rec, field, v);
    }

    /// <summary>The newest value of a field, or null if none was written.</summary>
    public static IP21Value Current(IP21Record rec, string field)
    {
        lock (sync)
        {
            List<IP21Value> history;
            if (!rec.Fields.TryGetValue(field, out history)) throw new ArgumentException("Field " + field + " does not exist in record " + rec.Name);
            return history.LastOrDefault();
        }
    }

    /// <summary>
    /// Reads history between start and end. With no interval the stored (actual) values are
    /// returned; with an interval one value per step: the last value at or before each time
    /// (step) or, for numbers, the straight line between the values around it.
    /// </summary>
    public static List<IP21Value> History(IP21Record rec, string field, DateTime start, DateTime end, TimeSpan interval, bool step, int maxCount)
    {
        List<IP21Value> history;
        lock (sync)
        {
            if (!rec.Fields.TryGetValue(field, out history)) throw new ArgumentException("Field " + field + " does not exist in record " + rec.Name);
            history = history.ToList();
        }
        List<IP21Value> result = new List<IP21Value>();
        if (interval <= TimeSpan.Zero)
        {
            result.AddRange(history.Where(h => h.Timestamp >= start && h.Timestamp <= end));
        }
        else
        {
            for (DateTime t = start; t <= end; t += interval)
            {
                IP21Value before = history.LastOrDefault(h => h.Timestamp <= t);
                IP21Value after = history.FirstOrDefault(h => h.Timestamp > t);
                if (before == null) continue;
                object value = before.Value;
                if (!step && after != null && before.Timestamp < t && IsNumber(before.Value) && IsNumber(after.Value))
                {
                    double a = Convert.ToDouble(before.Value), b = Convert.ToDouble(after.Value);
                    value = a + (b - a) * (t - before.Timestamp).Ticks / (after.Timestamp - before.Timestamp).Ticks;
                }
                result.Add(new IP21Value { Timestamp = t, Value = value, Level = before.Level, Status = before.Status });
            }
        }
        return maxCount > 0 ? result.Take(maxCount).ToList() : result;
    }

    private static bool IsNumber(object v)
    {
        return v is double || v is float || v is int || v is short || v is long;
    }
}

/// <summary>The native library's database mapping calls.</summary>
public static class ibatch
{
    private static int mapped;

    /// <summary>Non-zero while this process has the database mapped.</summary>
    public static int DBMAPPED() { return mapped; }

    /// <summary>Maps the database; non-zero on success.</summary>
    public static int INISETC() { mapped = 1; return 1; }

    public static void ENDSETC() { mapped = 0; }
}
