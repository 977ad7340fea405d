/*
 * Builds the request messages the plugin sends over a ServerChannel, and exposes them as async
 * extension methods that send a request and turn the reply into a result. Workspace commands are
 * plain ABEMessage objects. They are sent with the unsequenced matching-response call and judged
 * by the runtime type of the reply. Service commands derive from ServerMessage and carry a service
 * name, a command name and a parameters object; they are sent with
 * SendMessageAndReceiveResponseAsync. Replies that arrive as JObject are turned back into XML and
 * deserialized into the XmlHelpers result types with a per-type cached XmlSerializer. Closing a
 * workspace with a token source cancels it and installs a fresh token on the channel, and the
 * caller must keep that new source for later switches.
 */
using BelneLia.ABE.SafetyPlugin.XmlHelpers;
using Attribute = BelneLia.ABE.SafetyPlugin.XmlHelpers.Attribute;

using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace BelneLia.ABE.SafetyPlugin
{
    static partial class ABEMessaging
    {
        #region Classes for Messages

        /// <summary>
        /// Workspace request built on ABEMessage rather than ServerMessage, so it carries only a
        /// command name and its own properties; OpenWorkspaceAsync sends it with the unsequenced
        /// call.
        /// </summary>
        private class OpenWorkspaceMessage : ABEMessage
        {
            // These fields contain the actual parameters for the message - you need this so the default payload object has the correct structure
            private readonly string _workspaceName;

            public string WorkspaceName
            {
                get { return _workspaceName; }
            }

            /// <summary>
            /// Fixed at true for every open request; no constructor argument can change it.
            /// </summary>
            public bool IsPersonalSafetyEnv
            {
                get { return true; }
            }

            public OpenWorkspaceMessage(string workspaceName)
                : base("OpenWorkspace")
            {
                _workspaceName = workspaceName;
            }
        }

        /// <summary>
        /// Sent by CreateAndOpenWorkspaceAsync, which follows a successful reply with an
        /// OpenWorkspaceMessage for the same name.
        /// </summary>
        private class CreateWorkspaceMessage : ABEMessage
        {
            private readonly string _workspaceName;

            public string WorkspaceName
            {
                get { return _workspaceName; }
            }

            public CreateWorkspaceMessage(string workspaceName)
                : base("CreateWorkspace")
            {
                _workspaceName = workspaceName;
            }
        }

        private class OpenWorkspaceResponseMessage
        {
            public string Message { get; set; }
            public string Command { get; set; }
        }

        /// <summary>
        /// Takes no parameters; GetAvailableCasesAsync deserializes the reply into ListCases.
        /// </summary>
        private class ListCasesMessage : ServerMessage
        {
            public ListCasesMessage()
                : base("GENERIC_SERVICES", "ListCases")
            {                
            }            
        }

        /// <summary>
        /// Parameters are the class and class view names; GetObjectsByClassAsync reads the reply as
        /// MappableObjects.
        /// </summary>
        private class FindObjectsByClassMessage : ServerMessage
        {
            public FindObjectsByClassMessage(string className, string classViewName)
                : base("MAPPING_SERVICES", "FindObjectsByClass", 
                        new FindObjectsByClassParams() { Class = className, Classview = classViewName } )
            {                
            }
            public class FindObjectsByClassParams
            {
                public string Class { get { return _class; } set { _class = value; } }
                public string Classview { get { return _classview; } set { _classview = value; } }

                /// <summary>
                /// Both default to empty strings, so a params object built without an initializer
                /// never holds null names.
                /// </summary>
                private string _class = String.Empty;
                private string _classview = String.Empty;
            }
        }

        private class RunRuleMessage : ServerMessage
        {
            public RunRuleMessage(string ruleName, string caseId)
                : base("GENERIC_SERVICES", "RunRule",
                        new RunRuleParams()
                        {
                            ActiveDocOid = 0,       // This does not appear to be necessary
                            CaseID = caseId,        // Defaults to 0 (as an XML attribute), can be -1 for no cases, should be -2 if not set (by convention), causes an error if not set at all
                            name = ruleName         // Actual user-visible name, e.g. 'SafetyChartAll'
                        })
            {                
            }

            /// <summary>
            /// Pairs a value with a numeric vt type code; RunRuleParams uses it for UserParameters.
            /// </summary>
            public class Variant
            {
                public object value { get; set; }
                public int vt { get; set; }
            }

            public class RunRuleParams
            {
                private int _activeDocOid = 0;      // Can we just leave this as zero? Yes

                public int ActiveDocOid { get { return _activeDocOid; } set { _activeDocOid = value; } }

                /// <summary>
                /// Holds the caseId text prepared by RunRuleAsync: the number as text, or an empty
                /// string when no case was given.
                /// </summary>
                public string CaseID { get { return _caseID; } set { _caseID = value; } }

                public string name { get { return _name; } set { _name = value; } }

                public Variant UserParameters { get { return _userParameters; } set { _userParameters = value; } }

                private string _caseID = String.Empty;

                private string _name = String.Empty;

                private Variant _userParameters = new Variant() { value = "", vt = 0 };   // VT_EMPTY
            }
        }

        /// <summary>
        /// Sends attribute values for one object, within one class view and case, to the mapping
        /// service.
        /// </summary>
        private class TransferDatashareDataMessage : ServerMessage
        {
            /// <summary>
            /// The attributes sequence is copied with ToList when the message is built, so later
            /// changes to the source are not sent; a null sequence throws ArgumentNullException
            /// here.
            /// </summary>
            public TransferDatashareDataMessage(string className, string classViewName, int objectId, string caseId, IEnumerable<XmlHelpers.Attribute> attributes)
                : base("MAPPING_SERVICES", "TransferDatashareData",
                        new TransferDatashareDataParams() { Class = className, Classview = classViewName, Oid = objectId, CaseId = caseId, Attribute = attributes.ToList() })
            {
            }

            private class TransferDatashareDataParams
            {
                public string Classview { get { return _classview; } set { _classview = value; } }
                public string Class { get { return _class; } set { _class = value; } }
                public int Oid { get { return _oid; } set { _oid = value; } }
                public string CaseId { get { return _caseId; } set { _caseId = value; } }
                /// <summary>
                /// Filled from the constructor's attribute list; unlike the other properties it has
                /// no default and stays null if never set.
                /// </summary>
                public List<XmlHelpers.Attribute> Attribute { get; set; }

                private string _classview = string.Empty;
                private string _class = string.Empty;
                private int _oid;
                private string _caseId = string.Empty;
            }
        }

        /// <summary>
        /// Asks the generic service to create an object of a class under a known name; CreateObject
        /// parses the new object id from the reply.
        /// </summary>
        private class CreateObjectMessage : ServerMessage
        {
            public CreateObjectMessage(string className, string objectName)
                : base("GENERIC_SERVICES", "CreateObject", new CreateObjectParams() { ClassName = className, KnownName = objectName })
            {
            }

            private class CreateObjectParams
            {
                private string _className = String.Empty;
                public string ClassName { get { return _className; } set { _className = value; } }

                private string _knownName = String.Empty;
                public string KnownName { get { return _knownName; } set { _knownName = value; } }
            }
        }

        /// <summary>
        /// Shape of the JSON reply read by CreateObject, whose Response text holds the new id.
        /// </summary>
        private class CreateObjectResponse
        {
            public string Response { get; set; }
        }

        /// <summary>
        /// Renames an object by setting its DisplayName attribute through SetObjectAttributes,
        /// scoped to the named case.
        /// </summary>
        private class RenameObjectMessage : ServerMessage
        {
            public RenameObjectMessage(int oid, string caseName, string newName)
                : base("EXPLORER_SERVICES", "SetObjectAttributes", new RenameObjectParams(oid, caseName, newName)) { }

            private class RenameObjectParams
            {
                private readonly int _oid;
                public int OID { get { return _oid; } }

                /// <summary>
                /// Only its initializer assigns it, so ClassView is always sent as an empty string.
                /// </summary>
                private readonly string _classView = string.Empty;
                public string ClassView { get { return _classView; } }

                private readonly List<CaseData> _case = new List<CaseData>();
                public List<CaseData> Case { get { return _case; } }

                /// <summary>
                /// Builds exactly one CaseData holding one String attribute; for example, oid 42,
                /// case Base and name Pump A give OID 42 with case Base setting DisplayName to Pump
                /// A.
                /// </summary>
                public RenameObjectParams(int oid, string caseName, string newName)
                {
                    _oid = oid;

                    Case.Add(new CaseData(caseName, new[]{
                        new AttributeData("DisplayName", "String", newName)
                    }));
                }

                public class CaseData
                {
                    private readonly string _name = string.Empty;
                    public string Name { get { return _name; } }

                    private readonly bool _local;
                    public bool Local { get { return _local; } }

                    private readonly List<AttributeData> _attribute = new List<AttributeData>();
                    public List<AttributeData> Attribute { get { return _attribute; } }

                    /// <summary>
                    /// Copies each attribute's name, type and data into a new AttributeData; the
                    /// copies take the constructor defaults, so Multiplicity and IsSet become 1
                    /// whatever the input held.
                    /// </summary>
                    public CaseData(string caseName, IEnumerable<AttributeData> attributes)
                    {
                        _name = caseName;

                        foreach (var attribute in attributes)
                        {
                            Attribute.Add(new AttributeData(attribute.Name, attribute.DataType, attribute.Item.Data));
                        }
                    }
                }

                public class AttributeData
                {
                    private readonly string _name = string.Empty;
                    public string Name { get { return _name; } }

                    private readonly int _multiplicity = 1;
                    public int Multiplicity { get { return _multiplicity; } }

                    private readonly string _dataType = string.Empty;
                    public string DataType { get { return _dataType; } }

                    /// <summary>
                    /// Multiplicity defaults to 1, meaning one value; the data is wrapped in a
                    /// DataDetail marked as set.
                    /// </summary>
                    public AttributeData(string name, string dataType, string data, int multiplicity = 1)
                    {
                        _name = name;
                        _dataType = dataType;
                        _multiplicity = multiplicity;

                        Item = new DataDetail(data);
                    }

                    /// <summary>
                    /// Public field assigned once by the constructor; it carries the attribute's
                    /// value and its set flag.
                    /// </summary>
                    public DataDetail Item;

                    public class DataDetail
                    {
                        private readonly string _data = string.Empty;
                        public string Data { get { return _data; } }

                        private readonly int _isSet = 1;
                        public int IsSet { get { return _isSet; } }

                        /// <summary>
                        /// isSet is an int flag defaulting to 1, not a bool.
                        /// </summary>
                        public DataDetail(string data, int isSet = 1)
                        {
                            _data = data;
                            _isSet = isSet;
                        }
                    }
                }
            }
        }

        private class ListDatasheetsForObjectMessage : ServerMessage
        {
            /// <summary>
            /// Each id becomes its own ObjectIdParam entry, in input order; ids 10 and 20 give two
            /// entries.
            /// </summary>
            public ListDatasheetsForObjectMessage(IEnumerable<int> objectIds)
                : base("DATASHEET_SERVICES", "ListDatasheetsByObject",
                        new ListDatasheetsForObjectParams(objectIds))
            {
            }

            /// <summary>
            /// Wraps a single id in a one-element array, so both constructors share the same params
            /// type.
            /// </summary>
            public ListDatasheetsForObjectMessage(int objectId)
                : base("DATASHEET_SERVICES", "ListDatasheetsByObject",
                        new ListDatasheetsForObjectParams(new[] { objectId }))
            {
            }

            private class ListDatasheetsForObjectParams
            {
                private readonly List<ObjectIdParam> _objectId = new List<ObjectIdParam>();
                public List<ObjectIdParam> ObjectId { get { return _objectId; } }

                public ListDatasheetsForObjectParams(IEnumerable<int> objectIds)
                {
                    ObjectId.AddRange(objectIds.Select(x => new ObjectIdParam() {ObjectId = x}));
                }

                public class ObjectIdParam
                {
                    public int ObjectId { get; set; }
                }
            }
        }

        private class ReadViewMessage : ServerMessage
        {
            /// <summary>
            /// The application is fixed to AZIDENTITY. For a null caseId,
            /// Nullable&lt;int&gt;.ToString() returns an empty string, so CaseId is sent empty;
            /// caseId 3 is sent as "3".
            /// </summary>
            public ReadViewMessage(int objectId, int? caseId = null, IEnumerable<string> attributes = null) :
                base(
                    "MAPPING_SERVICES", "ReadView", new ReadViewParams("AZIDENTITY", objectId, caseId.ToString() ?? string.Empty, attributes))
            {

            }

            private class ReadViewParams
            {
                private readonly string _application;
                private readonly int _objectId;
                private readonly string _caseId;

                public List<string> Attribute { get { return _attribute; } }
                public string Application { get { return _application; } }
                public int ObjectId { get { return _objectId; } }
                public string CaseId { get { return _caseId; } }

                private readonly List<string> _attribute = new List<string>();

                public ReadViewParams(string application, int objectId, string caseId, IEnumerable<string> attributes)
                {
                    // A null attribute list leaves Attribute empty rather than null.
                    if (attributes != null)
                    {
                        Attribute.AddRange(attributes);
                    }
                    _application = application;
                    _objectId = objectId;
                    _caseId = caseId;
                }
            }
        }
        /// <summary>
        /// Requests a datasheet for one object from a template, within a case.
        /// </summary>
        private class CreateDatasheetMessage : ServerMessage
        {
            public CreateDatasheetMessage(int objectId, int caseId, string templateId)
                : base("DATASHEET_SERVICES", "CreateDocuments",
                        new CreateDatasheetParams(objectId, caseId, templateId))
            {
            }

            private class CreateDatasheetParams
            {
                private readonly int _caseId;
                private readonly int _createAsBuiltSummary = 0;  // Unknown, seen a value for CreateAsBuiltSummary in the documentation

                public List<DocumentToCreate> Datasheets { get { return _datasheets; } }
                public int CaseId { get { return _caseId; } }
                public int CreateAsBuiltSummary { get { return _createAsBuiltSummary; } }

                private readonly List<DocumentToCreate> _datasheets = new List<DocumentToCreate>();

                public CreateDatasheetParams(int objectId, int caseId, string templateId)
                {
                    // Only one DocumentToCreate is added, so each message creates a single
                    // datasheet.
                    Datasheets.Add(new DocumentToCreate(objectId, templateId));
                    _caseId = caseId;
                }

                public class DocumentToCreate
                {
                    private readonly int _objectId;
                    private readonly string _templateId;

                    public int ObjectId { get { return _objectId; } }
                    public string TemplateId { get { return _templateId; } }

                    public DocumentToCreate(int objectId, string templateId)
                    {
                        _objectId = objectId;
                        _templateId = templateId;
                    }
                }
            }
        }

        #endregion

        #region Extension methods

        /// <summary>
        /// Cache of one XmlSerializer per result type, filled lazily by _GetDeserializerForType;
        /// entries are never removed.
        /// </summary>
        private static readonly Dictionary<Type, XmlSerializer> _deserializers = new Dictionary<Type, XmlSerializer>();
        /// <summary>
        /// On first use for a type it builds the serializer and stores it; later calls for the same
        /// type return the stored instance.
        /// </summary>
        private static XmlSerializer _GetDeserializerForType(Type type)
        {
            XmlSerializer result = null;
            if (!_deserializers.TryGetValue(type, out result))
            {
                result = new XmlSerializer(type);
                _deserializers.Add(type, result);
            }
            return result;
        }

        /// <summary>
        /// The reply's runtime type decides the result: any string means success and returns true,
        /// null returns false, and any other object, such as a JObject, throws.
        /// </summary>
        public static async Task<bool> OpenWorkspaceAsync(this ServerChannel channel, string workspaceName)
        {
            var openWorkspaceMessage = new OpenWorkspaceMessage(workspaceName);
            var messageText = await channel.SendUnsequencedMessageAndReceiveMatchingResponseAsync(openWorkspaceMessage).ConfigureAwait(false);

            switch (messageText)
            {
                case string responseString:
                    return true;

                case null:
                    return false;

                default:
                    throw new InvalidOperationException("Internal error: Received an unexpected response to OpenWorkspace message.");
            }
        }

        public static async Task<bool> CreateAndOpenWorkspaceAsync(this ServerChannel channel, string workspaceName)
        {
            var createWorkspaceMessage = new CreateWorkspaceMessage(workspaceName);
            var messageText = await channel.SendUnsequencedMessageAndReceiveMatchingResponseAsync(createWorkspaceMessage).ConfigureAwait(false);

            // A string reply leads to opening the workspace just created. A null or any non-string
            // reply falls to the default case and throws, because a type pattern never matches
            // null.
            switch (messageText)
            {
                case string responseString:
                    return await OpenWorkspaceAsync(channel, workspaceName);

                default:
                    throw new InvalidOperationException("Internal error: Received an unexpected response to CreateWorkspace message.");
            }
        }

        /// <summary>
        /// Closes the current workspace first, which cancels the given source and installs a new
        /// token, then opens the named one. The open result is not part of the return value;
        /// callers get the token source from the close step and pass it to the next switch.
        /// </summary>
        public static async Task<CancellationTokenSource> SwitchToWorkspaceAsync(this ServerChannel channel, string workspaceName, CancellationTokenSource cancellationTokenSource)
        {
            // Close current (default) workspace
            var connector = await channel.CloseWorkspaceAsync(cancellationTokenSource).ConfigureAwait(false);
            await OpenWorkspaceAsync(channel, workspaceName).ConfigureAwait(false);

            return connector;
        }

        public static async Task<CancellationTokenSource> CloseWorkspaceAsync(this ServerChannel channel, CancellationTokenSource cancellationTokenSource)
        {
            // The old source is cancelled and the channel given the new token before
            // CloseWorkspace is sent, so the close message goes out while the channel holds the
            // new token.
            cancellationTokenSource.Cancel();
            // The caller owns this new source and gets it back only on a string reply; on any
            // other reply the exception is thrown with the new token already installed on the
            // channel.
            var cts = new CancellationTokenSource();
            channel.ReplaceCancellationToken(cts.Token);

            var closeWorkspaceMessage = new ABEMessage("CloseWorkspace");
            var messageText = await channel.SendUnsequencedMessageAndReceiveMatchingResponseAsync(closeWorkspaceMessage).ConfigureAwait(false);

            switch (messageText)
            {
                case string closeWorkspaceResponse:
                    return cts;

                default:
                    throw new InvalidOperationException("Internal error: Received an unexpected response to CloseWorkspace message.");
            }
        }

        /// <summary>
        /// Sends CloseWorkspace without touching cancellation tokens; a null or non-string reply
        /// throws.
        /// </summary>
        public static async Task CloseWorkspaceAsync(this ServerChannel channel)
        {
            var closeWorkspaceMessage = new ABEMessage("CloseWorkspace");
            var messageText = await channel.SendUnsequencedMessageAndReceiveMatchingResponseAsync(closeWorkspaceMessage).ConfigureAwait(false);

            switch (messageText)
            {
                case string closeWorkspaceResponse:
                    break;

                default:
                    throw new InvalidOperationException("Internal error: Received an unexpected response to CloseWorkspace message.");
            }
        }

        public static async Task<IEnumerable<string>> GetAvailableWorkspacesAsync(this ServerChannel channel)
        {
            var listWorkspacesMessage = new ABEMessage("ListWorkspace");
            var messageText = await channel.SendUnsequencedMessageAndReceiveMatchingResponseAsync(listWorkspacesMessage).ConfigureAwait(false);

            // Only a JArray reply yields names; any other reply, including null, gives an empty
            // sequence.
            switch (messageText)
            {
                case JArray jArray:
                    // This is probably an existing nvbugfix, where the response is perhaps mistakenly wrapped as JSON?
                    var values = jArray.Values<string>();
                    // Keeps the first half of the values, rounding down: six values keep three,
                    // five values keep two.
                    var countOfHalfOfValues = values.Count()/2;
                    return values.Take(countOfHalfOfValues);

                default:
                    return new string[0];
            }
        }

        public static async Task<IEnumerable<Case>> GetAvailableCasesAsync(this ServerChannel channel)
        {
            var listCasesMessage = new ListCasesMessage();
            // The ListCases reply goes through ConvertXmlMessageToObject, so a reply that is not a
            // JObject throws.
            var messageText = await channel.SendMessageAndReceiveResponseAsync(listCasesMessage);

            return ConvertXmlMessageToObject<ListCases>(messageText).Case;
        }

        public static async Task<IEnumerable<MappableObject>> GetObjectsByClassAsync(this ServerChannel channel, string className, string classViewName)
        {
            var findObjectsByClassMessage = new FindObjectsByClassMessage(className, classViewName);
            var messageText = await channel.SendMessageAndReceiveResponseAsync(findObjectsByClassMessage).ConfigureAwait(false);

            return ConvertXmlMessageToObject<MappableObjects>(messageText).Object;
        }

        public static async Task<IEnumerable<Datasheet>> GetAvailableDatasheetsForObjectAsync(this ServerChannel channel, int objectId)
        {
            var listDatasheetsForObjectMessage = new ListDatasheetsForObjectMessage(objectId);
            var messageText = await channel.SendMessageAndReceiveResponseAsync(listDatasheetsForObjectMessage).ConfigureAwait(false);

            // Only one object id is sent; the result is the Datasheet list under Documents in the
            // deserialized reply.
            return ConvertXmlMessageToObject<DocumentsResponse>(messageText).Documents.Datasheet;
        }

        public static async Task<ReadView> GetAttributeValuesForObjectAsync(this ServerChannel channel, int objectId, int? caseId = null, IEnumerable<string> attributes = null)
        {
            var readViewMessage = new ReadViewMessage(objectId, caseId, attributes);
            var messageText = await channel.SendMessageAndReceiveResponseAsync(readViewMessage).ConfigureAwait(false);

            // Returns the whole ReadView object and leaves the attribute lookup to the caller.
            return ConvertXmlMessageToObject<ReadView>(messageText);
        }

        /// <summary>
        /// Requires a JObject reply. The JSON is converted back to XML with DeserializeXNode, where
        /// properties starting with @ become XML attributes. That XML is then deserialized into T
        /// with the cached serializer for T. Any other reply type throws.
        /// </summary>
        private static T ConvertXmlMessageToObject<T>(object response)
        {
            if (response is JObject jObject)
            {
                var document = JsonConvert.DeserializeXNode(jObject.ToString());
                // For now, let's not try to use a schema - we might loose some items if we do try
                var xmlReader = document.CreateReader();
                var deserializer = _GetDeserializerForType(typeof(T));
                return (T)deserializer.Deserialize(xmlReader);
            }
            else
            {
                throw new InvalidOperationException("Internal error: Received an unexpected response to message (expected to be XML-as-JObject).");
            }
        }

        /// <summary>
        /// A null caseId becomes an empty CaseID; for example, caseId 7 is sent as "7". The reply
        /// is awaited but not inspected.
        /// </summary>
        public static async Task RunRuleAsync(this ServerChannel channel, string ruleName, int? caseId)
        {
            string caseIDstring = string.Empty;
            //evaluate whether there is a value for the caseId, if so, cast to a string and use, if not leave it blank for later checking
            if (caseId.HasValue && caseId.ToString() != null)
            {
                caseIDstring = caseId.ToString();
            }

            var runRuleMessage = new RunRuleMessage(ruleName, caseIDstring);
            await channel.SendMessageAndReceiveResponseAsync(runRuleMessage).ConfigureAwait(false);
        }

        /// <summary>
        /// Same caseId handling as RunRuleAsync: a value becomes its digits, and null becomes an
        /// empty string. The reply is awaited but ignored.
        /// </summary>
        public static async Task TransferDatashareDataAsync(this ServerChannel channel, string className, string classViewName, int objectId, int? caseId, IEnumerable<XmlHelpers.Attribute> attributes)
        {

            string caseIDstring = string.Empty;
            //evaluate whether there is a value for the caseId, if so, cast to a string and use, if not leave it blank for later checking
            if (caseId.HasValue && caseId.ToString() != null)
            {
                caseIDstring = caseId.ToString();
            }

            var transferDatashareDataMessage = new TransferDatashareDataMessage(className, classViewName, objectId, caseIDstring, attributes);
            await channel.SendMessageAndReceiveResponseAsync(transferDatashareDataMessage).ConfigureAwait(false);
        }

        /// <summary>
        /// The reply is awaited but not inspected, so a rename gives no result to check.
        /// </summary>
        public static async Task RenameObjectAsync(this ServerChannel channel, int objectId, string caseName, string newName)
        {
            var renameObjectMessage = new RenameObjectMessage(objectId, caseName, newName);
            await channel.SendMessageAndReceiveResponseAsync(renameObjectMessage).ConfigureAwait(false);
        }

        public static async Task<Datasheet> CreateDatasheetAsync(this ServerChannel channel, int objectId, int caseId, string templateId)
        {
            var createDatasheetMessage = new CreateDatasheetMessage(objectId, caseId, templateId);
            var response = await channel.SendMessageAndReceiveResponseAsync(createDatasheetMessage).ConfigureAwait(false);

            // The reply must be a JObject nested as XMLMessage, OpenDocuments, Datasheet; a
            // missing level yields null, and the next index then throws.
            if (response is JObject jObject)
            {
                var props = jObject["XMLMessage"]["OpenDocuments"]["Datasheet"];
                // Attributes arrive as JSON properties prefixed with @. Enum.Parse matches the
                // Status text against DatasheetStatus member names case-sensitively, and an
                // unknown value throws ArgumentException.
                return new Datasheet()
                {
                    DocumentId = (int)props["@DocumentId"],
                    Status = (DatasheetStatus)Enum.Parse(typeof(DatasheetStatus), (string)props["@Status"]),
                    Name = (string)props["@Name"]
                };
            }
            else
            {
                throw new InvalidOperationException("Internal error: Received an unexpected response to message (expected to be XML-as-JObject).");
            }
        }

        public static async Task<int> CreateObject(this ServerChannel channel, string className, string objectName)
        {
            var createObjectMessage = new CreateObjectMessage(className, objectName);
            var response = await channel.SendMessageAndReceiveResponseAsync(createObjectMessage).ConfigureAwait(false);

            // The reply's text is read as JSON with a Response property holding the new id; a
            // reply of {"Response":"1234"} returns 1234. Int32.Parse throws on non-numeric text
            // and on a missing Response.
            var oidAsString = JsonConvert.DeserializeObject<CreateObjectResponse>(response.ToString()).Response;

            return Int32.Parse(oidAsString);
        }

        private static IEnumerable<T> GetOddMembers<T>(this IEnumerable<T> sequence)
        {
            var enumerator = sequence.GetEnumerator();
            while (enumerator.MoveNext())
            {
                yield return enumerator.Current;
                enumerator.MoveNext();
            }
        }

        #endregion
    }
}
