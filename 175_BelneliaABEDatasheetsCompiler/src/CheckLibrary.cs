/*
 * Builds HTML and SVG markup as strings from a tree of element objects, and finds a workspace's
 * template folder by reading configuration files. Element stores attribute pairs, style pairs,
 * child elements and text. Its ToString calls the virtual GetProps and GetStyles, and subclasses
 * override those to inject their own attributes just before rendering, or override ToString to
 * emit self-closing tags. HtmlWorkspace follows a chain of files: workspace name to Workspace.cfg,
 * to a library type, to LibrarySets.lst, to a library set file, and from there to template and
 * logo paths. HtmlGlobal holds one shared HtmlWorkspace, and Logger appends timestamped lines to a
 * log file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Belnelia.ABE.Datasheets.Compiler
{
    public class Element
    {
        #region Fields

        /// <summary>
        /// Set by the subclass constructors; the parameterless Element constructor leaves it null.
        /// </summary>
        protected string tagName;
        private string content = string.Empty;
        /// <summary>
        /// A list rather than a dictionary, so pairs render in insertion order and a key added
        /// twice renders twice.
        /// </summary>
        protected List<KeyValuePair<string, string>> props = new List<KeyValuePair<string, string>>();
        protected List<KeyValuePair<string, string>> styles = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// Rendered inside the tag, before Content, through Common.ToText.
        /// </summary>
        protected List<Element> Childs = new List<Element>();

        #endregion Fields

        #region Constructors

        public Element()
        {
        }

        #endregion Constructors

        #region Properties

        public string Content { get => content; set => content = value; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Null or empty values are dropped, so an optional id or class left null adds no attribute
        /// at all.
        /// </summary>
        public void AddProp(string prop, string val)
        {
            if (!string.IsNullOrEmpty(val))
                props.Add(new KeyValuePair<string, string>(prop, val));
        }

        /// <summary>
        /// Like AddProp, this overload skips null or empty values, which SVGElement relies on to
        /// omit unset stroke and fill.
        /// </summary>
        public void AddStyle(string prop, string val)
        {
            if (!string.IsNullOrEmpty(val))
                styles.Add(new KeyValuePair<string, string>(prop, val));
        }

        /// <summary>
        /// Uses the invariant culture so the decimal separator is always a dot; for example, 2.5
        /// becomes "2.5px" on any machine. Unlike the string overload, no value is skipped, so 0
        /// gives "0px".
        /// </summary>
        public void AddStyle(string prop, double val)
        {
            string css = val.ToString(System.Globalization.CultureInfo.InvariantCulture);
            css += "px";
            styles.Add(new KeyValuePair<string, string>(prop, css));
        }

        /// <summary>
        /// Appends a pixel unit to the number; for example, 12 becomes "12px". Zero is kept.
        /// </summary>
        public void AddStyle(string prop, int val)
        {
            string css = val.ToString();
            css += "px";
            styles.Add(new KeyValuePair<string, string>(prop, css));
        }

        public void Add(Element elem)
        {
            Childs.Add(elem);
        }

        public void Add(params Element[] elems)
        {
            Childs.AddRange(elems);
        }

        public void Add(IEnumerable<Element> elems)
        {
            Childs.AddRange(elems);
        }

        /// <summary>
        /// Renders each pair as key="value" and joins them with single spaces; for example, id/main
        /// and class/box give id="main" class="box". Values are inserted exactly as stored. An
        /// empty list yields an empty string.
        /// </summary>
        public virtual string GetProps()
        {
            return string.Join(" ", props.Select((kv) => kv.Key + "=\"" + kv.Value + "\""));
        }

        /// <summary>
        /// Returns an empty string when there are no styles, so ToString's filter removes the slot
        /// entirely. Otherwise, stroke/red and fill/none give style="stroke:red; fill:none;".
        /// </summary>
        public virtual string GetStyles()
        {
            if (styles.Count == 0)
                return string.Empty;
            var s = string.Join(" ", styles.Select((kv) => kv.Key + ":" + kv.Value + ";"));
            return "style=\"" + s + "\"";
        }

        /// <summary>
        /// GetProps runs before GetStyles, and some overrides add entries as a side effect, so the
        /// order of this array matters.
        /// </summary>
        public override string ToString()
        {
            string[] content = {
                   "<" + tagName,
                   GetProps(),
                   GetStyles(),
                   ">" + Common.ToText(Childs) + Content + "</" + tagName + ">"
                };
            // Empty parts are filtered out before joining with spaces. A div with id "a" and
            // content "hi" has the parts "<div", id="a", "" and ">hi</div>", which give <div
            // id="a" >hi</div>.
            return string.Join(" ", content.Where(s => !string.IsNullOrEmpty(s)).ToArray());
        }

        #endregion Methods
    }

    /// <summary>
    /// Adds HTML flag and value attributes that are computed from properties at render time instead
    /// of being stored in props.
    /// </summary>
    public class HtmlElement : Element
    {
        #region Constructors

        public HtmlElement(string tagName)
        {
            this.tagName = tagName;
        }

        public HtmlElement(string tagName, string id)
            : this(tagName)
        {
            AddProp("id", id);
        }

        /// <summary>
        /// Both optional arguments go through AddProp, so passing null for either simply omits that
        /// attribute.
        /// </summary>
        public HtmlElement(string tagName, string id = null, string cls = null)
            : this(tagName)
        {
            AddProp("id", id);
            AddProp("class", cls);
        }

        #endregion Constructors

        #region Properties

        public string Value { get; set; }
        public bool Disabled { get; set; }
        public bool Hidden { get; set; }
        public bool ReadOnly { get; set; }
        public bool Selected { get; set; }
        public string Type { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// These overloads store into the same Childs list as the base overloads.
        /// </summary>
        public void Add(HtmlElement elem)
        {
            Childs.Add(elem);
        }

        public void Add(params HtmlElement[] elems)
        {
            Childs.AddRange(elems);
        }

        public void Add(IEnumerable<HtmlElement> elems)
        {
            Childs.AddRange(elems);
        }

        /// <summary>
        /// Appends, after the stored pairs and in a fixed order, type, disabled, hidden, readonly,
        /// value and selected. Each starts with a space; for example, stored id "x" with Type
        /// "text" and Disabled gives id="x" type="text" disabled.
        /// </summary>
        public override string GetProps()
        {
            string s = base.GetProps();
            if (!string.IsNullOrEmpty(Type))
                s += " type=\"" + Type + "\"";
            if (Disabled)
                s += " disabled";
            if (Hidden)
                s += " hidden";
            if (ReadOnly)
                s += " readonly";
            if (!string.IsNullOrEmpty(Value))
                s += " value=\"" + Value + "\"";
            if (Selected)
                s += " selected";
            return s;
        }
        #endregion Methods
    }

    /// <summary>
    /// Input elements are always rendered self-closing, so children and Content are never output.
    /// </summary>
    public class HtmlInputElement : HtmlElement
    {
        #region Fields

        private static readonly string TagName = "input";

        #endregion Fields

        #region Constructors

        public HtmlInputElement()
            : base(TagName)
        { }

        public HtmlInputElement(string id)
            : base(TagName, id)
        { }

        public HtmlInputElement(string id, string cls)
            : base(TagName, id, cls)
        { }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Same part filtering as Element.ToString, but ends with "/&gt;"; for example, &lt;input
        /// id="q" type="text" /&gt;.
        /// </summary>
        public override string ToString()
        {
            string[] content = {
                   "<" + tagName,
                   GetProps(),
                   GetStyles(),
                   "/>"
            };
            return string.Join(" ", content.Where(s => !string.IsNullOrEmpty(s)).ToArray());
        }
        #endregion Methods
    }

    /// <summary>
    /// Keeps stroke, fill and stroke width as plain strings and turns them into style entries only
    /// when styles are rendered.
    /// </summary>
    public class SVGElement : Element
    {
        #region Fields

        protected string stroke = string.Empty;
        protected string fill = string.Empty;
        protected string strokeWidth = string.Empty;

        #endregion Fields

        #region Constructors

        public SVGElement(string tagName)
        {
            this.tagName = tagName;
        }

        public SVGElement(string tagName, string id)
            : this(tagName)
        {
            AddProp("id", id);
        }

        public SVGElement(string tagName, string id, string cls)
            : this(tagName, id)
        {
            AddProp("class", cls);
        }

        #endregion Constructors

        #region Properties

        public string Stroke { get => stroke; set => stroke = value; }
        public string Fill { get => fill; set => fill = value; }
        public string StrokeWidth { get => strokeWidth; set => strokeWidth = value; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Adds the three values through the string AddStyle, so only properties set to a non-empty
        /// value produce a style entry, and the base then formats the whole list.
        /// </summary>
        public override string GetStyles()
        {
            AddStyle("stroke", stroke);
            AddStyle("fill", fill);
            AddStyle("stroke-width", StrokeWidth);
            return base.GetStyles();
        }

        #endregion Methods
    }

    public class SVGGroupElement : SVGElement
    {
        #region Fields

        private static readonly string TagName = "g";

        #endregion Fields

        #region Constructors

        public SVGGroupElement()
            : base(TagName)
        { }

        public SVGGroupElement(string id)
            : base(TagName, id)
        { }

        public SVGGroupElement(string id, string cls)
            : base(TagName, id, cls)
        {
        }

        #endregion Constructors
    }

    /// <summary>
    /// Root SVG element that carries version and namespace attributes by default.
    /// </summary>
    public class SVG : SVGElement
    {
        #region Fields

        private static readonly string TagName = "svg";
        private string xmlns = "http://www.w3.org/2000/svg";
        private string version = "1.1";

        #endregion Fields

        #region Constructors

        public SVG()
            : base(TagName)
        { }

        public SVG(string id)
            : base(TagName, id)
        { }

        public SVG(string id, string cls)
            : base(TagName, id, cls)
        {
        }

        #endregion Constructors

        #region Properties

        public string XMLNS { get => xmlns; set => xmlns = value; }

        public string Version { get => version; set => version = value; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Adds version and xmlns at render time. Setting either property to null or empty omits
        /// that attribute, because AddProp skips empty values.
        /// </summary>
        public override string GetProps()
        {
            AddProp("version", Version);
            AddProp("xmlns", XMLNS);
            return base.GetProps();
        }

        #endregion Methods
    }

    public class SVGCircle : SVGElement
    {
        #region Fields

        private static readonly string TagName = "circle";

        #endregion Fields

        #region Constructors

        public SVGCircle()
            : base(TagName)
        { }
        #endregion Constructors

        #region Properties

        public int CX { get; set; }
        public int CY { get; set; }
        public int R { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Removes any earlier cx, cy and r pairs first, so each render holds one current copy of
        /// the coordinates taken from the properties.
        /// </summary>
        public override string GetProps()
        {
            props.RemoveAll(kv => kv.Key == "cx" || kv.Key == "cy" || kv.Key == "r");
             AddProp("cx", Common.ToInvariantCultureString(CX));
            AddProp("cy", Common.ToInvariantCultureString(CY));
            AddProp("r", Common.ToInvariantCultureString(R));
            return base.GetProps();
        }

        /// <summary>
        /// Circles render self-closing, so children and Content are ignored.
        /// </summary>
        public override string ToString()
        {
            string[] content = {
                   "<" + tagName,
                   GetProps(),
                   GetStyles(),
                   "/>"
            };
            return string.Join(" ", content.Where(s => !string.IsNullOrEmpty(s)).ToArray());
        }
        #endregion Methods
    }

    public class SVGLine : SVGElement
    {
        #region Fields

        private static readonly string TagName = "line";

        #endregion Fields

        #region Constructors

        public SVGLine()
            : base(TagName)
        { }

        #endregion Constructors

        #region Properties

        public int X1 { get; set; }
        public int Y1 { get; set; }
        public int X2 { get; set; }
        public int Y2 { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Same replace-then-add step as SVGCircle, applied to the two endpoints of the line.
        /// </summary>
        public override string GetProps()
        {
            props.RemoveAll(kv => kv.Key == "x1" || kv.Key == "y1" || kv.Key == "x2" || kv.Key == "y2");
            AddProp("x1", Common.ToInvariantCultureString(X1));
            AddProp("y1", Common.ToInvariantCultureString(Y1));
            AddProp("x2", Common.ToInvariantCultureString(X2));
            AddProp("y2", Common.ToInvariantCultureString(Y2));
            return base.GetProps();
        }

        /// <summary>
        /// Lines render self-closing, so children and Content are ignored.
        /// </summary>
        public override string ToString()
        {
            string[] content = {
                   "<" + tagName,
                   GetProps(),
                   GetStyles(),
                   "/>"
            };
            return string.Join(" ", content.Where(s => !string.IsNullOrEmpty(s)).ToArray());
        }
        #endregion Methods
    }

    /// <summary>
    /// Resolves, for one workspace name, its library type, its library set file and the folder that
    /// templates should be loaded from.
    /// </summary>
    public class HtmlWorkspace
    {
        #region Fields

        private string workspace;
        private string pathPC;
        private string librarySet;
        private string libraryType;

        #endregion Fields

        #region Constructors

        public HtmlWorkspace()
        {
            Workspace = null;
            PathPC = null;
            LibrarySet = null;
            LibraryType = null;
        }

        /// <summary>
        /// Resolution happens in the constructor, and failures are logged rather than thrown, so
        /// callers must check the properties afterwards.
        /// </summary>
        public HtmlWorkspace(string ws)
        {
            GetInfoWorkspace(ws);
        }

        #endregion Constructors

        #region Properties

        public string LibraryType { get => libraryType; set => libraryType = value; }
        public string LibrarySet { get => librarySet; set => librarySet = value; }
        public string PathPC { get => pathPC; set => pathPC = value; }
        public string Workspace { get => workspace; set => workspace = value; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// If the default templates folder is missing, this returns at once, leaving PathPC,
        /// LibraryType and LibrarySet null. Lookup failures inside the outer try are logged, and
        /// PathPC still falls back to the default folder.
        /// </summary>
        private void GetInfoWorkspace(string workspace)
        {
            Workspace = workspace;
            string defaultTemplatePath = Path.Combine(global::ABE.Shared.Utilities.ABEEnvironment.CurrentProductLibrariesFolder, "Templates");
            if (!Directory.Exists(defaultTemplatePath))
            {
                Logger.Log($"Can't find templates folder at {defaultTemplatePath}");
                return;
            }

            // An empty string marks "no custom value found" and is tested below.
            string customTemplatePath = string.Empty, customLogPath = string.Empty;
            try
            {
                // These two lookups throw when data is missing, so LibrarySet and LibraryType are
                // assigned only when both succeed.
                string libraryType = GetCustomLibraryType(workspace);
                string librarySet = GetCustomLibrarySetConfigFile(libraryType);
                this.LibrarySet = librarySet;
                this.LibraryType = libraryType;
                // Each lookup has its own empty catch, so a missing logo path does not stop the
                // template path from being used, and vice versa.
                try
                {
                    customTemplatePath = GetCustomTemplateDirectory(librarySet);
                }
                catch { }
                try
                {
                    customLogPath = GetCustomLogPath(librarySet);
                }
                catch { }
            }
            catch (Exception ex)
            {
                Logger.Log(ex.ToString());
            }
            // GetCustomTemplateDirectory also returns empty when the configured folder equals the
            // default, so both that case and a failed lookup land on the default path.
            if (customTemplatePath != string.Empty)
            {
                this.PathPC = customTemplatePath;
            }
            else
            {
                this.PathPC = defaultTemplatePath;
            }
            Logger.Log($"custom template is {customTemplatePath}");
            Logger.Log($"custom log path is {(string.IsNullOrEmpty(customLogPath) ? "not defined." : customLogPath)}");
        }

        /// <summary>
        /// Reads the library set file under the libraries folder and returns the value of the first
        /// non-comment line starting with a logo-path key. The value is lowercased, trimmed and
        /// stripped of quotes; for example, logo-path = "Logos\Main" gives logos\main.
        /// </summary>
        private string GetCustomLogPath(string librarySetFileName)
        {
            string workspaceLibrariesFolder = global::ABE.Shared.Utilities.ABEEnvironment.CurrentProductLibrariesFolder;
            string fullLibrarySetName = Path.Combine(workspaceLibrariesFolder, librarySetFileName);
            if (!File.Exists(fullLibrarySetName))
            {
                throw new Exception($"LibrarySet file '{fullLibrarySetName}' not found!");
            }
            string pathFromLibrarySet = string.Empty;
            // StartsWith is an exact match, so only these two spellings are recognised; logo-path
            // followed by two spaces or a tab is not.
            List<string> defineStrings = new List<string>() { "logo-path=", "logo-path =" };
            string[] allLines = File.ReadAllLines(fullLibrarySetName);
            foreach (string line in allLines)
            {
                if (!string.IsNullOrWhiteSpace(line) && !line.Trim().StartsWith("#"))
                {
                    string lineTrimmed = line.Trim();
                    foreach (string defineString in defineStrings)
                    {
                        if (lineTrimmed.StartsWith(defineString))
                        {
                            // Takes the text after the key; trimming happens after lowercasing,
                            // and only then are surrounding quotes removed.
                            pathFromLibrarySet = lineTrimmed.Substring(defineString.Length, lineTrimmed.Length - defineString.Length).ToLower().Trim().Trim('"');
                            break;
                        }
                    }
                    // Stops at the first line that yields a non-blank value; a matching line with
                    // an empty value lets the scan continue.
                    if (!string.IsNullOrWhiteSpace(pathFromLibrarySet))
                    {
                        break;
                    }
                }
            }
            if (string.IsNullOrWhiteSpace(pathFromLibrarySet))
            {
                throw new Exception($"Templates not set in LibrarySet file '{fullLibrarySetName}'!");
            }
            // A value that already names an existing directory is returned unchanged;
            // Directory.Exists resolves a relative value against the current working directory.
            if (Directory.Exists(pathFromLibrarySet))
            {
                return pathFromLibrarySet;
            }
            string result = string.Empty, fullPath = string.Empty;
            Uri result2;
            // An absolute path or URI is kept as written. A relative value is joined to the
            // libraries folder and converted with LocalPath; for example, logos\main under C:\Libs
            // gives C:\Libs\logos\main. Existence is not checked on this branch.
            bool isUri = Uri.TryCreate(pathFromLibrarySet, UriKind.Absolute, out result2);
            if (!isUri)
            {
                result2 = null;
                fullPath = Path.Combine(workspaceLibrariesFolder, pathFromLibrarySet);
                if (Uri.TryCreate(fullPath, UriKind.Absolute, out result2))
                {
                    fullPath = result2.LocalPath;
                }
            }
            else
            {
                fullPath = pathFromLibrarySet;
            }
            result = fullPath;
            return result;
        }

        /// <summary>
        /// Uses the same scan as GetCustomLogPath with the keys Templates= and "Templates =", which
        /// are case-sensitive, so a lowercase templates= is not found. This scan does not skip
        /// lines starting with #. It returns empty when the result resolves to the default
        /// Templates folder.
        /// </summary>
        private string GetCustomTemplateDirectory(string librarySetFileName)
        {
            string workspaceLibrariesFolder = global::ABE.Shared.Utilities.ABEEnvironment.CurrentProductLibrariesFolder;
            string fullLibrarySetName = Path.Combine(workspaceLibrariesFolder, librarySetFileName);
            if (!File.Exists(fullLibrarySetName))
            {
                throw new Exception($"LibrarySet file '{fullLibrarySetName}' not found!");
            }
            string templatesFolderFromLibrarySet = string.Empty;
            List<string> defineStrings = new List<string>() { "Templates=", "Templates =" };
            string[] allLines = File.ReadAllLines(fullLibrarySetName);
            foreach (string line in allLines)
            {
                if (!string.IsNullOrWhiteSpace(line))
                {
                    string lineTrimmed = line.Trim();
                    foreach (string defineString in defineStrings)
                    {
                        if (lineTrimmed.StartsWith(defineString))
                        {
                            templatesFolderFromLibrarySet = lineTrimmed.Substring(defineString.Length, lineTrimmed.Length - defineString.Length).ToLower().Trim().Trim('"');
                            break;
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(templatesFolderFromLibrarySet))
                    {
                        break;
                    }
                }
            }
            if (string.IsNullOrWhiteSpace(templatesFolderFromLibrarySet))
            {
                throw new Exception($"Templates not set in LibrarySet file '{fullLibrarySetName}'!");
            }
            // Resolves relative values against the libraries folder, exactly as in
            // GetCustomLogPath.
            string result;
            Uri result2;
            bool isUri = Uri.TryCreate(templatesFolderFromLibrarySet, UriKind.Absolute, out result2);
            if (!isUri)
            {
                result2 = null;
                result = Path.Combine(workspaceLibrariesFolder, templatesFolderFromLibrarySet);
                if (Uri.TryCreate(result, UriKind.Absolute, out result2))
                {
                    result = result2.LocalPath;
                }
            }
            else
            {
                result = templatesFolderFromLibrarySet;
            }
            result2 = null;
            // Normalises the default path the same way, so the two paths are comparable.
            string defaultTemplatesPath = Path.Combine(workspaceLibrariesFolder, "Templates");
            if (Uri.TryCreate(defaultTemplatesPath, UriKind.Absolute, out result2))
            {
                defaultTemplatesPath = result2.LocalPath;
            }
            // The comparison ignores case but is otherwise exact; for example, a value of
            // Templates lowercases to templates, joins to the same folder as the default, and
            // returns empty. A trailing separator on one side would make the paths differ.
            if ((defaultTemplatesPath.ToLower() == result.ToLower()))
            {
                return string.Empty;
            }
            return result;
        }

        /// <summary>
        /// Requires the workspaces root, the workspace folder and its Workspace.cfg to exist,
        /// throwing otherwise. It returns the text after the first "LibrarySet=" key, lowercased
        /// and trimmed; for example, LibrarySet= Process gives process. A space before the equals
        /// sign is not matched.
        /// </summary>
        private string GetCustomLibraryType(string workspace)
        {
            string workspaceRootFolder = global::ABE.Shared.Utilities.ABEEnvironment.CurrentProductWorkspacesFolder;
            if (string.IsNullOrWhiteSpace(workspaceRootFolder))
            {
                throw new Exception("Workspaces folder not found!");
            }
            string fullWorkspaceFolder = Path.Combine(workspaceRootFolder, workspace);
            if (!Directory.Exists(fullWorkspaceFolder))
            {
                throw new Exception($"Workspace '{fullWorkspaceFolder}' not found!");
            }
            string workspaceCfgPath = Path.Combine(fullWorkspaceFolder, "Workspace.cfg");
            if (!File.Exists(workspaceCfgPath))
            {
                throw new Exception($"Workspace file '{workspaceCfgPath}' not found!");
            }
            string libraryType = string.Empty;
            string defineString = "LibrarySet=";
            string[] allLines = File.ReadAllLines(workspaceCfgPath);
            foreach (string line in allLines)
            {
                if (!string.IsNullOrWhiteSpace(line))
                {
                    string lineTrimmed = line.Trim();
                    if (lineTrimmed.StartsWith(defineString))
                    {
                        libraryType = lineTrimmed.Substring(defineString.Length, lineTrimmed.Length - defineString.Length).ToLower().Trim();
                        break;
                    }
                }
            }
            if (string.IsNullOrWhiteSpace(libraryType))
            {
                throw new Exception($"Library type not found in workspace file '{workspaceCfgPath}'!");
            }
            return libraryType;
        }

        /// <summary>
        /// Scans LibrarySets.lst in the libraries folder for a line whose space-separated words
        /// start with LIBRARY, in any case, followed by the library type. It returns the third word
        /// with its quotes removed; for example, Library process "set1" gives set1.
        /// </summary>
        private static string GetCustomLibrarySetConfigFile(string libraryType)
        {
            if (string.IsNullOrEmpty(libraryType))
            {
                throw new Exception("Cannot get customer library type.");
            }
            string workspaceLibrariesFolder = global::ABE.Shared.Utilities.ABEEnvironment.CurrentProductLibrariesFolder;
            if (string.IsNullOrEmpty(workspaceLibrariesFolder))
            {
                throw new Exception("WorkspaceLibraries folder not found!");
            }
            string fullLibrarySetConfigFileName = Path.Combine(workspaceLibrariesFolder, "LibrarySets.lst");
            if (!File.Exists(fullLibrarySetConfigFileName))
            {
                throw new Exception($"LibrarySets file '{fullLibrarySetConfigFileName}' not found!");
            }
            string libraryFolderName = string.Empty;
            string[] allLines = File.ReadAllLines(fullLibrarySetConfigFileName);
            string[] words;
            foreach (string line in allLines)
            {
                if (!string.IsNullOrWhiteSpace(line))
                {
                    words = line.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    // The caller passes a lowercased type, so lowercasing the second word makes
                    // the match case-insensitive. Lines with fewer than three words are skipped.
                    if (words != null && words.Length >= 3 && words[0].ToUpper() == "LIBRARY" && words[1].ToLower() == libraryType)
                    {
                        libraryFolderName = words[2].Trim().Trim('"');
                        break;
                    }
                }
            }
            if (string.IsNullOrWhiteSpace(libraryFolderName))
            {
                throw new Exception($"Library type not found in LibrarySets file '{fullLibrarySetConfigFileName}'!");
            }
            return libraryFolderName;
        }
        #endregion Methods
    }

    /// <summary>
    /// One process-wide workspace shared through a static field; it stays null until a caller
    /// assigns it.
    /// </summary>
    public class HtmlGlobal
    {
        public static HtmlWorkspace workspace;
    }

    public class Logger
    {
        #region Methods

        /// <summary>
        /// Opens, appends to and closes the log file on every call, creating the folder first if
        /// needed. Each line is prefixed with the local time in MM/dd/yy HH:mm:ss format. Any I/O
        /// exception propagates to the caller, including callers inside HtmlWorkspace's catch
        /// blocks.
        /// </summary>
        public static void Log(string message)
        {
            string commonDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string logFile = Path.Combine(commonDataFolder, "BelneLia\\Aspen Basic Engineering V12.0", "DataSheetCompilerToolLog.txt");
            string logFolder = Directory.GetParent(logFile).FullName;
            if (!Directory.Exists(logFolder))
            {
                Directory.CreateDirectory(logFolder);
            }
            using (StreamWriter outputFile = new StreamWriter(logFile, true))
            {
                outputFile.WriteLine($"{DateTime.Now.ToString("MM/dd/yy HH:mm:ss")} : {message}");
            }
        }
        #endregion Methods
    }
}
