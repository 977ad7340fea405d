using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using BelneLia.InfoPlus21.Access.Contracts;

namespace BelneLia.InfoPlus21.Access
{
    /// <summary>
    /// ServerShutdownHandler argument: the reason code the server gave for shutting down.
    /// </summary>
    public class EventReason : EventArgs
    {
        public EventReason(uint reason)
        {
            Reason = reason;
        }

        public uint Reason { get; private set; }
    }

    /// <summary>
    /// A session with the InfoPlus.21 database: maps the database on first use and answers the
    /// record, field and definition look-ups the service endpoints are built on.
    /// </summary>
    public class Session
    {
        private static readonly ResourceManager resources = new ResourceManager("BelneLia.InfoPlus21.Access.Resources", typeof(Session).Assembly);
        [ThreadStatic] private static string userDomain;
        [ThreadStatic] private static string userName;
        private readonly bool m_enableIP21Callback;

        public Session()
            : this(false)
        {
        }

        public Session(bool enableIP21Callback)
        {
            m_enableIP21Callback = enableIP21Callback;
            if (ibatch.DBMAPPED() == 0 && ibatch.INISETC() == 0)
            {
                throw new InvalidOperationException("The InfoPlus.21 database could not be mapped.");
            }
        }

        /// <summary>Sets the user the calls of this thread run for.</summary>
        public static void SetUserInfo(string domain, string user)
        {
            userDomain = domain;
            userName = user;
        }

        /// <summary>The resource text of the given name, or the name when the text is missing.</summary>
        protected string GetResourceString(string name)
        {
            string text = null;
            try { text = resources.GetString(name); }
            catch (MissingManifestResourceException) { }
            return text ?? name;
        }

        internal static IP21Record Record(string name)
        {
            IP21Record rec = IP21Database.Find(name);
            if (rec == null) throw new ArgumentException(string.Format("Record {0} does not exist", name));
            return rec;
        }

        internal static IP21Record Record(int id)
        {
            IP21Record rec = IP21Database.Find(id);
            if (rec == null) throw new ArgumentException(string.Format("Record ID {0} does not exist", id));
            return rec;
        }

        private static bool IsDefinition(IP21Record rec)
        {
            return rec.DefinitionId == 1;
        }

        public int GetRecordID(string recordName) { return Record(recordName).Id; }

        public string GetRecordName(int recordId) { return Record(recordId).Name; }

        public bool IsRecordExist(string recordName) { return IP21Database.Find(recordName) != null; }

        public int GetAttributeID(string fieldName) { return IP21Database.FieldId(fieldName); }

        public string GetAttributeName(int recordId, int fieldId)
        {
            string name = IP21Database.FieldName(fieldId);
            if (name == null || !Record(recordId).Fields.ContainsKey(name)) throw new ArgumentException(string.Format("Field ID {0} does not exist in record ID {1}", fieldId, recordId));
            return name;
        }

        public int GetDefinitionID(int recordId) { return Record(recordId).DefinitionId; }

        /// <summary>A definition record's own ID; for any other record, the ID of its definition.</summary>
        public int GetDefinitionRecordID(string recordName)
        {
            IP21Record rec = IP21Database.Find(recordName);
            return rec == null ? 0 : IsDefinition(rec) ? rec.Id : rec.DefinitionId;
        }

        public FieldDefinitions GetFieldDefinitions(int definitionId)
        {
            IP21Record def = Record(definitionId);
            FieldDefinitions fields = new FieldDefinitions();
            for (int i = 0; i < def.DefinedFields.Count; i++)
            {
                string name = def.DefinedFields[i];
                IP21Value sample = IP21Database.Records.Where(r => r.DefinitionId == def.Id).Select(r => IP21Database.Current(r, name)).FirstOrDefault(v => v != null);
                FieldDefinition field = new FieldDefinition { Name = name, Number = i + 1, Id = IP21Database.FieldId(name) };
                field.DataType = sample == null ? TypeCode.Empty : Type.GetTypeCode(sample.Value.GetType());
                fields.Add(field);
            }
            return fields;
        }

        public TagNames GetTagNamesByDefinition(string definitionName)
        {
            return new TagNames(GetTagIdentifiersByDefinition(definitionName).Select(t => t.Name));
        }

        public TagIdentifiers GetTagIdentifiersByDefinition(string definitionName)
        {
            IP21Record def = IP21Database.Find(definitionName);
            return new TagIdentifiers(def == null ? new TagIdentifier[0] :
                IP21Database.Records.Where(r => r.DefinitionId == def.Id && r.Id != def.Id).Select(r => new TagIdentifier(r.Name, r.Id)));
        }

