using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Xml;

namespace BelneLia.Modeler.ACMExpUtilities
{
    /// <summary> Represents a built-in model of a library. </summary>
    internal class ACMBuiltIn : ACMExpResourceHelper, IACMExpModel
    {
        /// <summary> The location. </summary>
        private String location;

        /// <summary> full constructor. </summary>
        /// <param name="id">       The identifier. </param>
        /// <param name="version">  The version. </param>
        /// <param name="dll">      The first dll. </param>
        /// <param name="category"> The category. </param>
        public ACMBuiltIn(string id, string version, string dll, string category)
        {
            Name = id;
            Display = id;
            Version = version;
            location = dll;
            Show = true;

            // A version that does not parse as an invariant-culture number leaves VersionNumber at
            // 0. For example "2.1" gives 2.1.
            double v = 0.0;
            if (Double.TryParse(version, NumberStyles.Any, CultureInfo.InvariantCulture, out v) == true)
            {
                VersionNumber = v;
            }
            
            LibraryCategories = new string[] { category };
            // Resources are loaded last, after Name and location have been set, because both are
            // passed in.
            LoadResources(location, Name, false);
        }

        /// <summary> Gets a value indicating whether the read only. </summary>
        /// <value> True if read only, false if not. </value>
        public bool ReadOnly { get { return true; } }

        /// <summary> Gets a value indicating whether the show. </summary>
        /// <value> True if show, false if not. </value>
        public bool Show { get; set; }

        /// <summary> Gets the name. </summary>
        /// <value> The name. </value>
        public String Name { get; set; }

        /// <summary> Gets the display. </summary>
        /// <value> The display. </value>
        public String Display { get; set; }

        /// <summary> Gets the description. </summary>
        /// <value> The description. </value>
        public String Description { get; set; }

        /// <summary> Gets the version. </summary>
        /// <value> The version. </value>
        public String Version { get; private set; }

        /// <summary> Gets or sets the version number. </summary>
        /// <value> The version number. </value>
        private double VersionNumber { get; set; }
        /// <summary> Gets the unique identifier of the revision. </summary>
        /// <value> The unique identifier of the revision. </value>
        public String RevisionGuid { get { return null; } }
        /// <summary> Gets the timestamp. </summary>
        /// <value> The timestamp. </value>
        public String Timestamp { get { return null; } }
        /// <summary> Gets or sets the library categories. </summary>
        /// <value> The library categories. </value>
        public String[] LibraryCategories { get; set; }

        /// <summary> Creation command. </summary>
        /// <param name="EO">           True to EO. </param>
        /// <param name="fixedInlets">  True to fixed inlets. </param>
        /// <param name="noCheck">      True to no check. </param>
        /// <returns> A string. </returns>
        public String CreationCommand(Boolean EO, Boolean fixedInlets, Boolean noCheck)
        {
            // All three flags are ignored; the command only names the library location given at
            // construction.
            return string.Format("fixconnectedinletports=yes,model={0}", location);
        }

        /// <summary> Query if this object is valid. </summary>
        /// <returns> True if valid, false if not. </returns>
        public bool CheckValid()
        {
            return true;
        }

        /// <summary> Gets the type of the class. </summary>
        /// <value> The type of the class. </value>
        public ACMExEntryType ClassType { get { return ACMExEntryType.ACMBLOCKBUILTIN; } }

        /// <summary> Sets a class type. </summary>
        public void SetClassType(ACMExEntryType newVal)
        {
        }

        /// <summary> Gets the grid forms. </summary>
        /// <value> The grid forms. </value>
        public IACMGridForm[] GridForms
        {
            get
            {
                // Null is passed through rather than turned into an empty array, so callers can
                // tell that no grid forms were loaded.
                if (gridForms == null) { return null; }
                return gridForms.ToArray();
            }
        }

        /// <summary> Gets the custom forms. </summary>
        /// <value> The custom forms. </value>
        public IACMCustomFormFolder[] CustomForms
        {
            get
            {
                // Same null pass-through as GridForms.
                if (customFormFolders == null) { return null; }
                return customFormFolders.ToArray();
            }
        }

        /// <summary> Gets or sets the port definition. </summary>
        /// <value> The port definition. </value>
        public string PortDefinition
        {
            get
            {
                return portDefXml;
            }
            set {}
        }

        /// <summary> Gets or sets the reaction configuration. </summary>
        /// <value> The reaction configuration. </value>
        public string ReactionConfiguration
        {
            get
            {
                if (xmlReactionConfig == null) { return null; }
                return xmlReactionConfig.InnerXml;
            }
            set {}
        }

        /// <summary> Gets the icon definition. </summary>
        /// <param name="length">   [out] The length. </param>
        /// <param name="stream">   [out] The stream. </param>
        public void GetIconDef(out int length, out byte[] stream)
        {
            // The array is handed out as is, not copied, and its length is 0 when there is no
            // icon.
            length = iconDef == null ? 0 : iconDef.Length;
            stream = iconDef;
        }

        /// <summary> Gets the ap template. </summary>
        /// <param name="length">   [out] The length. </param>
        /// <param name="stream">   [out] The stream. </param>
        public void GetAPTemplate(out int length, out byte[] stream)
        {
            length = apTemplate == null ? 0 : apTemplate.Length;
            stream = apTemplate;
        }

        /// <summary> Gets or sets the style sheet. </summary>
        /// <value> The style sheet. </value>
        public string StyleSheet
        {
            get
            {
                if (xmlStyleSheet == null) { return null; }
                return xmlStyleSheet.InnerXml;
            }
            set {}
        }

        /// <summary> Gets or sets the custom forms xml. </summary>
        /// <value> The custom forms xml. </value>
        public string CustomFormsXML
        {
            get
            {
                if (xmlCustomForms == null) { return null; }
                return xmlCustomForms.InnerXml;
            }
            set { }
        }

        /// <summary> Gets or sets the scripts. </summary>
        /// <value> The scripts. </value>
        public String[] Scripts { get { return null; } set {} }

