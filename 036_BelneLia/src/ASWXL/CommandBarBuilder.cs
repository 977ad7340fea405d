/*
 * Builds an in-memory description of Excel command bars and their controls from an XML document
 * embedded in the assembly. LoadControlsFromResource opens the named manifest resource, passes it
 * through XmlResourceConverter, and parses the returned stream with a forward-only XmlReader. The
 * builder scans to the OfficeObjects element and hands each list element to XmlReaderHelper, which
 * fills one of four ArrayLists with CommandBar, CommandBarControl or CommandBarRef items.
 * Initialize then prepares every bar and control and indexes it by ID in one Hashtable that both
 * Lookup methods share. The CopyProperty attributes on the fields tell the reflection routines in
 * Copy which values move to and from the Office objects, and when.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Reflection;
using System.Xml.Serialization;
using Microsoft.Office.Core;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// This class holds an XML CommandBarBuilder structure.
    /// </summary>
    [XmlRoot("OfficeObjects", Namespace="http://www.vendor.example", IsNullable=false)]
	
    public sealed class CommandBarBuilder
	{
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Top-level bar definitions read from the CommandBars element; Initialize indexes each one
        /// by its ID.
        /// </summary>
        [XmlArrayItem(typeof(CommandBar))]
        public ArrayList CommandBars = new ArrayList();
        /// <summary>
        /// Top-level control definitions read from the CommandBarControls element; these are
        /// indexed alongside the bars in the same Hashtable.
        /// </summary>
        [XmlArrayItem(typeof(CommandBarControl))]
        public ArrayList CommandBarControls = new ArrayList();
        /// <summary>
        /// OfficeBars and XtraBars both hold CommandBarRef items whose XML element is named
        /// CommandBar, the same tag used by real bar definitions in CommandBars.
        /// </summary>
        [XmlArrayItem("CommandBar", typeof(CommandBarRef))]
        public ArrayList OfficeBars = new ArrayList();
		[XmlArrayItem("CommandBar", typeof(CommandBarRef))]
        public ArrayList XtraBars = new ArrayList();

        // Hashtable to contain looked-up commandbars
		[XmlIgnore]
        private Hashtable ObjectDictionary = new Hashtable();
		
	    /// <summary>
	    /// Returns the bar that Initialize stored under ID, or null when the ID is unknown or
	    /// belongs to a control, because the 'as' cast yields null for the wrong type. A null ID
	    /// makes the Hashtable throw ArgumentNullException.
	    /// </summary>
	    public CommandBar LookupCommandBar(string ID)
	    {
			return ObjectDictionary[ID] as CommandBar;
	    }

	    /// <summary>
	    /// Same lookup for controls. Bars and controls share one dictionary, so a control whose ID
	    /// matches a bar's ID has replaced that bar, and LookupCommandBar then returns null for it.
	    /// </summary>
	    public CommandBarControl LookupCommandBarControl(string ID)
        {
	        return ObjectDictionary[ID] as CommandBarControl;
        }

        /// <summary>
        /// Fills the four lists from an open reader; it expects the reader to be positioned before
        /// the OfficeObjects element and reads on to the end of the input.
        /// </summary>
        private void LoadFromXmlReader(XmlReader reader)
        {
            // Find the root element & then stop scanning
            bool foundRootElement = false;
            // Everything before the first OfficeObjects element, including any other elements, is
            // skipped without checks.
            while (reader.Read()) 
            {
                if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "OfficeObjects"))
                {
                    foundRootElement = true;
                    break;
                }
            }

            // If we couldn't find the root element then throw an error
            if (!foundRootElement)
            {
                // With no OfficeObjects element, this exception reaches the catch in
                // LoadControlsFromResource, which then returns null.
                throw new System.ApplicationException(Global.GetString("CouldNotFindOfficeObjElement",Global.TgtResStr.exception,"CommandBarBuilder"));    
            }

            // After the root element, every element node that this loop stops on must be one of
            // the four list names. Elements read inside XmlReaderHelper calls are not seen here.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.Name)
                    {
                    case "OfficeBars":
                        XmlReaderHelper.AddChildElementsToArray<CommandBarRef>(reader,"CommandBar",OfficeBars);
                        break;
                    case "XtraBars":
                        XmlReaderHelper.AddChildElementsToArray<CommandBarRef>(reader,"CommandBar",XtraBars);
                        break;
                    case "CommandBarControls":
                        XmlReaderHelper.AddChildElementsToArray<CommandBarControl>(reader,"CommandBarControl",CommandBarControls);
                        break;
                    case "CommandBars":
                        XmlReaderHelper.AddChildElementsToArray<CommandBar>(reader,"CommandBar",CommandBars);
                        break;
                    default:
                        // Any other element name aborts the whole load, and the builder is
                        // discarded by the caller's catch.
                        throw new System.ApplicationException(Global.GetString("UnexpectedElementInCmdBarBuilder",Global.TgtResStr.exception,"CommandBarBuilder",reader.Name));
                    }
                }
            }
        }

        /// <summary>
        /// Returns a fully initialized builder, or null in three cases: the resource name is not
        /// found, Global.Application or its RM is null, or any step throws. In every case no
        /// exception reaches the caller.
        /// </summary>
        public static CommandBarBuilder LoadControlsFromResource(string resource, Version excelVersion)
        {
            if (log.IsDebugEnabled)
            {
                Log.Method(log, MethodInfo.GetCurrentMethod());
            }

            // Start with a null object
			CommandBarBuilder cbb = null;

            try
            {
                // Load up the embedded resource XML document
                Assembly assy = Assembly.GetExecutingAssembly();
                // GetManifestResourceStream returns null for an unknown name. This leaves cbb
                // null, so the method returns null without raising an error.
                using (Stream resourceStream = assy.GetManifestResourceStream(resource))
                {

                    // The converter needs Global.Application.RM. Without it, the resource is not
                    // parsed at all, so the builder is never created.
                    if ((resourceStream != null) && (Global.Application != null) && (Global.Application.RM != null))
                    {
                        var RC = new XmlResourceConverter(Global.Application.RM);
                        // The parser reads the stream returned by the converter, not the raw
                        // resource stream.
                        System.IO.Stream str = RC.LocalizeXmlStream(resourceStream);
                        XmlTextReader xmlReader = new XmlTextReader(str);
                        cbb = new CommandBarBuilder();
                        // The builder is only assigned to cbb before parsing, so if parsing
                        // throws, the catch still resets cbb to null. A partly filled builder is
                        // never returned.
                        cbb.LoadFromXmlReader(xmlReader);
                    }
                }
                // If we have an object then initialize it
                if (cbb != null)
                {
                    // Initialize runs inside the try block, so a failure there, such as a bar or
                    // control with no ID attribute whose null key makes the Hashtable throw, also
                    // makes the method return null.
                    Initialize(cbb);
                }
            }
            catch (Exception ex)
            {
                // If there is an exception then just clear the bar
                cbb = null;

                // And log it
                if (log.IsDebugEnabled)
                {
                    // The exception is written only when debug logging is on; otherwise the
                    // failure is silent and the caller only sees null.
                    Log.MethodException(log, MethodInfo.GetCurrentMethod(), ex);
                }
            }

            // Return to the caller
            return cbb;
        }

        /// <summary>
        /// Must run after parsing and before any lookup, because it alone fills ObjectDictionary.
        /// Bars are added first and controls second, and the indexer assignment lets a later item
        /// replace an earlier one with the same ID. For example, two controls both with ID "Save"
        /// leave only the second one reachable.
        /// </summary>
        private static void Initialize(CommandBarBuilder cbb) 
        {
            if (cbb == null)
            {
                return;
            }

            // Loop through the controller list
            foreach (CommandBar c in cbb.CommandBars)
            {
                // Initialize it
                c.Initialize();

                // And add it to the list
                cbb.ObjectDictionary[c.ID] = c;
            }

            // Loop through the controller list
            foreach (CommandBarControl c in cbb.CommandBarControls)
            {
                // Initialize it
                c.Initialize();

                // And add it to the list
                cbb.ObjectDictionary[c.ID] = c;
            }
        }
	}

	/// <summary>
	/// This class contains all the data related to a Microsoft Excel CommandBar.
	/// </summary>
    public sealed class CommandBar : ILoadFromXmlReader
    { 
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// ID comes from the element's ID attribute. It is marked Never, so the copy routines in
        /// Copy skip it in both directions.
        /// </summary>
        [XmlAttribute]
        [CopyProperty(CopyFlags.Never)]
        public string       ID                     =      String.Empty;
        public string       Name                   =      String.Empty;
        /// <summary>
        /// NotDefault with an empty string means an empty local name is not copied by the Copy
        /// routines in either direction.
        /// </summary>
        [CopyProperty(CopyFlags.InitialOnly | CopyFlags.NotDefault,"")]
        public string       NameLocal              =      String.Empty;
        public string       Context                =      String.Empty;
        /// <summary>
        /// The geometry fields start at -1 and carry InitialOnly plus NotDefault with -1.
        /// FieldsToProperties sends them only when its initial flag is true, and only if the value
        /// is not -1. For example, Left = 120 is sent, while an untouched Left = -1 is not.
        /// </summary>
        [CopyProperty(CopyFlags.InitialOnly | CopyFlags.NotDefault,-1)]
        public int          Left                   =      -1;
	    [CopyProperty(CopyFlags.InitialOnly | CopyFlags.NotDefault,-1)]
        public int          Top                    =      -1;
        [CopyProperty(CopyFlags.InitialOnly | CopyFlags.NotDefault,-1)]
        public int          Width                  =      -1;
        [CopyProperty(CopyFlags.InitialOnly | CopyFlags.NotDefault,-1)]
        public int          Height                 =      -1;
        [CopyProperty(CopyFlags.InitialOnly | CopyFlags.NotDefault,-1)]
        public int          RowIndex               =      -1;
        /// <summary>
        /// AdjacentBar is read from XML but is never copied by the Copy routines.
        /// </summary>
        [CopyProperty(CopyFlags.Never)]
        public string       AdjacentBar            =      String.Empty;
        /// <summary>
        /// InitialOnly fields are copied by PropertiesToFields when its initial flag is true, and
        /// are skipped by FieldsToProperties when its initial flag is false.
        /// </summary>
        [CopyProperty(CopyFlags.InitialOnly)]
        public MsoBarPosition Position               =      MsoBarPosition.msoBarFloating;
        
        public bool         Temporary              =      false;
        public MsoBarType   Type                   =      MsoBarType.msoBarTypeNormal;
        /// <summary>
        /// No initializer, so InstallAction holds the enum's zero value unless the XML sets it.
        /// </summary>
        public CommandBarInstallAction InstallAction;
        [CopyProperty(CopyFlags.InitialOnly)]
        public bool Enabled = true;
        [CopyProperty(CopyFlags.InitialOnly)]
        public bool Visible = true;

        /// <summary>
        /// Protection is never copied, and it keeps the enum's zero value unless the XML provides
        /// it.
        /// </summary>
        [CopyProperty(CopyFlags.Never)]
        public MsoBarProtection Protection;

        /// <summary>
        /// Holds references to controls, read as CommandBarControlRef items from the child
        /// CommandBarControl elements.
        /// </summary>
        [XmlArrayItem("CommandBarControl", typeof(CommandBarControlRef))]
        public ArrayList CommandBarControls = new ArrayList();
        /// <summary>
        /// Null unless the XML contains a Controller element; unlike CommandBarControl.Initialize,
        /// the bar's Initialize fills in no default.
        /// </summary>
        public Controller  Controller;

        /// <summary>
        /// Called for each bar by CommandBarBuilder.Initialize before the bar is indexed; it
        /// changes no state.
        /// </summary>
        public void Initialize()
        {
        }

        /// <summary>
        /// Reads one bar element. The reader must be on the bar's start element, because its name
        /// and ID attribute are taken from the current node. It returns once the matching end
        /// element is reached.
        /// </summary>
        public void LoadFromXmlReader(XmlReader reader)
        {
            // Get the name of the start element so that we know when to
            // stop processing (as well as other elements that we ran into)
            string topelement = reader.Name;
            // GetAttribute returns null when the attribute is missing, which replaces the
            // String.Empty default.
            ID = reader.GetAttribute("ID");


            // Loop until we reach the end of the current element
            while (reader.Read())
            {
                // Stopping on the end element with the starting element's name keeps the reader
                // from consuming siblings, so the caller's loop resumes at the next element.
                if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name == topelement))
                {
                    break;
                }
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.Name)
                    {
                    case "Temporary":
                        Temporary = XmlReaderHelper.ReadBooleanElement(reader);
                        break;
                    case "Type":
                        Type = XmlReaderHelper.ReadEnumElement<MsoBarType>(reader);
                        break;
                    case "InstallAction":
                        InstallAction = XmlReaderHelper.ReadEnumElement<CommandBarInstallAction>(reader);
                        break;
                    case "Name":
                        Name = XmlReaderHelper.ReadStringElement(reader);
                        break;
                    case "NameLocal":
                        NameLocal = XmlReaderHelper.ReadStringElement(reader);
                        break;
                    case "Context":
                        Context = XmlReaderHelper.ReadStringElement(reader);
                        break;
                    case "Left":
                        Left = XmlReaderHelper.ReadInt32Element(reader);
                        break;
                    case "Top":
                        Top = XmlReaderHelper.ReadInt32Element(reader);
                        break;
                    case "Width":
                        Width = XmlReaderHelper.ReadInt32Element(reader);
                        break;
                    case "Height":
                        Height = XmlReaderHelper.ReadInt32Element(reader);
                        break;
                    case "RowIndex":
                        RowIndex = XmlReaderHelper.ReadInt32Element(reader);
                        break;
                    case "AdjacentBar":
                        this.AdjacentBar = XmlReaderHelper.ReadStringElement(reader);
                        break;
                    case "Position":
                        this.Position = XmlReaderHelper.ReadEnumElement<MsoBarPosition>(reader);
                        break;
                    case "Protection":
                        this.Protection = XmlReaderHelper.ReadEnumElement<MsoBarProtection>(reader);
                        break;
                    case "Enabled":
                        Enabled = XmlReaderHelper.ReadBooleanElement(reader);
                        break;
                    case "Visible":
                        Visible = XmlReaderHelper.ReadBooleanElement(reader);
                        break;
                    case "Controller":
                        // The Controller reads its own subtree from the current position before
                        // this loop continues.
                        this.Controller = new Controller();
                        this.Controller.LoadFromXmlReader(reader);
                        break;
                    case "CommandBarControls":
                        // Nested control references are collected into this bar's own list, not
                        // the builder's top-level CommandBarControls.
                        XmlReaderHelper.AddChildElementsToArray<CommandBarControlRef>(reader,"CommandBarControl",CommandBarControls);
                        break;
                    default:
                        {
                            // An unknown child element aborts the parse. Both the element name and
                            // the enclosing element name are passed to the message.
                            throw new System.ApplicationException(Global.GetString("FoundUnexpectedElement",Global.TgtResStr.exception,"CommandBar",reader.Name,topelement));
                        }
                    }
                }
            }
        }
    }


    /// <summary>
    /// This class contains all the data related to a CommandBarControl.
    /// </summary>
    public sealed class CommandBarControl : ILoadFromXmlReader
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// ID is read from the XML attribute and is excluded from copying, like CommandBar.ID.
        /// </summary>
        [XmlAttribute]
        [CopyProperty(CopyFlags.Never)]
        public string       ID                               =     String.Empty;
        [CopyProperty(CopyFlags.Always)]
        public string       Caption                          =     String.Empty;
        [CopyProperty(CopyFlags.Always)]
        public string       DescriptionText                  =     String.Empty;
        [CopyProperty(CopyFlags.Always)]
        public bool         Enabled                          =     true;
        /// <summary>
        /// HelpFile has NotDefault with an empty string, so an empty help file is never pushed to
        /// the Office control.
        /// </summary>
        [CopyProperty(CopyFlags.NotDefault,"")]
        public string       HelpFile                         =     String.Empty;
        [CopyProperty(CopyFlags.Always)]
	    public int          HelpContextId                    =     0;
	    /// <summary>
	    /// Fields without a CopyProperty attribute, such as OnAction, Priority, Type, Before,
	    /// Position and Temporary, get a freshly constructed attribute in the Copy routines. Their
	    /// handling then depends on that attribute's default flags.
	    /// </summary>
	    public string       OnAction                         =     String.Empty;
        [CopyProperty(CopyFlags.Always)]
        public string       Parameter                        =     String.Empty;
        public int          Priority                         =     0;
        [CopyProperty(CopyFlags.Always)]
        public string       Tag                              =     String.Empty;
        [CopyProperty(CopyFlags.Always)]
        public string       TooltipText                      =     String.Empty;
        public MsoControlType Type                           =     MsoControlType.msoControlButton;
        [CopyProperty(CopyFlags.InitialOnly)]
        public bool         Visible                          =     true;
        [CopyProperty(CopyFlags.InitialOnly | CopyFlags.NotDefault,0)]
        public int          Width                            =     0;
        [CopyProperty(CopyFlags.Always)]
        public bool         BeginGroup                       =     false;

        public string       Before                           =     String.Empty;
        public int          Position                         =     -1;
        public bool         Temporary                        =     false;
        /// <summary>
        /// The Active* texts are read from XML but excluded from copying.
        /// </summary>
        [CopyProperty(CopyFlags.Never)]
        public string       ActiveCaption                    =     String.Empty;
		[CopyProperty(CopyFlags.Never)]
        public string       ActiveTooltipText                =     String.Empty;
        public GroupAccess  GroupAccess                      =     GroupAccess.Default;
        public CommandBarInstallAction InstallAction;

        /// <summary>
        /// PopupInfo and ButtonInfo stay null unless their elements appear in the XML.
        /// </summary>
        public CommandBarPopup  PopupInfo;

        public CommandBarButton ButtonInfo;
        
        public Controller Controller;

        /// <summary>
        /// Run once per control by CommandBarBuilder.Initialize, after parsing. It fills gaps so
        /// that later users find a controller and non-empty texts whenever a caption exists.
        /// </summary>
        public void Initialize()
        {
            // If we don't have a controller then create a default one
            if (this.Controller == null)
			{
                // Only the button type gets Controller.DefaultButton; every other control type,
                // such as popups, gets Controller.Default.
                if (Type == MsoControlType.msoControlButton)
                {
                    this.Controller = Controller.DefaultButton;
                }
                else
                {
                    this.Controller = Controller.Default;
                }
            }

            // If we didn't have a description text then use the caption
            if ((DescriptionText == null) || (DescriptionText.Length == 0))
            {
                // Null or empty description text falls back to the caption.
                this.DescriptionText = this.Caption;
            }

			// If we have no tooltip then just use the description text
			if ((this.TooltipText == null) || (this.TooltipText.Length == 0))
			{
				// This runs after the description fallback, so the tooltip can inherit the caption
				// through it. For example, Caption "Save" with no description and no tooltip ends
				// with both DescriptionText and TooltipText set to "Save", while an explicit
				// tooltip is kept.
				this.TooltipText = this.DescriptionText;
			}
        }

        /// <summary>
        /// Reads one control element in the same way as CommandBar.LoadFromXmlReader. The reader
        /// starts on the control's start element and stops at its matching end element.
        /// </summary>
        public void LoadFromXmlReader(XmlReader reader)
        {
            // Get the name of the start element so that we know when to
            // stop processing (as well as other elements that we ran into)
            string topelement = reader.Name;
            // A missing ID attribute leaves ID null, which later makes the builder's Initialize
            // throw when it uses the ID as a Hashtable key.
            ID = reader.GetAttribute("ID");


            // Loop until we reach the end of the current element
            while (reader.Read())
            {
                if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name == topelement))
                {
                    break;
                }
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.Name)
                    {
                        case "InstallAction":
                            InstallAction = XmlReaderHelper.ReadEnumElement<CommandBarInstallAction>(reader);
                            break;
                        case "BeginGroup":
                            BeginGroup = XmlReaderHelper.ReadBooleanElement(reader);
                            break;
                        case "Caption":
                            Caption = XmlReaderHelper.ReadStringElement(reader);
                            break;
                        case "DescriptionText":
                            DescriptionText = XmlReaderHelper.ReadStringElement(reader);
                            break;
                        case "Enabled":
                            Enabled = XmlReaderHelper.ReadBooleanElement(reader);
                            break;
                        case "HelpContextId":
                            HelpContextId = XmlReaderHelper.ReadInt32Element(reader);
                            break;
                        case "HelpFile":
                            HelpFile = XmlReaderHelper.ReadStringElement(reader);
                            break;
                        case "OnAction":
                            OnAction = XmlReaderHelper.ReadStringElement(reader);
                            break;
                        case "Parameter":
                            Parameter = XmlReaderHelper.ReadStringElement(reader);
                            break;
                        case "Priority":
                            Priority = XmlReaderHelper.ReadInt32Element(reader);
                            break;
                        case "Tag":
                            Tag = XmlReaderHelper.ReadStringElement(reader);
                            break;
                        case "TooltipText":
                            TooltipText = XmlReaderHelper.ReadStringElement(reader);
                            break;
                        case "Type":
                            Type = XmlReaderHelper.ReadEnumElement<MsoControlType>(reader);
                            break;
                        case "Visible":
                            Visible = XmlReaderHelper.ReadBooleanElement(reader);
                            break;
                        case "Width":
                            Width = XmlReaderHelper.ReadInt32Element(reader);
                            break;
                        case "Before":
                            Before = XmlReaderHelper.ReadStringElement(reader);
                            break;
                        case "Position":
                            this.Position = XmlReaderHelper.ReadInt32Element(reader);
                            break;
                        case "Temporary":
                            Temporary = XmlReaderHelper.ReadBooleanElement(reader);
                            break;
                        case "ActiveCaption":
                            ActiveCaption = XmlReaderHelper.ReadStringElement(reader);
                            break;
                        case "ActiveTooltipText":
                            ActiveTooltipText = XmlReaderHelper.ReadStringElement(reader);
                            break;
                        case "GroupAccess":
                            this.GroupAccess = XmlReaderHelper.ReadEnumElement<GroupAccess>(reader);  
                            break;
                        case "PopupInfo":
                            // Popup and button details are parsed by their own types from the
                            // current position. A repeated PopupInfo or ButtonInfo element
                            // replaces the earlier object.
                            this.PopupInfo = new CommandBarPopup();
                            this.PopupInfo.LoadFromXmlReader(reader);
                            break;
                        case "ButtonInfo":
                            this.ButtonInfo = new CommandBarButton();
                            this.ButtonInfo.LoadFromXmlReader(reader);
                            break;
                        case "Controller":
                            // A Controller read here stops Initialize from assigning a default
                            // one.
                            this.Controller = new Controller();
                            this.Controller.LoadFromXmlReader(reader);
                            break;
                        default:
                            // An unrecognized child element fails the control and, through the
                            // builder's catch, the whole resource load.
                            throw new System.ApplicationException(Global.GetString("UnexpectedElementInCmdBarCtlXml",Global.TgtResStr.exception, "CommandBarControl", reader.Name));
                    }
                }
            }
        }
    }
}