        /// <summary>Up to maxReturn records of the starting record's definition, from that record on.</summary>
        public TagIdentifiers GetTagIdsWithSameDefinition(int startingRecordId, int maxReturn)
        {
            int definitionId = GetDefinitionID(startingRecordId);
            return new TagIdentifiers(IP21Database.Records.Where(r => r.DefinitionId == definitionId && r.Id >= startingRecordId)
                .Take(maxReturn).Select(r => new TagIdentifier(r.Name, r.Id)));
        }

        public TagNames GetAllDefinitionRecords()
        {
            return new TagNames(IP21Database.Records.Where(IsDefinition).Select(r => r.Name));
        }

        public bool CreateRecord(string definitionName, string recordName)
        {
            return IP21Database.AddRecord(recordName, definitionName) != null;
        }

        public TagTypeEnum GetIP21ItemTypeByName(string name)
        {
            IP21Record rec = IP21Database.Find(name);
            return rec == null ? TagTypeEnum.Unknown : IsDefinition(rec) ? TagTypeEnum.DefinitionRecord : TagTypeEnum.Tag;
        }

        /// <summary>
        /// The map records (AtMapDef) whose MAP_DefinitionRecord names each definition; with
        /// defaultOrFirst only the one marked MAP_IsDefault, else the first.
        /// </summary>
        public TagNamesByDefinitionTag GetMapRecords(TagNames definitionRecords, bool defaultOrFirst)
        {
            TagNamesByDefinitionTag result = new TagNamesByDefinitionTag();
            List<IP21Record> maps = IP21Database.Records.Where(r => r.Fields.ContainsKey("MAP_DefinitionRecord")).ToList();
            foreach (string definition in definitionRecords)
            {
                List<IP21Record> found = maps.Where(m => string.Equals(Convert.ToString(IP21Database.Current(m, "MAP_DefinitionRecord")?.Value), definition, StringComparison.OrdinalIgnoreCase)).ToList();
                if (defaultOrFirst && found.Count > 0)
                {
                    found = new List<IP21Record> { found.FirstOrDefault(m => m.Fields.ContainsKey("MAP_IsDefault") && Convert.ToBoolean(IP21Database.Current(m, "MAP_IsDefault")?.Value ?? false)) ?? found[0] };
                }
                result[definition] = new TagNames(found.Select(m => m.Name));
            }
            return result;
        }

        /// <summary>The folder of the compressed query files, from the server's environment.</summary>
        protected string GetCompressedSqlQueryPath()
        {
            string path;
            return IP21Database.Environment.TryGetValue("SQLPLUS_COMPQUERY_FOLDER", out path) ? path : null;
        }

        public Fields GetDefinedFields()
        {
            Fields fields = new Fields();
            for (int id = 1; IP21Database.FieldName(id) != null; id++)
            {
                fields.Add(new Field(IP21Database.FieldName(id), id, id));
            }
            return fields;
        }

        public void MakeTagsUsable(TagNames tagNames, bool usable)
        {
            foreach (string name in tagNames)
            {
                Record(name).Usable = usable;
            }
        }

        /// <summary>No field of the stand-in database points at a selector record, so every tag has no selectors.</summary>
        public IDictionary<int, SelectorsByIds> GetSelectors(IDictionary<int, FieldIds> tagsByIds)
        {
            return tagsByIds.Keys.ToDictionary(id => id, id => new SelectorsByIds());
        }

        public IDictionary<int, IDictionary<int, FieldAccessRights>> AreFieldsReadOnly(IDictionary<int, FieldIds> tagsByIds, bool ignoreOperatorChangeability)
        {
            return tagsByIds.ToDictionary(t => t.Key, t => (IDictionary<int, FieldAccessRights>)t.Value.Distinct().ToDictionary(f => f,
                f => new FieldAccessRights { ReadOnly = !Record(t.Key).Usable, UserReadOnly = false }));
        }

        /// <summary>Every field of the stand-in database keeps its history and is online.</summary>
        public IDictionary<int, IDictionary<int, TagHistoryInfo>> GetHistoryInfo(IDictionary<int, FieldIds> tagsByIds)
        {
            return tagsByIds.ToDictionary(t => t.Key, t => (IDictionary<int, TagHistoryInfo>)t.Value.Distinct().ToDictionary(f => f,
                f => new TagHistoryInfo(Record(t.Key).Fields.ContainsKey(GetAttributeName(t.Key, f)), true)));
        }
    }
}