        /// <summary> Gets or sets the model definition. </summary>
        /// <value> The model definition. </value>
        public string ModelDefinition { get { return null; } set {} }
        /// <summary> Gets or sets the procedures. </summary>
        /// <value> The procedures. </value>
        public String[] Procedures { get { return null; } set {} }
        /// <summary> Gets or sets the help. </summary>
        /// <value> The help. </value>
        public String Help { get { return null; } set {} }
        /// <summary> Gets or sets the plots. </summary>
        /// <value> The plots. </value>
        public string Plots { get { return null; } set {} }
        /// <summary> Gets or sets the solver settings. </summary>
        /// <value> The solver settings. </value>
        public string SolverSettings { get { return null; } set {} }
        /// <summary> Gets or sets the custom modeling. </summary>
        /// <value> The custom modeling. </value>
        public string CustomModeling { get { return null; } set {} }

        /// <summary> Save this object. </summary>
        /// <exception cref="NotSupportedException"> Thrown always; built-in models are read only. </exception>
        /// <param name="savePath"> Full pathname of the save file. </param>
        /// <param name="overwrite"> True to overwrite. </param>
        public void SaveTo(string savePath, bool overwrite)
        {
            throw new NotSupportedException();
        }
        /// <summary> Sets an icon definition. </summary>
        /// <exception cref="NotSupportedException"> Thrown always; built-in models are read only. </exception>
        /// <param name="i"> The int to process. </param>
        /// <param name="b"> The b to process. </param>
        public void SetIconDef(int i, byte[] b)
        {
            throw new NotSupportedException();
        }
        /// <summary> Sets an ap template. </summary>
        /// <exception cref="NotSupportedException"> Thrown always; built-in models are read only. </exception>
        /// <param name="i"> The int to process. </param>
        /// <param name="b"> The b to process. </param>
        public void SetAPTemplate(int i, byte[] b)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary> A custom modeler express assignment writer. </summary>
    /// <seealso cref="T:BelneLia.Modeler.ACMExpUtilities.IACMExpAssignmentWriter"/>
    internal class ACMExpAssignmentWriter : IACMExpAssignmentWriter
    {
        /// <summary> Constructor. </summary>
        /// <param name="expression"> The expression. </param>
        public ACMExpAssignmentWriter(ACMExpExpressionWriter expression)
        {
            Assignment = expression;
        }

        /// <summary> Gets or sets the assignment. </summary>
        /// <value> The assignment. </value>
        public ACMExpExpressionWriter Assignment { get; set; }

        /// <summary>
        /// Writes to an XML element/doc.
        /// </summary>
        /// <param name="document"> The document. </param>
        /// <param name="parent">   The parent XmlNode. </param>
        public void Write(XmlDocument document, XmlNode parent)
        {
            XmlNode node = null;

            // A Port expression becomes a connect element; every other type becomes an assign
            // element.
            if (Assignment.Type == ACMExpressionType.Port)
            {
                node = document.CreateElement("connect");
            }
            else
            {
                node = document.CreateElement("assign");
            }

            // The expression is written into the new node before it is attached, and the node is
            // attached only when a parent is given.
            Assignment.Write(document, node);

            if (parent != null)
            {
                parent.AppendChild(node);
            }
        }
    }

    /// <summary> A custom modeler express custom form. </summary>
    /// <seealso cref="T:BelneLia.Modeler.ACMExpUtilities.IACMCustomForm"/>
    public class ACMExpCustomForm : IACMCustomForm
    {
        /// <summary> Constructor. </summary>
        private ACMExpCustomForm()
        {
        }

        /// <summary> Creates a new IACMCustomForm. </summary>
        /// <param name="src"> Source for the. </param>
        /// <returns> An IACMCustomForm. </returns>
        public static IACMCustomForm Create(XmlNode src)
        {
            ACMExpCustomForm form = new ACMExpCustomForm();
            // Convert.ToBoolean accepts only "True" or "False" in any case, and throws
            // FormatException for other text such as "1".
            XmlNode attr = src.Attributes.GetNamedItem(nameof(form.Tabbed));
            if (attr != null)
            {
                form.Tabbed = Convert.ToBoolean(attr.Value, CultureInfo.InvariantCulture);
            }
            attr = src.Attributes.GetNamedItem("Type");
            if (attr != null)
            {
                form.FormType = attr.Value;
            }

            // Child elements must be in the urn:acmcustomforms namespace, bound here to the "acm"
            // prefix; unqualified children are not found.
            XmlNamespaceManager ns = new XmlNamespaceManager(src.OwnerDocument.NameTable);
            ns.AddNamespace("acm", "urn:acmcustomforms");
            XmlNode progidNode = src.SelectSingleNode("acm:Progid", ns);
            if (progidNode != null)
            {
                form.ProgId = progidNode.InnerText;
            }
            XmlNode clsidNode = src.SelectSingleNode("acm:Clsid", ns);
            if (clsidNode != null)
            {
                // A Clsid that is not a valid GUID text throws FormatException. When the element
                // is missing, Clsid stays Guid.Empty.
                form.Clsid = new Guid(clsidNode.InnerText);
            }
            return form;
        }

        /// <summary> Gets a value indicating whether the tabbed. </summary>
        /// <value> True if tabbed, false if not. </value>
        public bool Tabbed { get; private set; }

        /// <summary> Gets the type of the form. </summary>
        /// <value> The type of the form. </value>
        public string FormType { get; private set; }

        /// <summary> Gets the identifier of the program. </summary>
        /// <value> The identifier of the program. </value>
        public string ProgId { get; private set; }

        /// <summary> Gets the identifier of the clsid. </summary>
        /// <value> The identifier of the clsid. </value>
        public Guid Clsid { get; private set; }
    }

    /// <summary> A group for custom modeler express custom forms. </summary>
    /// <seealso cref="T:BelneLia.Modeler.ACMExpUtilities.IACMCustomFormGroup"/>
    public class ACMExpCustomFormGroup : IACMCustomFormGroup
    {
        /// <summary> The forms. </summary>
        private List<IACMCustomForm> forms;

        /// <summary> Constructor. </summary>
        private ACMExpCustomFormGroup()
        {
            forms = new List<IACMCustomForm>();
        }

