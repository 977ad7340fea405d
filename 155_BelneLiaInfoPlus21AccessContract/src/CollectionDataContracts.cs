/*
 * Defines the data contracts that the service interfaces in this namespace exchange over WCF.
 * Plain DataContract classes describe tags, fields, history queries, references and faults, and
 * CollectionDataContract subclasses of List and Dictionary give each nested collection shape its
 * own named contract. The lookups nest by key: for example, Tags maps a string to a list of field
 * names, and TagValuesByNames maps two string levels to TagValues, while the id-keyed types mirror
 * them with int keys. Each collection copy constructor hands its source to the base constructor,
 * so the copy is shallow and a null source throws ArgumentNullException. AccessExtensions.Clone
 * makes deep copies instead, through a serialize and deserialize round trip.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

#pragma warning disable S2365 // Properties should not make collection or array copies

namespace BelneLia.InfoPlus21.Access.Contracts
{
    /// <summary>
    /// String keys use the default ordinal, case-sensitive comparer, so "Tag1" and "TAG1" become
    /// two separate entries here and in every other string-keyed dictionary in this file.
    /// </summary>
    [CollectionDataContract]
    public class DefinitionIdentifierByTagName : Dictionary<string, TagIdentifier>
    {
        public DefinitionIdentifierByTagName()
        {
        }

        public DefinitionIdentifierByTagName(IDictionary<string, TagIdentifier> definitionIdentifierByTagName)
            : base(definitionIdentifierByTagName)
        {
        }
    }

    public static class AccessExtensions
    {
        /// <summary>
        /// Returns a deep copy by writing source with a DataContractSerializer and reading it back.
        /// Only members marked DataMember, and the contents of collection contracts, reach the
        /// copy.
        /// </summary>
        public static T Clone<T>(this T source)
        {
            // For a non-nullable value type T this test is never true, so such values always go
            // through the round trip; a null reference returns default(T) without touching the
            // serializer.
            if (source == null)
            {
                return default(T);
            }

            // The serializer is built for the static type T, so passing a subclass of T that isn't
            // registered as a known type makes WriteObject throw.
            var serializer = new DataContractSerializer(typeof(T));

            using (System.IO.Stream stream = new System.IO.MemoryStream())
            {
                serializer.WriteObject(stream, source);
                // WriteObject leaves the stream positioned at its end; rewinding to 0 lets
                // ReadObject start at the first written byte instead of finding no data.
                stream.Seek(0, System.IO.SeekOrigin.Begin);

                return (T)serializer.ReadObject(stream);
            }
        }
    }

    /// <summary>
    /// AreFieldsReadOnly returns one of these per pair of int keys; both flags start false.
    /// </summary>
    [DataContract]
    public class FieldAccessRights
    {
        [DataMember]
        public bool ReadOnly
        {
            get;
            set;
        }

        [DataMember]
        public bool UserReadOnly
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Extends Field, so the serializer writes Name, Id and Number ahead of these members. A new
    /// instance has zero shorts, false flags, TypeCode.Empty, FieldReferenceType None and a null
    /// FormattedStrings, and no setter validates its value.
    /// </summary>
    [DataContract]
    public class FieldDefinition : Field
    {
        private System.TypeCode _dataType;
        private short _repeatArea;
        private short _fieldLength;
        private short _qualityField;
        private short _timestampField;
        private short _historyPointer;
        /// <summary>
        /// Stays null until assigned, so readers must check it before enumerating.
        /// </summary>
        private Selectors _formattedStrings;
        private bool _readOnlyUsable;
        private bool _readOnlyUnusable;
        private int _selectorRecordId;
        private FieldReferenceTypeEnum _fieldReference;

        [DataMember]
        public short HistoryPointer
        {
            get { return _historyPointer; }
            set { _historyPointer = value; }
        }

        [DataMember]
        public short TimestampField
        {
            get { return _timestampField; }
            set { _timestampField = value; }
        }

        [DataMember]
        public short QualityField
        {
            get { return _qualityField; }
            set { _qualityField = value; }
        }

        [DataMember]
        public short Length
        {
            get { return _fieldLength; }
            set { _fieldLength = value; }
        }

        [DataMember]
        public short RepeatArea
        {
            get { return _repeatArea; }
            set { _repeatArea = value; }
        }

        [DataMember]
        public System.TypeCode DataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }

        [DataMember]
        public Selectors FormattedStrings
        {
            get { return _formattedStrings; }
            set { _formattedStrings = value; }
        }

        [DataMember]
        public bool ReadOnlyUsable
        {
            get { return _readOnlyUsable; }
            set { _readOnlyUsable = value; }
        }

        [DataMember]
        public bool ReadOnlyUnusable
        {
            get { return _readOnlyUnusable; }
            set { _readOnlyUnusable = value; }
        }

        [DataMember]
        public FieldReferenceTypeEnum FieldReferenceType
        {
            get { return _fieldReference; }
            set { _fieldReference = value; }
        }

        [DataMember]
        public int SelectorRecordId
        {
            get { return _selectorRecordId; }
            set { _selectorRecordId = value; }
        }
    }

    [CollectionDataContract]
    public class FieldDefinitions : List<FieldDefinition>
    {
        public FieldDefinitions()
        {
        }

        public FieldDefinitions(IEnumerable<FieldDefinition> fieldDefs)
            : base(fieldDefs)
        {
        }
    }

    /// <summary>
    /// GetFieldDefinitions returns this shape, one FieldDefinitions list per string key.
    /// </summary>
    [CollectionDataContract]
    public class FieldDefinitionsByTagName : Dictionary<string, FieldDefinitions>
    {
        public FieldDefinitionsByTagName()
        {
        }

        public FieldDefinitionsByTagName(IDictionary<string, FieldDefinitions> fieldDefinitionsByTagName)
            : base(fieldDefinitionsByTagName)
        {
        }
    }

    [CollectionDataContract]
    public class FieldNames : List<string>
    {
        public FieldNames()
        {
        }

        public FieldNames(IEnumerable<string> fieldNames)
            : base(fieldNames)
        {
        }
    }

    [DataContract]
    public class Field
    {
        private string _name;
        private int _Id;
        private int _number;

        public Field()
        {
        }

        /// <summary>
        /// Takes number before id, the reverse of the property order, so new Field("X", 5, 12)
        /// gives Number 5 and Id 12.
        /// </summary>
        public Field(string name, int number, int id)
        {
            _name = name;
            _number = number;
            _Id = id;
        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        public int Number
        {
            get { return _number; }
            set { _number = value; }
        }
    }

    [CollectionDataContract]
    public class Fields : List<Field>
    {
        public Fields()
        {
        }

        public Fields(IEnumerable<Field> fields)
            : base(fields)
        {
        }
    }

    [CollectionDataContract]
    public class FieldIds : List<int>
    {
        public FieldIds()
        {
        }

        public FieldIds(IEnumerable<int> fieldIds)
            : base(fieldIds)
        {
        }
    }

    /// <summary>
    /// The parameterless constructor leaves both flags false; GetHistoryInfo returns these nested
    /// under two int keys.
    /// </summary>
    [DataContract]
    public class TagHistoryInfo
    {
        public TagHistoryInfo()
        {
        }

        public TagHistoryInfo(bool historized, bool online)
        {
            Historized = historized;
            Online = online;
        }

        [DataMember]
        public bool Historized { get; set; }

        [DataMember]
        public bool Online { get; set; }
    }

    /// <summary>
    /// Nothing here checks that StartTime precedes EndTime or that SamplingInterval is positive. A
    /// new instance has both times at DateTime.MinValue, a zero interval, MaxCount 0 and a
    /// RequestType of 0, which matches no HistoryRequestTypeEnum member because that enum starts at
    /// 1.
    /// </summary>
    [DataContract]
    public class HistoryQuery
    {
        /// <summary>
        /// Gets or sets StartTime
        /// </summary>
        [DataMember]
        public System.DateTime StartTime { get; set; }

        /// <summary>
        /// Gets or sets EndTime
        /// </summary>
        [DataMember]
        public System.DateTime EndTime { get; set; }

        /// <summary>
        /// Gets or sets SamplingInterval
        /// </summary>
        [DataMember]
        public System.TimeSpan SamplingInterval { get; set; }

        /// <summary>
        /// Gets or sets ReturnStep
        /// </summary>
        [DataMember]
        public bool ReturnStep { get; set; }

        /// <summary>
        /// Gets or sets RequestType
        /// </summary>
        [DataMember]
        public HistoryRequestTypeEnum RequestType { get; set; }

        /// <summary>
        /// Gets or sets OusidersType
        /// </summary>
        [DataMember]
        public OutsidersRequestTypeEnum OusidersType { get; set; }

        [DataMember]
        public int MaxCount { get; set; }
    }

    /// <summary>
    /// Pairs one query with one TagId and FieldId, so each entry in HistoryRequests can carry its
    /// own time window and request type; Query stays null until set.
    /// </summary>
    [DataContract]
    public class HistoryRequestById
    {
        /// <summary>
        /// Gets or sets Query
        /// </summary>
        [DataMember]
        public HistoryQuery Query { get; set; }

        /// <summary>
        /// Gets or sets the TagId
        /// </summary>
        [DataMember]
        public int TagId { get; set; }

        /// <summary>
        /// Gets or sets FieldId
        /// </summary>
        [DataMember]
        public int FieldId { get; set; }
    }

    [CollectionDataContract]
    public class HistoryRequests : List<HistoryRequestById>
    {
        public HistoryRequests()
        {
        }

        public HistoryRequests(IEnumerable<HistoryRequestById> requests)
            : base(requests)
        {
        }
    }

    /// <summary>
    /// FieldDefinition.FormattedStrings uses this int-to-string map, and SelectorsByIds nests it
    /// under a second int key.
    /// </summary>
    [CollectionDataContract]
    public class Selectors : Dictionary<int, string>
    {
        public Selectors()
        {
        }

        public Selectors(IDictionary<int, string> selectors)
            : base(selectors)
        {
        }
    }

    [CollectionDataContract]
    public class SelectorsByIds : Dictionary<int, Selectors>
    {
        public SelectorsByIds()
        {
        }

        public SelectorsByIds(IDictionary<int, Selectors> _dict)
            : base(_dict)
        {
        }
    }

    /// <summary>
    /// Every operation in the three service contracts names this type as its fault detail. Its
    /// setters are private, so only the constructor or the serializer fills the five strings.
    /// </summary>
    [DataContract]
    public class ServiceException
    {
        /// <summary>
        /// Has no initializer, unlike the other four fields, so it stays null when the wrapped
        /// exception has no inner exception.
        /// </summary>
        private string innerException;
        private string message = string.Empty;
        private string helpLink = string.Empty;
        private string source = string.Empty;
        private string stackTrace = string.Empty;

        /// <summary>
        /// The exception is dereferenced at once, so a null argument throws NullReferenceException.
        /// Only one level of inner message is kept: for an exception wrapping A, which wraps B, A's
        /// message is recorded and B's is dropped.
        /// </summary>
        public ServiceException(System.Exception exception)
        {
            Message = exception.Message ?? string.Empty;

            if (exception.InnerException != null)
            {
                InnerException = exception.InnerException.Message ?? string.Empty;
            }

            HelpLink = exception.HelpLink ?? string.Empty;
            Source = exception.Source ?? string.Empty;
            StackTrace = exception.StackTrace ?? string.Empty;
        }

        [DataMember]
        public string Message
        {
            get { return message; }
            private set { message = value; }
        }

        [DataMember]
        public string InnerException
        {
            get { return innerException; }
            private set { innerException = value; }
        }

        [DataMember]
        public string HelpLink
        {
            get { return helpLink; }
            private set { helpLink = value; }
        }

        [DataMember]
        public string Source
        {
            get { return source; }
            private set { source = value; }
        }

        [DataMember]
        public string StackTrace
        {
            get { return stackTrace; }
            private set { stackTrace = value; }
        }
    }

    /// <summary>
    /// Values of a TagReference; a new instance has Source AspenCalc, the enum's zero member, and
    /// null strings.
    /// </summary>
    [DataContract]
    public class ReferenceInfo
    {
        private string _info;
        private ReferenceSourceTypeEnum _source;
        private string _definitionRecord;

        [DataMember]
        public string Info
        {
            get { return _info; }
            set { _info = value; }
        }

        [DataMember]
        public ReferenceSourceTypeEnum Source
        {
            get { return _source; }
            set { _source = value; }
        }

        [DataMember]
        public string DefinitionRecord
        {
            get { return _definitionRecord; }
            set { _definitionRecord = value; }
        }
    }

    /// <summary>
    /// Has only this two-argument constructor, so new TagIdentifier() won't compile.
    /// DataContractSerializer doesn't run constructors when it reads, though, so deserializing and
    /// Clone still work.
    /// </summary>
    [DataContract]
    public class TagIdentifier
    {
        public TagIdentifier(string name, int id)
        {
            Name = name;
            RecordID = id;
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int RecordID { get; set; }
    }

    [CollectionDataContract]
    public class TagIdentifiers : List<TagIdentifier>
    {
        public TagIdentifiers()
        {
        }

        public TagIdentifiers(IEnumerable<TagIdentifier> tagIdenitifiers)
            : base(tagIdenitifiers)
        {
        }
    }

    /// <summary>
    /// GetTagIdentifiersByDefinition returns this shape, one TagIdentifiers list per string key.
    /// </summary>
    [CollectionDataContract]
    public class TagIdentifiersByDefinitionTag : Dictionary<string, TagIdentifiers>
    {
        public TagIdentifiersByDefinitionTag()
        {
        }

        public TagIdentifiersByDefinitionTag(IDictionary<string, TagIdentifiers> tagIdentifiersByDefinitionTag)
            : base(tagIdentifiersByDefinitionTag)
        {
        }
    }

    /// <summary>
    /// An array argument binds to the string[] overload and any other sequence binds to the
    /// IEnumerable overload; both copy through the same base constructor.
    /// </summary>
    [CollectionDataContract]
    public class TagNames : List<string>
    {
        public TagNames() : base()
        {
        }

        public TagNames(string[] tagNames)
            : base(tagNames)
        {
        }

        public TagNames(IEnumerable<string> tagNames)
            : base(tagNames)
        {
        }
    }

    /// <summary>
    /// CreateTags takes this shape as input, and GetTagNamesByDefinition and
    /// GetMapRecordsByDefinitionTags return it.
    /// </summary>
    [CollectionDataContract]
    public class TagNamesByDefinitionTag : Dictionary<string, TagNames>
    {
        public TagNamesByDefinitionTag()
        {
        }

        public TagNamesByDefinitionTag(IDictionary<string, TagNames> tagNamesByDefinitionTag)
            : base(tagNamesByDefinitionTag)
        {
        }
    }

    [CollectionDataContract]
    public class TagReference : Dictionary<string, ReferenceInfo>
    {
        public TagReference()
        {
        }

        public TagReference(IDictionary<string, ReferenceInfo> tagReference)
            : base(tagReference)
        {
        }
    }

    //*****************************************************************
    //      Collection Data contracts
    //*****************************************************************

    [CollectionDataContract]
    public class TagReferences : Dictionary<string, TagReference>
    {
        public TagReferences()
        {
        }

        public TagReferences(IDictionary<string, TagReference> tagReferences)
            : base(tagReferences)
        {
        }
    }

    /// <summary>
    /// Int-keyed twin of Tags; the same int-to-FieldIds shape appears as IDictionary&lt;int,
    /// FieldIds&gt; in GetSelectors, AreFieldsReadOnly and GetHistoryInfo.
    /// </summary>
    [CollectionDataContract]
    public class TagsById : Dictionary<int, FieldIds>
    {
        public TagsById()
        {
        }

        public TagsById(IDictionary<int, FieldIds> tagsByIds)
            : base(tagsByIds)
        {
        }
    }

    /// <summary>
    /// Each string key maps to a FieldNames list; GetTagValues takes this shape and answers with a
    /// TagValuesByNames.
    /// </summary>
    [CollectionDataContract]
    public class Tags : Dictionary<string, FieldNames>
    {
        public Tags()
        {
        }

        public Tags(IDictionary<string, FieldNames> tagsWithFieldNames)
            : base(tagsWithFieldNames)
        {
        }
    }

    /// <summary>
    /// Tag value class
    /// </summary>
    [DataContract]
    public class TagValue
    {
        private int _status;
        private int _level;
        /// <summary>
        /// Because this member is typed object, the serializer records the runtime type with the
        /// value, and serializing fails for a type it can't resolve.
        /// </summary>
        private object _value;
        private System.DateTime _timestamp;

        /// <summary>
        /// A default value starts with Timestamp DateTime.MinValue, Level 0, Status -1 and a null
        /// Value.
        /// </summary>
        public TagValue()
        {
            Timestamp = System.DateTime.MinValue;
            Level = 0;
            Status = -1;
            Value = null;
        }

        /// <summary>
        /// The arguments come in the order value, timestamp, level, status, which differs from the
        /// order of the property declarations.
        /// </summary>
        public TagValue(object value, System.DateTime timestamp, int level, int status)
        {
            Timestamp = timestamp;
            Level = level;
            Status = status;
            Value = value;
        }

        [DataMember]
        public System.DateTime Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        [DataMember]
        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        [DataMember]
        public int Level
        {
            get { return _level; }
            set { _level = value; }
        }

        [DataMember]
        public int Status
        {
            get { return _status; }
            set { _status = value; }
        }
    }

    [CollectionDataContract]
    public class TagValues : List<TagValue>
    {
        public TagValues()
        {
        }

        public TagValues(IEnumerable<TagValue> tagValues)
            : base(tagValues)
        {
        }
    }

    [CollectionDataContract]
    public class TagValuesById : Dictionary<int, TagValues>
    {
        public TagValuesById()
        {
        }

        public TagValuesById(IDictionary<int, TagValues> tagValuesById)
            : base(tagValuesById)
        {
        }
    }

    /// <summary>
    /// Two int levels over TagValues, read as result[outerKey][innerKey]; both
    /// GetTagValues(TagsById) and GetHistoryValuesByIds return this shape.
    /// </summary>
    [CollectionDataContract]
    public class TagValuesByIds : Dictionary<int, TagValuesById>
    {
        public TagValuesByIds()
        {
        }

        public TagValuesByIds(IDictionary<int, TagValuesById> tagValuesByIds)
            : base(tagValuesByIds)
        {
        }
    }

    [CollectionDataContract]
    public class TagValuesByName : Dictionary<string, TagValues>
    {
        public TagValuesByName()
        {
        }

        public TagValuesByName(IDictionary<string, TagValues> tagValuesByName)
            : base(tagValuesByName)
        {
        }
    }

    /// <summary>
    /// Two string levels over TagValues, used both as the result of GetTagValues(Tags) and as the
    /// input to SetTagValues, so reads and writes share one shape.
    /// </summary>
    [CollectionDataContract]
    public class TagValuesByNames : Dictionary<string, TagValuesByName>
    {
        public TagValuesByNames()
        {
        }

        public TagValuesByNames(IDictionary<string, TagValuesByName> tagValuesByNames)
            : base(tagValuesByNames)
        {
        }
    }
}
