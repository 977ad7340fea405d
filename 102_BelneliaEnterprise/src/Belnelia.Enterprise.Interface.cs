/*
 * Supplies three kinds of helper: assembly loading that fills in the strong-name parts a caller
 * leaves out, a line-range index over generated source text, and exception and attribute types
 * used by compile, import and transaction-reading code. CompilationException keeps the compiler
 * results and the source strings, and it wraps each string in a SourceCodeInformation on demand.
 * That index scans the text once for begin and end marker comments and returns
 * FunctionSourceInformation snapshots by name or by line. The import exceptions descend from
 * ImportProcessException, which keeps the raw message and the source apart from the formatted
 * text. TransactionReaderException adds the XML line and position, plus factory methods that
 * return an existing reader exception instead of wrapping it again.
 */
namespace Belnelia.Enterprise
{
    /// <summary>
    /// Static helpers that build an AssemblyName from a short or full name and resolve it through
    /// Assembly.Load. Any failure to find or bind the assembly comes from Assembly.Load itself.
    /// </summary>
    public class AssemblyLoader
    {
        /// <summary>
        /// The private constructor stops instances from being created, since every member is
        /// static.
        /// </summary>
        private AssemblyLoader()
        {
        }
        /// <summary>
        /// The caller gives every strong-name part, so nothing is taken from this assembly; a
        /// trailing ".dll" is stripped first so a file name can be passed as the simple name.
        /// </summary>
        public static System.Reflection.Assembly Load(string assemblyNameString, System.Version version, byte[] publicKeyToken, System.Globalization.CultureInfo culture)
        {
            // "Belnelia.Enterprise.Data.dll" becomes the simple name "Belnelia.Enterprise.Data";
            // the version, token and culture are set below rather than parsed from the string.
            System.Reflection.AssemblyName assemblyName = new System.Reflection.AssemblyName(RemoveExtension(assemblyNameString));
            assemblyName.Version = version;
            assemblyName.SetPublicKeyToken(publicKeyToken);
            assemblyName.CultureInfo = culture;
            return System.Reflection.Assembly.Load(assemblyName);
        }
        /// <summary>
        /// Fills in the parts the caller leaves out. Names starting with "Belnelia.Enterprise" get
        /// this assembly's full public key. Any other name gets the fixed token in belrelioKeyToken. The
        /// culture is always this assembly's culture.
        /// </summary>
        public static System.Reflection.Assembly Load(string assemblyNameString, System.Version version)
        {
            // This assembly's own name is the source of the default public key and culture used
            // below.
            System.Reflection.AssemblyName enterpriseAssemblyName = typeof(AssemblyLoader).Assembly.GetName();
            System.Reflection.AssemblyName assemblyName = new System.Reflection.AssemblyName(RemoveExtension(assemblyNameString));
            assemblyName.Version = version;
            // The test runs on the string as passed, before the extension is removed, so
            // "Belnelia.Enterprise.Foo.dll" still matches. StartsWith here is case-sensitive, so a
            // differently cased prefix takes the other branch.
            if (assemblyNameString.StartsWith("Belnelia.Enterprise"))
            {
                // The full public key is set rather than a token, and AssemblyName derives the
                // token from that key when the name is resolved.
                assemblyName.SetPublicKey(enterpriseAssemblyName.GetPublicKey());
            }
            else
            {
                // Names outside the enterprise prefix are all given the same fixed token from the
                // static field.
                assemblyName.SetPublicKeyToken(belrelioKeyToken);
            }
            assemblyName.CultureInfo = enterpriseAssemblyName.CultureInfo;
            return System.Reflection.Assembly.Load(assemblyName);
        }
        /// <summary>
        /// Takes either a simple name or a full display name and decides between the two by looking
        /// for a comma.
        /// </summary>
        public static System.Reflection.Assembly Load(string assemblyNameString)
        {
            // With no comma, the string is treated as a simple name. For example,
            // "Belnelia.Enterprise.Data" is loaded at this assembly's version with its key and
            // culture through the two-argument overload.
            if (assemblyNameString.IndexOf(',') < 0)
            {
                System.Reflection.AssemblyName enterpriseAssemblyName = typeof(AssemblyLoader).Assembly.GetName();
                return Load(assemblyNameString, enterpriseAssemblyName.Version);
            }
            return System.Reflection.Assembly.Load(assemblyNameString);
        }
        /// <summary>
        /// Only an exact lowercase ".dll" suffix is removed: "Foo.dll" gives "Foo", while "Foo.DLL"
        /// and "Foo.exe" come back unchanged.
        /// </summary>
        private static string RemoveExtension(string assemblyNameString)
        {
            if (assemblyNameString.EndsWith(".dll"))
            {
                return assemblyNameString.Substring(0, assemblyNameString.Length - 4);
            }
            return assemblyNameString;
        }
        /// <summary>
        /// This is the public key token given to every assembly name that does not start with the
        /// enterprise prefix.
        /// </summary>
        static System.Byte[] belrelioKeyToken = new System.Byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
    }
    /// <summary>
    /// An immutable snapshot of one named block of source: its first and last line, which are
    /// 1-based and inclusive as SourceCodeInformation produces them, together with the text of
    /// those lines.
    /// </summary>
    public class FunctionSourceInformation
    {
        /// <summary>
        /// The values are stored as given, with no check that the start line comes before the end
        /// line.
        /// </summary>
        public FunctionSourceInformation(System.String name, System.Int32 startingLine, System.Int32 endingLine, System.String source)
        {
            this.name = name;
            this.startingLine = startingLine;
            this.endingLine = endingLine;
            this.source = source;
        }
        public System.String Name
        {
            get
            {
                return name;
            }
        }
        public System.Int32 StartLineNumber
        {
            get
            {
                return startingLine;
            }
        }
        public System.Int32 EndingLineNumber
        {
            get
            {
                return endingLine;
            }
        }
        public System.String Source
        {
            get
            {
                return source;
            }
        }
        System.String name;
        System.Int32 startingLine;
        System.Int32 endingLine;
        System.String source;
    }
    /// <summary>
    /// Indexes a single source string by scanning it once at construction for function marker
    /// comments and for the first line that names the generated-code namespace. The text is then
    /// re-read line by line each time a slice is requested.
    /// </summary>
    public class SourceCodeInformation
    {
        public SourceCodeInformation(System.String sourceCode)
        {
            this.sourceCode = sourceCode;
            // Null or empty text leaves the index empty and classStartLine at 0, so name lookups
            // return null or "" and line lookups return null for any positive line.
            if (sourceCode != null && sourceCode.Length > 0)
            {
                InitializeFunctionInfo();
            }
        }
        /// <summary>
        /// A single forward pass that records a [start, end] line pair per function name. Only one
        /// block can be open at a time.
        /// </summary>
        void InitializeFunctionInfo()
        {
            System.Int32 i;
            System.String functionName = null;
            System.String line;
            System.String functionBegin = "// FunctionName: ";
            System.String functionEnd = "// FunctionEnd: ";
            System.String endString = null;
            // Line numbers are 1-based, to match the ranges stored in functionInfo and read by
            // GetSource.
            System.Int32 lineNumber = 1;
            // A value of -1 means no block is open. Any real start line is at least 1, which is
            // why the end check below tests for > 0.
            System.Int32 startingLine = -1;
            System.IO.StringReader sr = new System.IO.StringReader(sourceCode);
            while ((line = sr.ReadLine()) != null)
            {
                // Only the first line that mentions the generated-code namespace is recorded;
                // later matches are ignored once classStartLine is non-zero.
                if (this.classStartLine == 0)
                {
                    i = line.IndexOf("Belnelia.BELRELIO.Calculation.GeneratedCode");
                    if (i >= 0)
                    {
                        this.classStartLine = lineNumber;
                    }
                }
                // A begin marker opens a block, and the name is everything after the marker to the
                // end of the line. For example, "    // FunctionName: Calc1" yields "Calc1". A
                // second begin marker before an end marker replaces the open block, so the earlier
                // one is never recorded.
                i = line.IndexOf(functionBegin);
                if (i >= 0)
                {
                    functionName = line.Substring(functionBegin.Length + i);
                    // Once this is set, the open block closes at the first line, starting with
                    // this one, that contains endString.
                    endString = System.String.Format(functionEnd, functionName);
                    startingLine = lineNumber;
                }
                // The end check runs after the begin check on the same line, so a line carrying
                // both markers produces a one-line range. Because of this order, recorded ranges
                // never overlap.
                if (endString != null)
                {
                    i = line.IndexOf(endString);
                    if (i >= 0 && startingLine > 0)
                    {
                        // Hashtable.Add throws ArgumentException if a block with the same name was
                        // already recorded, which ends the scan in the constructor.
                        functionInfo.Add(functionName, new System.Int32[] {startingLine, lineNumber});
                        // Resetting both values closes the block, so later end markers are ignored
                        // until a new begin marker is found.
                        startingLine = -1;
                        endString = null;
                    }
                }
                lineNumber++;
            }
        }
        public System.String SourceCode
        {
            get
            {
                return sourceCode;
            }
        }
        /// <summary>
        /// Returns the {start, end} pair, or null for an unknown name, because the Hashtable
        /// indexer yields null for a missing key.
        /// </summary>
        public System.Int32[] FunctionLineNumbers(System.String functionName)
        {
            return (System.Int32[])functionInfo[functionName];
        }
        /// <summary>
        /// Unlike FunctionLineNumbers, an unknown name gives an empty string here rather than null.
        /// </summary>
        public System.String FunctionSource(System.String functionName)
        {
            System.Int32[] lineNumbers = (System.Int32[])functionInfo[functionName];
            if (lineNumbers != null)
            {
                return GetSource(lineNumbers[0], lineNumbers[1]);
            }
            return "";
        }
        /// <summary>
        /// Re-reads the whole text on each call and keeps lines start..end inclusive. Each kept
        /// line ends with "\n" whatever the original line ending was. For example, (3, 5) gives
        /// three lines, a start past the last line gives "", and an end past the last line stops at
        /// the text's end.
        /// </summary>
        System.String GetSource(System.Int32 startingLine, System.Int32 endingLine)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            System.String line;
            System.Int32 lineNumber = 1;
            System.IO.StringReader sr = new System.IO.StringReader(sourceCode);
            while ((line = sr.ReadLine()) != null)
            {
                if (lineNumber >= startingLine && lineNumber <= endingLine)
                {
                    sb.AppendFormat("{0}\n", line);
                }
                lineNumber++;
            }
            return sb.ToString();
        }
        /// <summary>
        /// Exposes the live Hashtable of name to {start, end}, so changes made by a caller affect
        /// every later lookup on this instance.
        /// </summary>
        public System.Collections.IDictionary FunctionInformation
        {
            get
            {
                return functionInfo;
            }
        }
        public FunctionSourceInformation FunctionSourceInfo(System.Int32 lineNumber)
        {
            FunctionSourceInformation fsi = null;
            // If no namespace line was found, classStartLine is 0, so only lineNumber <= 0 reaches
            // this branch, and it yields a Prolog with empty source.
            if (lineNumber <= this.classStartLine)
            {
                fsi = new FunctionSourceInformation("Prolog", 1, this.classStartLine, GetSource(1, this.classStartLine));
            }
            else
            {
                // Because the scan never records overlapping ranges, at most one entry can match,
                // so the unspecified Hashtable order does not change the result.
                foreach (System.Collections.DictionaryEntry entry in functionInfo)
                {
                    System.Int32[] lineNumbers = (System.Int32[])entry.Value;
                    if (lineNumber >= lineNumbers[0] && lineNumber <= lineNumbers[1])
                    {
                        fsi = new FunctionSourceInformation((System.String)entry.Key, lineNumbers[0], lineNumbers[1],
                            GetSource(lineNumbers[0], lineNumbers[1]));
                        break;
                    }
                }
            }
            return fsi;
        }
        /// <summary>
        /// Same snapshot as the line lookup but keyed by name; an unknown name returns null.
        /// </summary>
        public FunctionSourceInformation FunctionSourceInfo(System.String functionName)
        {
            FunctionSourceInformation fsi = null;
            System.Int32[] lineNumbers = (System.Int32[])functionInfo[functionName];
            if (lineNumbers != null)
            {
                fsi = new FunctionSourceInformation(functionName, lineNumbers[0], lineNumbers[1],
                    GetSource(lineNumbers[0], lineNumbers[1]));
            }
            return fsi;
        }
        readonly System.String sourceCode;
        /// <summary>
        /// Stays 0 until the scan finds the generated-code namespace line, and it is set at most
        /// once.
        /// </summary>
        System.Int32 classStartLine;
        /// <summary>
        /// Maps a function name string to an int[2] holding the inclusive start and end lines.
        /// </summary>
        System.Collections.Hashtable functionInfo = new System.Collections.Hashtable();
    }
    /// <summary>
    /// Raised when generated code fails to compile. It keeps the CompilerResults and the source
    /// strings so a caller can map each reported line back to a named block.
    /// </summary>
    [System.Serializable()]
    public class CompilationException : System.InvalidOperationException
    {
        public CompilationException() : base("Unspecified Compilation Error")
        {
        }
        public CompilationException(System.String message, System.Exception ex) : base(message, ex)
        {
        }
        /// <summary>
        /// The message is built from the compiler errors in the base call, before the fields are
        /// set. A null compilerResults throws in FormatMessage at that point.
        /// </summary>
        public CompilationException(System.CodeDom.Compiler.CompilerResults compilerResults, 
            System.String[] sourceCode) : base(FormatMessage(compilerResults))
        {
            this.compilerResults = compilerResults;
            this.sourceCode = sourceCode;
        }
        /// <summary>
        /// Only the source strings are restored. Results is null after deserialization, and
        /// SourceCodeInfo is rebuilt from the sources on first access.
        /// </summary>
        protected CompilationException(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            this.sourceCode = (string[])info.GetValue("sourceCode", typeof(string[]));
        }
        /// <summary>
        /// Getting the object data requires the serialization-formatter security permission. The
        /// source strings are stored under the same key that the deserializing constructor reads.
        /// </summary>
        [System.Security.Permissions.SecurityPermissionAttribute(
           System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("sourceCode", sourceCode);
        }
        public System.CodeDom.Compiler.CompilerResults Results
        {
            get
            {
                return compilerResults;
            }
        }
        /// <summary>
        /// Never returns null; a missing source array comes back as an empty array.
        /// </summary>
        public System.String[] SourceCode
        {
            get
            {
                if (sourceCode == null)
                {
                    return new System.String[0];
                }
                return sourceCode;
            }
        }
        /// <summary>
        /// Built once on first access and cached, with entry i wrapping source string i. The result
        /// is null when no sources were supplied.
        /// </summary>
        public SourceCodeInformation[] SourceCodeInfo
        {
            get
            {
                if (sourceCode != null && sourceCodeInfo == null)
                {
                    sourceCodeInfo = new SourceCodeInformation[sourceCode.Length];
                    for (System.Int32 i = 0; i < sourceCode.Length; i++)
                    {
                        sourceCodeInfo[i] = new SourceCodeInformation(sourceCode[i]);
                    }
                }
                return sourceCodeInfo;
            }
        }
        private static string FormatMessage(System.CodeDom.Compiler.CompilerResults compilerResults)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (System.CodeDom.Compiler.CompilerError error in compilerResults.Errors)
            {
                sb.AppendFormat("Line: {0} Error:{1}  {2}\n", error.Line, error.ErrorNumber, error.ErrorText);
            }
            return sb.ToString();
        }
        System.CodeDom.Compiler.CompilerResults compilerResults;
        System.String[] sourceCode;
        SourceCodeInformation[] sourceCodeInfo;
    }
    /// <summary>
    /// Can be placed on a class any number of times to declare a named configuration attribute with
    /// a data type and description. Any part left out defaults to "" for text and to string for the
    /// type.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple=true)]
    public class ConfigurationAttributeDefinitionAttribute : System.Attribute
    {
        System.String name = "";
        System.Type type = typeof(string);
        System.String description = "";
        /// <summary>
        /// The parameterless form keeps the field initializers: an empty name and description and a
        /// string data type.
        /// </summary>
        public ConfigurationAttributeDefinitionAttribute()
        {
        }
        /// <summary>
        /// Each shorter constructor chains to the three-argument form and fills in "" or
        /// typeof(string) for what it omits.
        /// </summary>
        public ConfigurationAttributeDefinitionAttribute(System.String name) : this(name, "", typeof(string))
        {
        }
        public ConfigurationAttributeDefinitionAttribute(System.String name, System.String description)
            : this(name, description, typeof(string))
        {
        }
        public ConfigurationAttributeDefinitionAttribute(System.String name, System.Type type) : this(name, "", type)
        {
        }
        public ConfigurationAttributeDefinitionAttribute(System.String name, System.String description,
            System.Type type)
        {
            this.name = name;
            this.description = description;
            this.type = type;
        }
        public System.String Name
        {
            get
            {
                return name;
            }
        }
        public System.String Description
        {
            get
            {
                return description;
            }
        }
        public System.Type DataType 
        {
            get 
            {
                return type;
            }
        }
    }
    /// <summary>
    /// Marks an interface with the type of item it contains. Inherited is set, so reflection that
    /// searches inherited attributes also finds it.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Interface, Inherited = true)]
    public class ContainedTypeAttribute : System.Attribute
    {
        System.Type containedType;
        public ContainedTypeAttribute(System.Type containedType)
        {
            this.containedType = containedType;
        }
        public System.Type ContainedType
        {
            get
            {
                return containedType;
            }
        }
    }
    /// <summary>
    /// The same contained-type information, but allowed on methods and properties instead of
    /// interfaces, since this AttributeUsage replaces the base one.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Property, Inherited = true)]
    public class ArrayContentTypeAttribute : ContainedTypeAttribute
    {
        public ArrayContentTypeAttribute(System.Type containedType) : base(containedType)
        {
        }
    }
    /// <summary>
    /// Records on a method or property the type it returns, alongside the declared signature.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Property, Inherited = true)]
    public class ReturnedTypeAttribute : System.Attribute
    {
        System.Type returnedType;
        public ReturnedTypeAttribute(System.Type returnedType)
        {
            this.returnedType = returnedType;
        }
        public System.Type ReturnedType
        {
            get
            {
                return returnedType;
            }
        }
    }
    /// <summary>
    /// Attaches a ComponentLoadSequence value to a class, and subclasses inherit it.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class, Inherited = true)]
    public class DisconnectedWorkspaceLoadSequenceAttribute : System.Attribute
    {
        ComponentLoadSequence loadSequence;
        public DisconnectedWorkspaceLoadSequenceAttribute(ComponentLoadSequence loadSequence)
        {
            this.loadSequence = loadSequence;
        }
        public ComponentLoadSequence LoadSequence
        {
            get
            {
                return loadSequence;
            }
        }
    }
    /// <summary>
    /// Raised when an identifier cannot be turned into another identifier type. The serialization
    /// constructor adds no state of its own.
    /// </summary>
    [System.Serializable()]
    public class IdentifierConversionException : System.InvalidOperationException
    {
        public IdentifierConversionException()
        {
        }
        public IdentifierConversionException(string msg) : base(msg)
        {
        }
        public IdentifierConversionException(string msg, System.Exception ex) : base(msg, ex)
        {
        }
        /// <summary>
        /// The message names both sides; for example, it reads "Unable to convert identifier (X) to
        /// a Ns.T identifier." A null source or desiredType throws inside FormatMessage.
        /// </summary>
        public IdentifierConversionException(IIdentifier source, System.Type desiredType) : base(FormatMessage(source, desiredType))
        {
        }
        private static string FormatMessage(IIdentifier source, System.Type desiredType)
        {
            return "Unable to convert identifier (" + source.ToString() +
                ") to a " + desiredType.FullName + " identifier.";
        }
        protected IdentifierConversionException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
    /// <summary>
    /// Base for the import errors. It keeps the unformatted message and the source name in separate
    /// fields, so wrapping code can rebuild the text without repeating the source suffix.
    /// </summary>
    [System.Serializable()]
    public class ImportProcessException : System.InvalidOperationException
    {
        /// <summary>
        /// The parameterless form sets both the raw message and the source to null, while the
        /// Exception message stays the framework default.
        /// </summary>
        public ImportProcessException()
        {
            this.src = null;
            this.baseMess = null;
        }
        /// <summary>
        /// Message "bad value" with source "a.xml" becomes "bad value, source = a.xml", while
        /// BaseMessage stays "bad value".
        /// </summary>
        public ImportProcessException(string source, string msg) : base(FormatMessage(source, msg))
        {
            this.baseMess = msg;
            this.src = source;
        }
        /// <summary>
        /// Passing "" as the source leaves the message unchanged.
        /// </summary>
        public ImportProcessException(string msg) : base(FormatMessage("", msg))
        {
            this.baseMess = msg;
            this.src = null;
        }
        /// <summary>
        /// When one import exception wraps another, BaseMessage is copied from the inner one, so
        /// its raw text passes through however many layers there are. The outer message still uses
        /// ex.Message, which may already carry a source suffix.
        /// </summary>
        public ImportProcessException(string source, System.Exception ex) : base(FormatMessage(source, ex.Message), ex)
        {
            if (ex is ImportProcessException)
                this.baseMess = ((ImportProcessException)ex).BaseMessage;
            else
                this.baseMess = ex.Message;

            this.src = source;
        }
        /// <summary>
        /// Reads back the two strings under the same keys that GetObjectData writes.
        /// </summary>
        protected ImportProcessException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            this.baseMess = info.GetString("baseMessage");
            this.src = info.GetString("source");
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("baseMessage", this.baseMess);
            info.AddValue("source", this.src);
        }
        /// <summary>
        /// A category label, overridden to "Validation" and "Reader" by the subclasses below.
        /// </summary>
        public virtual string ImportExceptionType
        {
            get
            {
                return "General";
            }
        }
        public string DefinitionSource
        {
            get
            { 
                return this.src;
            }
        }
        public string BaseMessage
        {
            get
            {
                return this.baseMess;
            }
        }
        /// <summary>
        /// An empty or null source adds nothing to the message.
        /// </summary>
        static string FormatMessage(string source, string msg)
        {
            return msg + (string.IsNullOrEmpty(source) == true ? "" : ", source = " + source);
        }
        protected string baseMess;
        protected string src;
    }
    /// <summary>
    /// An import error tied to one identifier. The identifier is also added to the serialized data.
    /// </summary>
    public class ImportValidationException : ImportProcessException
    {
        public ImportValidationException(IIdentifier identifier, string source, string msg) : base(source, msg)
        {
            this.identifier = identifier;
        }
        public ImportValidationException(IIdentifier identifier, string source, System.Exception ex) : base(source, ex)
        {
            this.identifier = identifier;
        }
        public ImportValidationException(IIdentifier identifier, string msg) : base(msg)
        {
            this.identifier = identifier;
        }
        /// <summary>
        /// The identifier is cast back to IIdentifier, so the stored object must implement it.
        /// </summary>
        protected ImportValidationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            this.identifier = (IIdentifier)info.GetValue("identifier", typeof(IIdentifier));
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("identifier", this.identifier);
        }
        public override string ImportExceptionType
        {
            get
            {
                return "Validation";
            }
        }
        /// <summary>
        /// Annotated identifiers are shown as "ComponentName - Name", others use their ToString,
        /// and a null identifier gives "".
        /// </summary>
        public string Identifier
        {
            get
            {
                string identifierString;
                if (this.identifier is IAnnotatedIdentifierID)
                {
                    identifierString = ((IAnnotatedIdentifierID)identifier).ComponentName + " - " + ((IAnnotatedIdentifierID)identifier).Name;
                }
                else if (this.identifier != null)
                {
                    identifierString = this.identifier.ToString();
                }
                else
                {
                    identifierString = "";
                }
                return identifierString;
            }
        }
        public IIdentifier IIdentifier
        {
            get
            {
                return this.identifier;
            }
        }
        private readonly IIdentifier identifier;
    }
    /// <summary>
    /// A reader error for an action that conflicts with its definition's action. The message gets
    /// the XML position and source through the base formatter.
    /// </summary>
    [System.Serializable()]
    public class InconsistentActionException : TransactionReaderException
    {
        public InconsistentActionException()
        {
        }
        public InconsistentActionException(System.Xml.XmlReader reader, DefinitionActionType definitionAction,
            object dependentAction) : base(reader, FormatMessage(reader, definitionAction, dependentAction))
        {
        }
        /// <summary>
        /// For example, it builds "Action of &lt;dependent&gt; is inconsistent with definition
        /// action of &lt;definition&gt;" before the location is appended. A null dependentAction
        /// throws here.
        /// </summary>
        private static string FormatMessage(System.Xml.XmlReader reader, DefinitionActionType definitionAction, 
            object dependentAction)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder("Action of ");
            sb.Append(dependentAction.ToString());
            sb.Append(" is inconsistent with definition action of ");
            sb.Append(definitionAction.ToString());
            return FormatMessage(reader, sb.ToString());
        }
    }
    /// <summary>
    /// An out-of-range argument error whose message carries the parameter name and the rejected
    /// Guid, through ArgumentOutOfRangeException's actual-value constructor.
    /// </summary>
    [System.Serializable()]
    public class InvalidGuidException : System.ArgumentOutOfRangeException
    {
        public InvalidGuidException()
        {
        }
        public InvalidGuidException(string msg) : base(msg)
        {
        }
        public InvalidGuidException(string paramName, System.Guid guid) : base(paramName, guid, "Invalid value for guid")
        {
        }
        /// <summary>
        /// Uses "guid" as the parameter name when none is given.
        /// </summary>
        public InvalidGuidException(System.Guid guid) : this("guid", guid)
        {
        }
        protected InvalidGuidException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
    /// <summary>
    /// The same pattern for an integer identifier, with "id" as the default parameter name.
    /// </summary>
    [System.Serializable()]
    public class InvalidIDException : System.ArgumentOutOfRangeException
    {
        public InvalidIDException()
        {
        }
        public InvalidIDException(string msg) : base(msg)
        {
        }
        public InvalidIDException(string paramName, int id) : base(paramName, id, "Invalid value for identifier")
        {
        }
        public InvalidIDException(int id) : this("id", id)
        {
        }
        protected InvalidIDException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
    /// <summary>
    /// The same pattern for a name string. No single-argument name form exists, because that would
    /// clash with the message constructor.
    /// </summary>
    [System.Serializable()]
    public class InvalidNameException : System.ArgumentOutOfRangeException
    {
        public InvalidNameException()
        {
        }
        public InvalidNameException(string msg) : base(msg)
        {
        }
        public InvalidNameException(string paramName, string name) : base(paramName, name, "Invalid value for name")
        {
        }
        protected InvalidNameException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
    /// <summary>
    /// Raised when a lookup by ids or by type finds nothing.
    /// </summary>
    [System.Serializable()]
    public class ItemNotFoundException : System.InvalidOperationException
    {
        public ItemNotFoundException()
        {
        }
        public ItemNotFoundException(string msg) : base(msg)
        {
        }
        public ItemNotFoundException(string msg, System.Exception ex) : base(msg, ex)
        {
        }
        /// <summary>
        /// For example, component 5 and collection 3 give "ComponentID: 5, Collection: 3 not
        /// found."
        /// </summary>
        public ItemNotFoundException(int componentID, int collectionID) : base(FormatMessage(componentID, collectionID))
        {
        }
        /// <summary>
        /// A null type throws in FormatMessage before the exception is constructed.
        /// </summary>
        public ItemNotFoundException(System.Type type) : base(FormatMessage(type))
        {
        }
        protected ItemNotFoundException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        private static string FormatMessage(int componentID, int collectionID)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("ComponentID: {0}, Collection: {1} not found.", componentID, collectionID);
            return sb.ToString();
        }
        private static string FormatMessage(System.Type type)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("Component Type: {0} not found.", type.ToString());
            return sb.ToString();
        }
    }
    /// <summary>
    /// A reader error for an item referenced in the XML that does not exist. The identifying
    /// attributes of the current element are copied into fields.
    /// </summary>
    [System.Serializable()]
    public class MissingRepositoryItemException : TransactionReaderException, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// FormatMessage runs in the base call before this body, so a null itemType throws
        /// ArgumentNullException from there first.
        /// </summary>
        public MissingRepositoryItemException(System.Xml.XmlReader reader, System.Type itemType) : base(reader, FormatMessage(reader, itemType))
        {
            if (itemType == null)
            {
                throw new System.ArgumentNullException("itemType");
            }
            this.itemType = itemType;
            // Name falls back to the Key attribute, the same order FormatMessage uses. Guid and
            // BPCID may be null.
            this.name = reader.GetAttribute("Name");
            if (this.name == null)
            {
                this.name = reader.GetAttribute("Key");
            }
            this.guid = reader.GetAttribute("Guid");
            this.id = reader.GetAttribute("BPCID");
        }
        /// <summary>
        /// Restores the three strings; itemType is not stored, so it is null after deserialization.
        /// </summary>
        MissingRepositoryItemException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            this.name = info.GetString("name");
            this.id = info.GetString("id");
            this.guid = info.GetString("guid");
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("name", name);
            info.AddValue("id", id);
            info.AddValue("guid", guid);
        }
        readonly string id;
        readonly string guid;
        readonly string name;
        readonly System.Type itemType;
        /// <summary>
        /// The message uses the first attribute present, in the order BPCID, then Guid, then Name,
        /// then Key. For example, BPCID="7" gives "Unable to find existing Ns.T where ID is 7."
        /// Only the ID form ends with a period.
        /// </summary>
        private static string FormatMessage(System.Xml.XmlReader reader, System.Type itemType)
        {
            if (itemType == null)
            {
                throw new System.ArgumentNullException("itemType");
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder("Unable to find existing ");
            sb.Append(itemType.FullName);
            string idString = reader.GetAttribute("BPCID");
            if (idString != null)
            {
                sb.Append(" where ID is ");
                sb.Append(idString);
                sb.Append(".");
                return sb.ToString();
            }
            string guidString = reader.GetAttribute("Guid");
            if (guidString != null)
            {
                sb.Append(" where Guid is ");
                sb.Append(guidString);
                return sb.ToString();
            }
            string nameString = reader.GetAttribute("Name");
            if (nameString == null)
                nameString = reader.GetAttribute("Key");
            if (nameString != null)
            {
                sb.Append(" where name is ");
                sb.Append(nameString);
                return sb.ToString();
            }
            sb.Append(" since neither Name, Guid, or BPCID were specified");
            return sb.ToString();
        }
    }
    /// <summary>
    /// Raised when an operation needs a ComponentServices reference that is not there; the
    /// parameterless form supplies a fixed message.
    /// </summary>
    [System.Serializable()]
    public class NoComponentServicesException : System.InvalidOperationException
    {
        public NoComponentServicesException(string msg) : base(msg)
        {
        }
        public NoComponentServicesException(string msg, System.Exception ex) : base(msg, ex)
        {
        }
        public NoComponentServicesException() : base("Attempt to perform an operation that required a reference to ComponentServices.")
        {
        }
        protected NoComponentServicesException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
    /// <summary>
    /// Raised when a builder has to assign IDs but was given no IUniqueIDGenerator.
    /// </summary>
    [System.Serializable()]
    public class NoUniqueIDGeneratorException : System.InvalidOperationException
    {
        public NoUniqueIDGeneratorException(string msg) : base(msg)
        {
        }
        public NoUniqueIDGeneratorException(string msg, System.Exception ex) : base(msg, ex)
        {
        }
        public NoUniqueIDGeneratorException() : base(FormatMessage())
        {
        }
        protected NoUniqueIDGeneratorException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        private static string FormatMessage()
        {
            return "The builder was not initialized with an IUniqueIDGenerator and is unable to generate ID's for objects under construction.";
        }
    }
    /// <summary>
    /// Raised when a query finds nothing. The query constructor rewrites the query's text into a
    /// shorter form when it matches a known layout.
    /// </summary>
    [System.Serializable()]
    public class QueryEvaluationException : System.InvalidOperationException
    {
        public QueryEvaluationException()
        {
        }
        public QueryEvaluationException(string msg, System.Exception ex) : base(msg, ex)
        {
        }
        public QueryEvaluationException(IQuery query) : base(FormatMessage(query))
        {
        }
        public QueryEvaluationException(string msg) : base(msg)
        {
        }
        protected QueryEvaluationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        private static string FormatMessage(IQuery query)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder("Could not find ");
            string queryString = query.ToString();
            int index = queryString.IndexOf(".I");
            // The namespace must appear after position 0, and ".I" must occur somewhere; otherwise
            // the raw query text is used.
            if (queryString.IndexOf("Belnelia.BELRELIO.") > 0 && index >= 0)
            {
                string typeString = queryString.Substring(index + 2);
                int indexOfConcat = queryString.IndexOf(':');
                if (indexOfConcat > 0)
                {
                    int indexOfMsg = queryString.IndexOf('@');
                    string messageString = "";
                    // The location part is added only when '@' comes after ':'; otherwise the
                    // result has just the type and id.
                    if (indexOfMsg > indexOfConcat)
                        messageString = " at " + queryString.Substring(indexOfConcat + 1, indexOfMsg - indexOfConcat - 1);
                    queryString = typeString + " id=" + queryString.Substring(0, indexOfConcat) + messageString;
                }
            }
            sb.Append(queryString);

            return sb.ToString();
        }
    }
    /// <summary>
    /// An import error raised while reading transaction XML. It records the reader's line and
    /// position where available and provides the factory methods that the reading code calls.
    /// </summary>
    [System.Serializable()]
    public class TransactionReaderException : ImportProcessException
    {
        /// <summary>
        /// Sets -1 to mean no location is known.
        /// </summary>
        public TransactionReaderException()
        {
            this.lineNumber = -1;
            this.linePosition = -1;
        }
        /// <summary>
        /// The base call formats the location into the message. The base constructor then sets
        /// BaseMessage to that formatted text, so this body puts back the raw msg and reads the
        /// source from the current element's "Source" attribute.
        /// </summary>
        public TransactionReaderException(System.Xml.XmlReader reader, string msg)
            : base(FormatMessage(reader, msg))
        {
            this.baseMess = msg;
            this.src = reader.GetAttribute("Source");
            // Only XmlTextReader exposes positions. For other readers the fields stay at their
            // default 0, while the message omits the location because FormatMessage uses -1.
            if (reader is System.Xml.XmlTextReader)
            {
                this.lineNumber = ((System.Xml.XmlTextReader)reader).LineNumber;
                this.linePosition = ((System.Xml.XmlTextReader)reader).LinePosition;
            }
        }
        public TransactionReaderException(int lineNumber, int linePosition, string source, string msg)
            : base(FormatMessage(lineNumber, linePosition, source, msg))
        {
            this.baseMess = msg;
            this.src = source;
            this.lineNumber = lineNumber;
            this.linePosition = linePosition;
        }
        /// <summary>
        /// Restores line and position; the base constructor restores the message and source.
        /// </summary>
        protected TransactionReaderException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            this.lineNumber = info.GetInt32("lineNumber");
            this.linePosition = info.GetInt32("linePosition");
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("lineNumber", this.lineNumber);
            info.AddValue("linePosition", this.linePosition);
        }
        public int LineNumber
        {
            get
            {
                return this.lineNumber;
            }
        }
        public int LinePosition
        {
            get
            {
                return this.linePosition;
            }
        }
        /// <summary>
        /// Used only by Create, which has already ruled out a TransactionReaderException as ex. The
        /// inner message gets the reader's location, and the raw text is kept as BaseMessage.
        /// </summary>
        TransactionReaderException(System.Xml.XmlReader reader, System.Exception ex) : base(FormatMessage(reader, ex.Message), ex)
        {
            if (ex is TransactionReaderException)
                this.baseMess = ((TransactionReaderException)ex).BaseMessage;
            else
                this.baseMess = ex.Message;

            this.src = reader.GetAttribute("Source");
            if (reader is System.Xml.XmlTextReader)
            {
                this.lineNumber = ((System.Xml.XmlTextReader)reader).LineNumber;
                this.linePosition = ((System.Xml.XmlTextReader)reader).LinePosition;
            }
        }
        public override string ImportExceptionType
        {
            get
            {
                return "Reader";
            }
        }

        /// <summary>
        /// Create a new TransactionReaderException with the specified args.
        /// </summary>
        /// <param name="source">The source of the transaction.</param>
        /// <param name="lineNumber">The line number.</param>
        /// <param name="linePosition">The line position.</param>
        /// <param name="ex">The underlying exception.</param>
        TransactionReaderException(string source, int lineNumber, int linePosition, System.Exception ex)
            : base(source, ex)
        {
            // The message comes from ImportProcessException(source, ex), so it gains a source
            // suffix but no line text, even though the line and position are stored.
            this.lineNumber = lineNumber;
            this.linePosition = linePosition;
        }

        /// <summary>
        /// Readers other than XmlTextReader pass -1 for both values, which yields the bare message
        /// with no location or source.
        /// </summary>
        protected static string FormatMessage(System.Xml.XmlReader reader, string msg)
        {
            int lineNumber = -1;
            int linePosition = -1;
            if (reader is System.Xml.XmlTextReader)
            {
                System.Xml.XmlTextReader textReader = (System.Xml.XmlTextReader)reader;
                lineNumber = textReader.LineNumber;
                linePosition = textReader.LinePosition;
            }
            string source = reader.GetAttribute("Source");
            return FormatMessage(lineNumber, linePosition, source, msg);
        }

        protected static string FormatMessage(int lineNumber, int linePosition, string source, string msg)
        {
            if (lineNumber >= 0 && linePosition >= 0)
            {
                string extended = msg + " at line " + lineNumber.ToString() + " position " + linePosition.ToString();
                if(source != null)
                    return extended + ", source = " + source;
                else 
                    return extended;
            }
            return msg;
        }

        /// <summary>
        /// Use this method to create new TransactionReaderExceptions!! 
        /// </summary>
        /// <param name="reader">The XmlReader being used to read in a transaction.</param>
        /// <param name="ex">The underlying exception.</param>
        /// <returns>A new TransactionReaderException or if ex is already a TransactionReaderException then input exception is returned.</returns>
        public static TransactionReaderException Create(System.Xml.XmlReader reader, System.Exception ex)
        {
            // Don't nest TransactionReaderExceptions!
            if (ex is TransactionReaderException)
                return (TransactionReaderException)ex;
            // Any other exception is wrapped with the reader's current location, and its message
            // becomes BaseMessage.
            return new TransactionReaderException(reader, ex);
        }

        /// <summary>
        /// Use this method to create new TransactionReaderExceptions!! 
        /// </summary>
        /// <param name="reader">The XmlReader being used to read in a transaction.</param>
        /// <param name="msg">The  message.</param>
        /// <returns>A new TransactionReaderException.</returns>
        public static TransactionReaderException Create(System.Xml.XmlReader reader, string msg)
        {
            // Equivalent to calling the constructor directly; the location and "Source" attribute
            // come from the reader's current node.
            return new TransactionReaderException(reader, msg);
        }

        /// <summary>
        /// Create a new TransactionReaderException with the specified args.
        /// </summary>
        /// <param name="source">The source of the transaction.</param>
        /// <param name="lineNumber">The line number.</param>
        /// <param name="linePosition">The line position.</param>
        /// <param name="ex">The underlying exception.</param>
        /// <returns>A new TransactionReaderException or if ex is already a TransactionReaderException then input exception is returned.</returns>
        public static TransactionReaderException Create(string source, int lineNumber, int linePosition, System.Exception ex)
        {
            // An existing reader exception is returned unchanged, keeping its own line and
            // position rather than the values passed here.
            if (ex is TransactionReaderException)
                return (TransactionReaderException)ex;
            return new TransactionReaderException(source, lineNumber, linePosition, ex);
        }

        /// <summary>
        /// Create a new TransactionReaderException with the specified args.
        /// </summary>
        /// <param name="source">The source of the transaction.</param>
        /// <param name="lineNumber">The line number.</param>
        /// <param name="linePosition">The line position.</param>
        /// <param name="msg">The exception message.</param>
        /// <returns>A new TransactionReaderException.</returns>
        public static TransactionReaderException Create(string source, int lineNumber, int linePosition, string msg)
        {
            // Here the line and position appear in the message whenever both are non-negative.
            return new TransactionReaderException(lineNumber, linePosition, source, msg);
        }

        /// <summary>
        /// Create a new TransactionReaderException with the specified arguments.
        /// </summary>
        /// <param name="reader">The XmlReader being used to read in a transaction.</param>
        /// <returns>A new TransactionReaderException.</returns>
        public static TransactionReaderException UnexpectedElement(System.Xml.XmlReader reader)
        {
            // Names the element by local name and namespace, as in "Unexpected element Foo:urn:x
            // where no elements are allowed", with the location appended.
            string msg = "Unexpected element " + reader.LocalName + ":" + reader.NamespaceURI +
                " where no elements are allowed";

            return new TransactionReaderException(reader, msg);
        }

        /// <summary>
        /// Create a new TransactionReaderException with the specified arguments.
        /// </summary>
        /// <param name="reader">The XmlReader being used to read in a transaction.</param>
        /// <returns>A new TransactionReaderException.</returns>
        public static TransactionReaderException UnrecognizedElement(System.Xml.XmlReader reader)
        {
            // Returns the UnrecognizedElementException subtype through the base type, so callers
            // can throw it like any other reader error.
            return new UnrecognizedElementException(reader);
        }

        /// <summary>
        /// Create a new TransactionReaderException with the specified arguments.
        /// </summary>
        /// <param name="reader">The XmlReader being used to read in a transaction.</param>
        /// <param name="attribute">The name of the attribute that is missing and should have been present.</param>
        /// <returns>A new TransactionReaderException.</returns>
        public static TransactionReaderException MissingRequiredAttribute(System.Xml.XmlReader reader, string attribute)
        {
            // For example, attribute "Key" missing on element Item gives "Missing required
            // attribute Key on element Item:<namespace>" plus the location.
            string msg = "Missing required attribute " + attribute + " on element " + reader.LocalName + ":" + reader.NamespaceURI;

            return new TransactionReaderException(reader, msg);
        }

        /// <summary>
        /// Create a new TransactionReaderException with the specified arguments.
        /// </summary>
        /// <param name="reader">The XmlReader being used to read in a transaction.</param>
        /// <param name="itemType">The type of the item that was missing.</param>
        /// <returns>A new TransactionReaderException.</returns>
        public static TransactionReaderException MissingRepositoryItem(System.Xml.XmlReader reader, System.Type itemType)
        {
            // Returns the subtype that also captures the element's Name or Key, Guid and BPCID
            // values.
            return new MissingRepositoryItemException(reader, itemType);
        }

        /// <summary>
        /// Create a new TransactionReaderException with the specified arguments.
        /// </summary>
        /// <param name="reader">The XmlReader being used to read in a transaction.</param>
        /// <param name="itemType">Type of the item.</param>
        /// <param name="key">The key.</param>
        /// <returns>A new TransactionReaderException.</returns>
        public static TransactionReaderException NonExistentReference(System.Xml.XmlReader reader, string itemType, string key)
        {
            // For example, ("Model", "abc") gives "Unable to find Model where key is 'abc'".
            string msg = "Unable to find " + itemType + " where key is '" + key + "'";

            return new TransactionReaderException(reader, msg);
        }

        /// <summary>
        /// Create a new TransactionReaderException with the specified arguments.
        /// </summary>
        /// <param name="source">The source of the transaction.</param>
        /// <param name="lineNumber">The line number.</param>
        /// <param name="linePosition">The line position.</param>
        /// <param name="itemType">Type of the item.</param>
        /// <param name="key">The key.</param>
        /// <returns>A new TransactionReaderException.</returns>
        public static TransactionReaderException NonExistentReference(string source, int lineNumber, int linePosition, string itemType, string key)
        {
            // Builds the same text as the reader overload, using an explicit position instead of
            // reading it from a reader.
            string msg = "Unable to find " + itemType + " where key is '" + key + "'";

            return new TransactionReaderException(lineNumber, linePosition, source, msg);
        }

        /// <summary>
        /// Create a new TransactionReaderException with the specified arguments.
        /// </summary>
        /// <param name="reader">The XmlReader being used to read in a transaction.</param>
        /// <param name="itemType">The type of the item whose key value is duplicated.</param>
        /// <param name="key">The key whose value is duplicated.</param>
        /// <returns>A new TransactionReaderException.</returns>
        public static TransactionReaderException DuplicateKey(System.Xml.XmlReader reader, System.Type itemType, string key)
        {
            // Uses the type name after its last ".I", so "Belnelia.BELRELIO.IModel" is shown as
            // "Model". If the name has no ".I", only its first character is dropped.
            string msg = "Value of Key (" + key + ") is already used by another " +
                itemType.FullName.Substring(itemType.FullName.LastIndexOf(".I") + 2);

            // The reader's location and source are appended after the duplicate-key text.
            return new TransactionReaderException(reader, msg);
        }

        /// <summary>
        /// Reports a validation action whose current value differs from the expected one, showing
        /// null as the literal text 'null'.
        /// </summary>
        public static TransactionReaderException Validation(string source, int lineNumber, int linePosition,
            string propertyName, object existing, object expected)
        {
            // For example, property Name with existing "a" and expected "b" gives "Validation
            // action failed since existing value for Name of 'a' was not equal to 'b'".
            System.Text.StringBuilder sb = new System.Text.StringBuilder("Validation action failed since existing value for ");
            sb.Append(propertyName);
            sb.Append(" of ");
            if (existing == null)
            {
                sb.Append("'null'");
            }
            else
            {
                sb.Append(string.Format("'{0}'", existing.ToString()));
            }
            sb.Append(" was not equal to ");
            if (expected == null)
            {
                sb.Append("'null'");
            }
            else
            {
                sb.Append(string.Format("'{0}'", expected.ToString()));
            }
            // This goes through Create, so the location is added only when both lineNumber and
            // linePosition are non-negative.
            return Create(source, lineNumber, linePosition, sb.ToString());
        }

        /// <summary>
        /// Both fields are set only in constructors, so the position stays fixed for the
        /// exception's lifetime and through serialization.
        /// </summary>
        readonly int lineNumber;
        readonly int linePosition;
    }
}