        /// <summary> Creates a new IACMCustomFormGroup. </summary>
        /// <param name="src"> Source for the. </param>
        /// <returns> An IACMCustomFormGroup. </returns>
        public static IACMCustomFormGroup Create(XmlNode src)
        {
            ACMExpCustomFormGroup grp = new ACMExpCustomFormGroup();
            XmlNode attr = src.Attributes.GetNamedItem(nameof(grp.Id));
            if (attr != null)
            {
                grp.Id = attr.Value;
            }
            attr = src.Attributes.GetNamedItem(nameof(grp.DisplayName));
            if (attr != null)
            {
                grp.DisplayName = attr.Value;
            }

            XmlNamespaceManager ns = new XmlNamespaceManager(src.OwnerDocument.NameTable);
            ns.AddNamespace("acm", "urn:acmcustomforms");
            foreach (XmlNode child in src.SelectNodes("acm:Form", ns))
            {
                grp.forms.Add(ACMExpCustomForm.Create(child));
            }

            return grp;
        }

        /// <summary> Gets the identifier. </summary>
        /// <value> The identifier. </value>
        public string Id { get; private set; }

        /// <summary> Gets the name of the display. </summary>
        /// <value> The name of the display. </value>
        public string DisplayName { get; private set; }

        /// <summary> Gets the forms. </summary>
        /// <value> The forms. </value>
        public IACMCustomForm[] Forms
        {
            get
            {
                return forms.ToArray();
            }
        }
    }

    /// <summary> A folder for custom modeler express custom forms. </summary>
    /// <seealso cref="T:BelneLia.Modeler.ACMExpUtilities.IACMCustomFormFolder"/>
    public class ACMExpCustomFormFolder : IACMCustomFormFolder
    {
        /// <summary> The groups. </summary>
        private List<IACMCustomFormGroup> groups;

        /// <summary> Constructor. </summary>
        private ACMExpCustomFormFolder()
        {
            groups = new List<IACMCustomFormGroup>();
        }

        /// <summary> Creates a new IACMCustomFormFolder. </summary>
        /// <param name="src"> Source for the. </param>
        /// <returns> An IACMCustomFormFolder. </returns>
        public static IACMCustomFormFolder Create(XmlNode src)
        {
            ACMExpCustomFormFolder grp = new ACMExpCustomFormFolder();
            // The folder Id is taken from the DefaultFormGroupId attribute, not from an Id
            // attribute.
            XmlNode attr = src.Attributes.GetNamedItem("DefaultFormGroupId");
            if (attr != null)
            {
                grp.Id = attr.Value;
            }
            attr = src.Attributes.GetNamedItem(nameof(grp.DisplayName));
            if (attr != null)
            {
                grp.DisplayName = attr.Value;
            }

            XmlNamespaceManager ns = new XmlNamespaceManager(src.OwnerDocument.NameTable);
            ns.AddNamespace("acm", "urn:acmcustomforms");
            foreach (XmlNode child in src.SelectNodes("acm:FormGroup", ns))
            {
                grp.groups.Add(ACMExpCustomFormGroup.Create(child));
            }

            return grp;
        }

        /// <summary> Gets the identifier. </summary>
        /// <value> The identifier. </value>
        public string Id { get; private set; }

        /// <summary> Gets the name of the display. </summary>
        /// <value> The name of the display. </value>
        public string DisplayName { get; private set; }

        /// <summary> Gets the groups. </summary>
        /// <value> The groups. </value>
        public IACMCustomFormGroup[] Groups
        {
            get
            {
                return groups.ToArray();
            }
        }

    }

    /// <summary> A custom modeler express equation writer. </summary>
    /// <seealso cref="T:BelneLia.Modeler.ACMExpUtilities.IACMExpEquationWriter"/>
    internal class ACMExpEquationWriter : IACMExpEquationWriter
    {
        /// <summary> Constructor. </summary>
        /// <param name="label">      The label. </param>
        /// <param name="expression"> The expression. </param>
        public ACMExpEquationWriter(string label, ACMExpExpressionWriter expression)
        {
            Label = label;
            Equation = expression;
        }

        /// <summary> Gets or sets the label. </summary>
        /// <value> The label. </value>
        public string Label { get; set; }

        /// <summary> Gets or sets the equation. </summary>
        /// <value> The equation. </value>
        public ACMExpExpressionWriter Equation { get; set; }

        /// <summary>
        /// Writes to an XML element/doc.
        /// </summary>
        /// <param name="document"> The document. </param>
        /// <param name="parent">   The parent XmlNode. </param>
        public void Write(XmlDocument document, XmlNode parent)
        {
            XmlNode node = null;

            // A Port expression becomes connect instead of equation, and it still gets the name
            // attribute.
            if (Equation.Type == ACMExpressionType.Port)
            {
                node = document.CreateElement("connect");
            }
            else
            {
                node = document.CreateElement("equation");
            }
            XmlNode attr = document.CreateAttribute("name");
            attr.Value = Label;
            node.Attributes.SetNamedItem(attr);

            Equation.Write(document, node);

            if (parent != null)
            {
                parent.AppendChild(node);
            }
        }
    }

    /// <summary> A custom modeler express grid form. </summary>
    /// <seealso cref="T:BelneLia.Modeler.ACMExpUtilities.IACMGridForm"/>
    public class ACMExpGridForm : IACMGridForm
    {
        /// <summary> The entries. </summary>
        private List<Tuple<string, string>> entries;

        /// <summary> Constructor. </summary>
        private ACMExpGridForm()
        {
            entries = new List<Tuple<string, string>>();
        }

        /// <summary> Creates a new IACMGridForm. </summary>
        /// <param name="src"> Source for the. </param>
        /// <returns> An IACMGridForm. </returns>
        public static IACMGridForm Create(XmlNode src)
        {
            ACMExpGridForm f = new ACMExpGridForm();
            XmlNode attr = src.Attributes.GetNamedItem(nameof(f.Id));
            if (attr != null)
            {
                f.Id = attr.Value;
            }
            attr = src.Attributes.GetNamedItem(nameof(f.Mode));
            if (attr != null)
            {
                f.Mode = attr.Value;
            }
            attr = src.Attributes.GetNamedItem("Type");
            if (attr != null)
            {
                f.GridType = attr.Value;
            }
            attr = src.Attributes.GetNamedItem(nameof(f.Default));
            if (attr != null)
            {
                f.Default = Convert.ToBoolean(attr.Value, CultureInfo.InvariantCulture);
            }
            attr = src.Attributes.GetNamedItem(nameof(f.View));
            if (attr != null)
            {
                f.View = attr.Value;
            }
            attr = src.Attributes.GetNamedItem(nameof(f.Name));
            if (attr != null)
            {
                f.Name = attr.Value;
            }
            attr = src.Attributes.GetNamedItem(nameof(f.Autosave));
            if (attr != null)
            {
                f.Autosave = Convert.ToBoolean(attr.Value, CultureInfo.InvariantCulture);
            }

            XmlNamespaceManager ns = new XmlNamespaceManager(src.OwnerDocument.NameTable);
            // Grid forms use the urn:acmsheets namespace, which is different from the one used by
            // custom forms.
            ns.AddNamespace("acm", "urn:acmsheets");
            foreach (XmlNode child in src.SelectNodes("acm:Entry", ns))
            {
                XmlNode keyNode = child.SelectSingleNode("acm:Key", ns);
                string key = keyNode != null ? keyNode.InnerText : null;
                XmlNode valueNode = child.SelectSingleNode("acm:Value", ns);
                string value = valueNode != null ? valueNode.InnerText : null;
                // An entry missing its key or value, or with either one empty, is dropped, so Keys
                // and Values always stay the same length and aligned by index.
                if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value))
                {
                    f.entries.Add(new Tuple<string, string>(key, value));
                }
            }

            return f;
        }

        /// <summary> Gets the identifier. </summary>
        /// <value> The identifier. </value>
        public string Id { get; private set; }

        /// <summary> Gets the mode. </summary>
        /// <value> The mode. </value>
        public string Mode { get; private set; }

        /// <summary> Gets the type of the grid. </summary>
        /// <value> The type of the grid. </value>
        public string GridType { get; private set; }

        /// <summary> Gets a value indicating the default. </summary>
        /// <value> True if default, false if not. </value>
        public bool Default { get; private set; }

        /// <summary> Gets the view. </summary>
        /// <value> The view. </value>
        public string View { get; private set; }

        /// <summary> Gets the name. </summary>
        /// <value> The name. </value>
        public string Name { get; private set; }

        /// <summary> Gets a value indicating the autosave. </summary>
        /// <value> True if autosave, false if not. </value>
        public bool Autosave { get; private set; }

        /// <summary> Gets an array of string values. </summary>
        /// <value> An array of string values. </value>
        public string[] Keys
        {
            get
            {
                return entries.Select(t => t.Item1).ToArray();
            }
        }

        /// <summary> Gets an array of string values. </summary>
        /// <value> An array of string values. </value>
        public string[] Values
        {
            get
            {
                return entries.Select(t => t.Item2).ToArray();
            }
        }
    }

    /// <summary> A custom modeler express model port. </summary>
    /// <seealso cref="T:BelneLia.Modeler.ACMExpUtilities.IACMExpModelPort"/>
    internal class ACMExpModelPort : IACMExpModelPort
    {
        /// <summary> Values that represent DirectionType. </summary>
        public enum DirectionType
        {
            /// <summary> An enum constant representing the input option. </summary>
            input = 0,
            /// <summary> An enum constant representing the output option. </summary>
            output = 1
        }

        /// <summary> Constructor. </summary>
        /// <param name="name">         The name. </param>
        /// <param name="baseType">     Type of the base. </param>
        /// <param name="description">  The description. </param>
        /// <param name="variableType"> Type of the variable. </param>
        /// <param name="direction">    The direction. </param>
        public ACMExpModelPort(string name, string baseType, string description, string variableType, int direction)
        {
            Name = name;
            BaseType = baseType;
            PortType = variableType;
            Description = description;
            Direction = direction;
        }

        /// <summary> Gets or sets the name. </summary>
        /// <value> The name. </value>
        public string Name { get; set; }

        /// <summary> Gets or sets the type of the base. </summary>
        /// <value> The type of the base. </value>
        public string BaseType { get; set; }

        /// <summary> Gets or sets the type of the port. </summary>
        /// <value> The type of the port. </value>
        public string PortType { get; set; }

        /// <summary> Gets or sets the description. </summary>
        /// <value> The description. </value>
        public string Description { get; set; }

        /// <summary> Gets or sets a value indicating whether this object multi port. </summary>
        /// <value> True if multi port, false if not. </value>
        public bool MultiPort { get; set; }

        /// <summary> Gets or sets the direction. </summary>
        /// <value> The direction. </value>
        public int Direction { get; set; }

        /// <summary> Gets or sets the minimum connections. </summary>
        /// <value> The minimum connections. </value>
        public int MinimumConnections { get; set; }

        /// <summary> Gets or sets the maximum connections. </summary>
        /// <value> The maximum connections. </value>
        public int MaximumConnections { get; set; }

        /// <summary> Writes a configuration. </summary>
        /// <exception cref="NotSupportedException"> Thrown always. </exception>
        /// <returns> A string. </returns>
        public string WriteCfg()
        {
            throw new NotSupportedException();
        }

        /// <summary> Writes the portdef. </summary>
        /// <exception cref="NotSupportedException"> Thrown always. </exception>
        /// <returns> A string. </returns>
        public string WritePortdef()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Writes to an XML element/doc.
        /// </summary>
        /// <param name="document"> The document. </param>
        /// <param name="parent">   The parent XmlNode. </param>
        public void Write(XmlDocument document, XmlNode parent)
        {
            // The element is named after BaseType; an empty PortType only leaves out the port attribute.
            XmlNode node = document.CreateElement(BaseType);
            XmlNode attr = document.CreateAttribute("name");
            attr.Value = Name;
            node.Attributes.SetNamedItem(attr);
            if (!string.IsNullOrEmpty(PortType))
            {
                attr = document.CreateAttribute("port");
                attr.Value = PortType;
                node.Attributes.SetNamedItem(attr);
            }
            if (!string.IsNullOrEmpty(Description))
            {
                attr = document.CreateAttribute("description");
                attr.Value = Description;
                node.Attributes.SetNamedItem(attr);
            }
            // The dir attribute is always written. A Direction other than 0 or 1 leaves it with an
            // empty value.
            attr = document.CreateAttribute("dir");
            if (Direction == (int)DirectionType.input)
            {
                attr.Value = "input";
            }
            else if (Direction == (int)DirectionType.output)
            {
                attr.Value = "output";
            }
            node.Attributes.SetNamedItem(attr);

            if (parent != null)
            {
                parent.AppendChild(node);
            }
        }
    }

    /// <summary> A custom modeler express model property. </summary>
    /// <seealso cref="T:BelneLia.Modeler.ACMExpUtilities.IACMExpModelProperty"/>
    internal class ACMExpModelProperty : IACMExpModelProperty
    {
        #region Helper Types
        /// <summary> Values that represent PropertyType. </summary>
        public enum PropType
        {
            /// <summary> An enum constant representing the normal option. </summary>
            Normal = 0,
            /// <summary> An enum constant representing the array option. </summary>
            Array,
            /// <summary> An enum constant representing the distribution option. </summary>
            Distribution,
            /// <summary> An enum constant representing the array distribution option. </summary>
            ArrayOfDistribution,
            /// <summary> An enum constant representing the port option. </summary>
            Port,
            /// <summary> An enum constant representing the external option. </summary>
            External,
            /// <summary> An enum constant representing the global option. </summary>
            Global,
            /// <summary> An enum constant representing the external array option. </summary>
            ExternalArray,
            /// <summary> An enum constant representing the external ref option. </summary>
            ExternalReference,
            /// <summary> An enum constant representing the virtual ref option. </summary>
            VirtualReference,
            /// <summary> An enum constant representing the virtual ref array option. </summary>
            VirtualReferenceArray,
            /// <summary> An enum constant representing the array of ref option. </summary>
            ArrayOfRef
        }

        /// <summary> Values that represent PortType. </summary>
        public enum PortType
        {
            /// <summary> An enum constant representing the unset option. </summary>
            unset = 0,
            /// <summary> An enum constant representing the molefraction option. </summary>
            molefraction,
            /// <summary> An enum constant representing the polymer option. </summary>
            polymer,
            /// <summary> An enum constant representing the information option. </summary>
            information,
            /// <summary> An enum constant representing the usertype option. </summary>
            usertype,
            /// <summary> An enum constant representing the solid option. </summary>
            solid
        }
        #endregion

        /// <summary> The dims. </summary>
        private List<ACMExpExpressionWriter> Dims = new List<ACMExpExpressionWriter>();
        /// <summary> The externals. </summary>
        private List<Tuple<string, string>> externals = new List<Tuple<string, string>>();

        /// <summary> Constructor. </summary>
        /// <param name="name">         The parameter name. </param>
        /// <param name="baseType">     Type of the base. </param>
        /// <param name="description">  The description. </param>
        public ACMExpModelProperty(string name, string baseType, string description)
        {
            Name = name;
            BaseType = baseType;
            Description = description;
            Type = PropType.Normal;
        }

        /// <summary> Constructor. </summary>
        /// <param name="name">         The parameter name. </param>
        /// <param name="baseType">     Type of the base. </param>
        /// <param name="description">  The description. </param>
        /// <param name="of">           The of. </param>
        public ACMExpModelProperty(string name, string baseType, string description, string of)
        {
            Name = name;
            BaseType = baseType;
            Description = description;
            Of = of;
            Type = PropType.Array;
        }

        /// <summary> Constructor. </summary>
        /// <param name="name">         The parameter name. </param>
        /// <param name="description">  The description. </param>
        /// <param name="dim">          The dimension. </param>
        /// <param name="of">           The of. </param>
        /// <param name="xdomain">      The xdomain. </param>
        /// <param name="ydomain">      The ydomain. </param>
        /// <param name="zdomain">      The zdomain. </param>
        public ACMExpModelProperty(string name, int dim, string description, string of, string xdomain, string ydomain, string zdomain)
        {
            Name = name;
            // Any dim other than 2 or 3, including 0 or negative values, falls back to "d1".
            switch (dim)
            {
                case 2:
                    BaseType = "d2";
                    break;
                case 3:
                    BaseType = "d3";
                    break;
                default:
                    BaseType = "d1";
                    break;
            }

            Description = description;
            Of = of;
            Xdomain = xdomain;
            Ydomain = ydomain;
            Zdomain = zdomain;
            Type = PropType.Distribution;
        }

        /// <summary> Constructor. </summary>
        /// <param name="name">         The parameter name. </param>
        /// <param name="baseType">     Type of the base. </param>
        /// <param name="dim">          The dimension. </param>
        /// <param name="description">  The description. </param>
        /// <param name="of">           The of. </param>
        /// <param name="xdomain">      The xdomain. </param>
        /// <param name="ydomain">      The ydomain. </param>
        /// <param name="zdomain">      The zdomain. </param>
        public ACMExpModelProperty(string name, string baseType, int dim, string description, string of, string xdomain, string ydomain, string zdomain)
        {
            Name = name;
            BaseType = baseType;
            switch (dim)
            {
                case 2:
                    DistributionType = "d2";
                    break;
                case 3:
                    DistributionType = "d3";
                    break;
                default:
                    DistributionType = "d1";
                    break;
            }
            Description = description;
            Of = of;
            Xdomain = xdomain;
            Ydomain = ydomain;
            Zdomain = zdomain;
            Type = PropType.ArrayOfDistribution;
        }

        /// <summary> Constructor. </summary>
        /// <param name="name">         The parameter name. </param>
        /// <param name="baseType">     Type of the base. </param>
        /// <param name="description">  The description. </param>
        /// <param name="dir">          The dir. </param>
        /// <param name="porttype">     The porttype. </param>
        public ACMExpModelProperty(string name, string baseType, string description, string dir, int porttype)
        {
            Name = name;
            BaseType = baseType;
            Description = description;
            Dir = dir;
            Porttype = porttype;
            Type = PropType.Port;
        }

        /// <summary> Gets or sets the name. </summary>
        /// <value> The name. </value>
        public string Name { get; set; }

        /// <summary> Gets or sets the type of the base. </summary>
        /// <value> The type of the base. </value>
        public string BaseType { get; set; }

        /// <summary> Gets or sets the type of the distribution. </summary>
        /// <value> The type of the distribution. </value>
        public string DistributionType { get; set; }

        /// <summary> Gets or sets the form spec. </summary>
        /// <value> The form spec. </value>
        public SpecType spec { get; set; }

        /// <summary> Gets or sets the description. </summary>
        /// <value> The description. </value>
        public string Description { get; set; }

        /// <summary> Gets or sets the index for array. </summary>
        /// <value> The index for array. </value>
        public string Of { get; set; }

        /// <summary> Gets or sets the x domain. </summary>
        /// <value> The x domain. </value>
        public string Xdomain { get; set; }

        /// <summary> Gets or sets the y domain. </summary>
        /// <value> The y domain. </value>
        public string Ydomain { get; set; }

        /// <summary> Gets or sets the z domain. </summary>
        /// <value> The z domain. </value>
        public string Zdomain { get; set; }

        /// <summary> Gets or sets the type of the property. </summary>
        /// <value> The type of the property. </value>
        public PropType Type { get; set; }

        /// <summary> Gets or sets the direction. </summary>
        /// <value> The direction. </value>
        public string Dir { get; set; }

        /// <summary> Gets or sets the porttype. </summary>
        /// <value> The porttype. </value>
        public int Porttype { get; set; }


        /// <summary> Gets or sets the use UOM of. </summary>
        /// <value> The use UOM of. </value>
        public string UseUomOf { get; set; }

        /// <summary> Creates a new ACMExpExpressionWriter. </summary>
        /// <returns> An ACMExpExpressionWriter. </returns>
        public IACMExpExpressionWriter CreateDefault()
        {
            // The default writer is not stored on this property.
            return new ACMExpExpressionWriter(null, null, 0);
        }

        /// <summary> Gets or sets the default. </summary>
        /// <value> The default. </value>
        public string Default { get; set; }

        /// <summary> Adds a dimention to the given dimension. </summary>
        /// <param name="dim"> Index for dimention property. </param>
        public void AddDim(ACMExpExpressionWriter dim)
        {
            Dims.Add(dim);
        }

        /// <summary> Maps an external. </summary>
        /// <param name="variable"> The variable. </param>
        /// <param name="source">   Source for the. </param>
        public void MapExternal(string variable, string source)
        {
            externals.Add(new Tuple<string, string>(variable, source));
        }

        /// <summary>
        /// Writes to an XML element/doc.
        /// </summary>
        /// <param name="document"> The document. </param>
        /// <param name="parent">   The parent XmlNode. </param>
        public void Write(XmlDocument document, XmlNode parent)
        {
            // The element is first named after BaseType; the ExternalReference, Global, External,
            // ExternalArray, VirtualReference and VirtualReferenceArray branches replace it
            // outright, so every attribute and child added below goes onto whichever node is
            // current after those branches.
            XmlNode node = document.CreateElement(BaseType);

            // The three pairs of if / else-if blocks test one Type each, so at most one of them
            // replaces the node for any given Type.
            if (Type == PropType.ExternalReference)
            {
                node = document.CreateElement("external");
                XmlNode attr = document.CreateAttribute("type");
                attr.Value = BaseType;
                node.Attributes.SetNamedItem(attr);
            }
            else if (Type == PropType.Global)
            {
                node = document.CreateElement("global");
                XmlNode attr = document.CreateAttribute("type");
                attr.Value = BaseType;
                node.Attributes.SetNamedItem(attr);
            }

            if (Type == PropType.External)
            {
                node = document.CreateElement("external_var");
                XmlNode attr = document.CreateAttribute("type");
                attr.Value = BaseType;
                node.Attributes.SetNamedItem(attr);
            }
            else if (Type == PropType.ExternalArray)
            {
                node = document.CreateElement("external_array");
                XmlNode attr = document.CreateAttribute("type");
                attr.Value = Of;
                node.Attributes.SetNamedItem(attr);
                XmlNode attr2 = document.CreateAttribute("atype");
                attr2.Value = BaseType;
                node.Attributes.SetNamedItem(attr2);
            }
            if (Type == PropType.VirtualReference)
            {
                node = document.CreateElement("virtual");
                XmlNode attr = document.CreateAttribute("type");
                attr.Value = BaseType;
                node.Attributes.SetNamedItem(attr);
            }
            else if (Type == PropType.VirtualReferenceArray)
            {
                node = document.CreateElement("virt_array");
                XmlNode attr = document.CreateAttribute("of");
                attr.Value = Of;
                node.Attributes.SetNamedItem(attr);
                XmlNode attr2 = document.CreateAttribute("atype");
                attr2.Value = BaseType;
                node.Attributes.SetNamedItem(attr2);
                // Only VirtualReferenceArray writes its dimensions here; Array, ArrayOfRef and
                // ArrayOfDistribution write theirs further down, and the other types never write
                // Dims.
                for (int i = 0; i < Dims.Count(); i++)
                {
                    XmlNode dim = document.CreateElement("dim");
                    Dims[i].Write(document, dim);
                    node.AppendChild(dim);
                }
            }

            XmlNode nameAttr = document.CreateAttribute("name");
            nameAttr.Value = Name;
            node.Attributes.SetNamedItem(nameAttr);

            if (!string.IsNullOrEmpty(Description))
            {
                nameAttr = document.CreateAttribute("description");
                nameAttr.Value = Description;
                node.Attributes.SetNamedItem(nameAttr);
            }

            if (!string.IsNullOrEmpty(UseUomOf))
            {
                nameAttr = document.CreateAttribute("useuomof");
                nameAttr.Value = UseUomOf;
                node.Attributes.SetNamedItem(nameAttr);
            }

            // The spec attribute carries Description, not the spec value, and is written for any
            // spec other than SpecType.NONE.
            if (spec != SpecType.Unknown)
            {
                nameAttr = document.CreateAttribute("spec");
                nameAttr.Value = Description;
                node.Attributes.SetNamedItem(nameAttr);
            }

            if (!string.IsNullOrEmpty(Default))
            {
                nameAttr = document.CreateAttribute("default");
                nameAttr.Value = Default;
                node.Attributes.SetNamedItem(nameAttr);
            }

            // Array writes the index as "of"; ArrayOfRef writes the same Of value as "ref".
            if (Type == PropType.Array || Type == PropType.ArrayOfRef)
            {
                if (!string.IsNullOrEmpty(Of))
                {
                    nameAttr = document.CreateAttribute(Type == PropType.Array ? "of" : "ref");
                    nameAttr.Value = Of;
                    node.Attributes.SetNamedItem(nameAttr);
                }
                for (int i = 0; i < Dims.Count(); i++)
                {
                    XmlNode dim = document.CreateElement("dim");
                    Dims[i].Write(document, dim);
                    node.AppendChild(dim);
                }
            }
            else if (Type == PropType.Distribution)
            {
                if (!string.IsNullOrEmpty(Of))
                {
                    nameAttr = document.CreateAttribute("of");
                    nameAttr.Value = Of;
                    node.Attributes.SetNamedItem(nameAttr);
                }

                if (!string.IsNullOrEmpty(Xdomain))
                {
                    nameAttr = document.CreateAttribute("x");
                    nameAttr.Value = Xdomain;
                    node.Attributes.SetNamedItem(nameAttr);
                }

                if (!string.IsNullOrEmpty(Ydomain))
                {
                    nameAttr = document.CreateAttribute("y");
                    nameAttr.Value = Ydomain;
                    node.Attributes.SetNamedItem(nameAttr);
                }

                if (!string.IsNullOrEmpty(Zdomain))
                {
                    nameAttr = document.CreateAttribute("z");
                    nameAttr.Value = Zdomain;
                    node.Attributes.SetNamedItem(nameAttr);
                }
            }
            else if (Type == PropType.ArrayOfDistribution)
            {
                // ArrayOfDistribution nests the distribution as <of><d1|d2|d3 .../></of>, with the
                // domain attributes on the inner element, and puts the dim children after that
                // <of> element.
                XmlNode child = document.CreateElement("of");
                XmlNode node2 = document.CreateElement(DistributionType);

                if (!string.IsNullOrEmpty(Of))
                {
                    nameAttr = document.CreateAttribute("of");
                    nameAttr.Value = Of;
                    node2.Attributes.SetNamedItem(nameAttr);
                }

                if (!string.IsNullOrEmpty(Xdomain))
                {
                    nameAttr = document.CreateAttribute("x");
                    nameAttr.Value = Xdomain;
                    node2.Attributes.SetNamedItem(nameAttr);
                }

                if (!string.IsNullOrEmpty(Ydomain))
                {
                    nameAttr = document.CreateAttribute("y");
                    nameAttr.Value = Ydomain;
                    node2.Attributes.SetNamedItem(nameAttr);
                }

                if (!string.IsNullOrEmpty(Zdomain))
                {
                    nameAttr = document.CreateAttribute("z");
                    nameAttr.Value = Zdomain;
                    node2.Attributes.SetNamedItem(nameAttr);
                }
                child.AppendChild(node2);
                node.AppendChild(child);

                for (int i = 0; i < Dims.Count(); i++)
                {
                    XmlNode dim = document.CreateElement("dim");
                    Dims[i].Write(document, dim);
                    node.AppendChild(dim);
                }
            }
            else if (Type == PropType.Port)
            {
                if (!string.IsNullOrEmpty(Dir))
                {
                    nameAttr = document.CreateAttribute("dir");
                    nameAttr.Value = Dir;
                    node.Attributes.SetNamedItem(nameAttr);
                }

                nameAttr = document.CreateAttribute("port");
                // Porttype is cast to the PortType enum, so 0..5 print as names such as "unset" or
                // "solid"; any other integer prints as its number.
                nameAttr.Value = ((PortType)(Porttype)).ToString(CultureInfo.InvariantCulture);
                node.Attributes.SetNamedItem(nameAttr);
            }


            // The external_map element is written only when at least one mapping has been added
            // through MapExternal, and its entries keep the order in which they were added.
            if (externals?.Count() > 0)
            {
                XmlNode map = document.CreateElement("external_map");
                foreach (Tuple<string, string> v in externals)
                {
                    XmlNode kv = document.CreateElement("entry");
                    nameAttr = document.CreateAttribute("var");
                    nameAttr.Value = v.Item1;
                    kv.Attributes.SetNamedItem(nameAttr);
                    nameAttr = document.CreateAttribute("src");
                    nameAttr.Value = v.Item2;
                    kv.Attributes.SetNamedItem(nameAttr);
                    map.AppendChild(kv);
                }
                node.AppendChild(map);
            }

            if (parent != null)
            {
                parent.AppendChild(node);
            }
        }
    }

    /// <summary> A custom modeler express proccall writer. </summary>
    /// <seealso cref="T:BelneLia.Modeler.ACMExpUtilities.IACMExpProcCallWriter"/>
    internal class ACMExpProcCallWriter : IACMExpProcCallWriter
    {
        /// <summary> Constructor. </summary>
        /// <param name="label">         The label. </param>
        /// <param name="proccallname">  The proccallname. </param>
        /// <param name="id">            The identifier. </param>
        /// <param name="fort">          True if is fort, false if not. </param>
        public ACMExpProcCallWriter(string label, string proccallname, int id, bool fort)
        {
            Label = label;
            Proccallname = proccallname;
            Id = id;
            CompList = null;
            Args = new List<ACMExpExpressionWriter>();
            AddedArgs = new HashSet<string>();
            Fort = fort;
        }

        /// <summary> Gets or sets the label. </summary>
        /// <value> The label. </value>
        public string Label { get; set; }

        /// <summary> Gets or sets the name of the call. </summary>
        /// <value> The name of the call. </value>
        public string Callname { get; set; }

        /// <summary> Gets or sets the name of the proccall. </summary>
        /// <value> The name of the proccall. </value>
        public string Proccallname { get; set; }

        /// <summary> Gets or sets the identifier. </summary>
        /// <value> The identifier. </value>
        public int Id { get; set; }

        /// <summary> Gets or sets the workspace. </summary>
        /// <value> The workspace. </value>
        public int? Workspace { get; set; }

        /// <summary> Gets or sets the arguments. </summary>
        /// <value> The arguments. </value>
        public List<ACMExpExpressionWriter> Args { get; set; }

        /// <summary> Gets or sets the added arguments. </summary>
        /// <value> The added arguments. </value>
        public HashSet<string> AddedArgs { get; set; }

        /// <summary> Gets or sets the complist. </summary>
        /// <value> The complist. </value>
        public ACMExpExpressionWriter CompList { get; set; }

        /// <summary> Gets or sets the complist key. </summary>
        /// <value> The complist key. </value>
        public string CompListKey { get; set; }

        /// <summary> Gets or sets a value indicating whether [fort]. </summary>
        /// <value> <c>true</c> if [fort]; otherwise, <c>false</c>. </value>
        public bool Fort { get; set; }

        /// <summary> Adds an argument. </summary>
        /// <param name="argkey">       The argkey. </param>
        /// <param name="Arg">  The argument. </param>
        public void AddArg(string argkey, ACMExpExpressionWriter Arg)
        {
            // The first argument added under a key wins; later AddArg calls with the same key are
            // ignored, so Args keeps the order of first insertion.
            if (!AddedArgs.Contains(argkey))
            {
                Args.Add(Arg);
                AddedArgs.Add(argkey);
            }
        }

        /// <summary> Sets a complist. </summary>
        /// <param name="complistkey">  The complistkey. </param>
        /// <param name="complist">     The complist. </param>
        public void SetCompList(string complistkey, ACMExpExpressionWriter complist)
        {
            CompList = complist;
            CompListKey = complistkey;
        }

        /// <summary> Sets a call name. </summary>
        /// <param name="callname"> The callname. </param>
        public void SetCallName(string callname)
        {
            Callname = callname;
        }

        /// <summary> Sets a workspace. </summary>
        /// <param name="workspace"> The workspace. </param>
        public void SetWorkspace(int workspace)
        {
            Workspace = workspace;
        }

        /// <summary>
        /// Writes to an XML element/doc.
        /// </summary>
        /// <param name="document"> The document. </param>
        /// <param name="parent">   The parent XmlNode. </param>
        public void Write(XmlDocument document, XmlNode parent)
        {
            XmlNode node = document.CreateElement("call");

            XmlNode attr = document.CreateAttribute("name");
            attr.Value = Callname;
            node.Attributes.SetNamedItem(attr);

            attr = document.CreateAttribute("proc");
            attr.Value = Proccallname;
            node.Attributes.SetNamedItem(attr);

            attr = document.CreateAttribute("id");
            attr.Value = Id.ToString(CultureInfo.InvariantCulture);
            node.Attributes.SetNamedItem(attr);
            // fort is written only when true, and Boolean.ToString gives "True".
            if (Fort)
            {
                attr = document.CreateAttribute("fort");
                attr.Value = Fort.ToString();
                node.Attributes.SetNamedItem(attr);
            }

            // ws is written only when Workspace is set and positive; null, zero and negative
            // values all leave it out.
            if (Workspace.GetValueOrDefault() > 0)
            {
                attr = document.CreateAttribute("ws");
                attr.Value = Workspace.Value.ToString(CultureInfo.InvariantCulture);
                node.Attributes.SetNamedItem(attr);
            }

            // The complist child, when present, always comes before the arg children.
            if (CompList != null)
            {
                XmlNode clChild = document.CreateElement("complist");
                CompList.Write(document, clChild);
                node.AppendChild(clChild);
            }

            for (int i = 0; i < Args.Count; i++)
            {
                XmlNode argChild = document.CreateElement("arg");
                Args[i].Write(document, argChild);
                node.AppendChild(argChild);
            }

            if (parent != null)
            {
                parent.AppendChild(node);
            }
        }
    }

    /// <summary> A cache for resources. </summary>
    internal class ResourceCache
    {

        public ResourceCache()
        {

        }

        /// <summary> Gets or sets the grid forms. </summary>
        /// <value> The grid forms. </value>
        public List<IACMGridForm> gridForms { get; set; }

        /// <summary> Gets or sets the custom form folders. </summary>
        /// <value> The custom form folders. </value>
        public List<IACMCustomFormFolder> customFormFolders { get; set; }

        /// <summary> Gets or sets the xml reaction configuration. </summary>
        /// <value> The xml reaction configuration. </value>
        public XmlDocument xmlReactionConfig { get; set; }

        /// <summary> Gets or sets the icon definition. </summary>
        /// <value> The icon definition. </value>
        public byte[] iconDef { get; set; }

        /// <summary> Gets or sets the size of the icon definition read. </summary>
        /// <value> The size of the icon definition read. </value>
        public uint iconDefReadSize { get; set; }

        /// <summary> Gets or sets the port definition xml. </summary>
        /// <value> The port definition xml. </value>
        public string portDefXml { get; set; }

        /// <summary> Gets or sets the ap template. </summary>
        /// <value> The ap template. </value>
        public byte[] apTemplate { get; set; }

        /// <summary> Gets or sets the size of the ap template read. </summary>
        /// <value> The size of the ap template read. </value>
        public uint apTemplateReadSize { get; set; }

        /// <summary> Gets or sets the xml style sheet. </summary>
        /// <value> The xml style sheet. </value>
        public XmlDocument xmlStyleSheet { get; set; }

        /// <summary> Gets or sets the xml custom forms. </summary>
        /// <value> The xml custom forms. </value>
        public XmlDocument xmlCustomForms { get; set; }

    }
}
