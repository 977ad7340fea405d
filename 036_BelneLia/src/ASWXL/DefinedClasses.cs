using System;
using System.Xml.Serialization;
using System.Xml;
using BelneLia.ASWXL.Controllers;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// CommandBars within the Excel interface can house CommandBarButtons,
    /// CommandBarComboBoxes, or CommandBarPopups.  CommandBarPopups are used to
    /// house other command bar controls.  The PopUpControl is defined within the
    /// CommandBarPopup and is used to "IDREF" a CommandBar to produce a cascading
    /// menu.
    /// </summary>
    public sealed class CommandBarRef : ILoadFromXmlReader
    {
        /// <summary>
        /// CommandBarRef.LoadFromXmlReader
        /// </summary>
        /// <param name="reader">
        /// reader is a standard item initialized to an survey element.
        /// </param>
        public void LoadFromXmlReader(XmlReader reader)
        {
            // GetAttribute returns null when the attribute is absent, which replaces the
            // empty-string initializer.
            this.IDREF = reader.GetAttribute("IDREF");

            // Moves the reader to this element's end tag so the caller's read loop continues with
            // the next sibling.
            XmlReaderHelper.ReadToMatchingEndElement(reader);
        }

        /// <summary>
        /// PopUpControl attribute element detailing which CommandBar references to 
        /// use as the subsequent option.
        /// </summary>
        [XmlAttribute]
        public string IDREF = string.Empty;
    }

    /// <summary>
    /// The controller element of a parser is used to house enhanced objects for
    /// controling various tags present within the parser.
    /// </summary>
    public sealed class Controller : ILoadFromXmlReader
    {
        /// <summary>
        /// Default option.
        /// </summary>
        private static Controller k_Default;
        /// <summary>
        /// DefaultButton option.
        /// </summary>
        private static Controller k_DefaultButton;

        /// <summary>
        /// static class initialization
        /// </summary>
        static Controller()
        {
            // Built once in the static constructor and shared by every caller, so a change to one
            // of these instances is seen everywhere.
            k_Default = new Controller();
            k_Default.Type = typeof(SimpleControl).ToString();

            k_DefaultButton = new Controller();
            // Stored as the Type.ToString() full name, not assembly-qualified; anything resolving
            // it must look in the assembly that defines the type.
            k_DefaultButton.Type = typeof(BaseButtonControl).ToString();
        }

        /// <summary>
        /// Controller.Default returns the default option.
        /// </summary>
        public static Controller Default
        {
            get
            {
                return k_Default;
            }
        }

        /// <summary>
        /// Controller.DefaultButton returns the default button option.
        /// </summary>
        public static Controller DefaultButton
        {
            get
            {
                return k_DefaultButton;
            }
        }

        /// <summary>
        /// Controller.LoadFromXmlReader
        /// </summary>
        /// <param name="reader">
        /// reader is a standard item initialized to an survey element.
        /// </param>
        public void LoadFromXmlReader(XmlReader reader)
        {
            // Either attribute may be missing, which leaves that field null instead of empty.
            this.Type = reader.GetAttribute("type");
            this.Param = reader.GetAttribute("param");

            // Skips any child content, so nested elements under a controller are ignored.
            XmlReaderHelper.ReadToMatchingEndElement(reader);
        }

        /// <summary>
        /// Controller.Type atttribute element is used to specify the type of
        /// controller.
        /// </summary>
        [XmlAttribute(AttributeName = "type")]
        public string Type = string.Empty;

        /// <summary>
        /// Contorller.Param atttribute element is used to specify the input to the
        /// controller.
        /// </summary>
        [XmlAttribute(AttributeName = "param")]
        public string Param = string.Empty;
    }

    /// <summary>
    /// This is a containment element specific to the BelneLia.ASWXL CommandBar 
    /// controls.  Used during in standard regions constructed via ASWXLAddin's
    /// preferences.
    /// </summary>
    public sealed class CommandBarControlRef : ILoadFromXmlReader
    {
        /// <summary>
        /// CommandBarRef.LoadFromXmlReader
        /// </summary>
        /// <param name="reader">
        /// reader is a standard item initialized to an survey element.
        /// </param>
        public void LoadFromXmlReader(XmlReader reader)
        {
            // As in CommandBarRef, a missing IDREF leaves the field null.
            this.IDREF = reader.GetAttribute("IDREF");

            XmlReaderHelper.ReadToMatchingEndElement(reader);
        }

        /// <summary>
        /// PopUpControl attribute element detailing which CommandBar references to 
        /// use as the subsequent option.
        /// </summary>
        [XmlAttribute]
        public string IDREF = string.Empty;
    }

    /// <summary>
    /// CommandBarPopup is a CommandBar containment element.  It is used to house
    /// CommandBarControlRefs, specifically those dealing with the CommandBarControls
    /// found within the BelneLia.ASWXL.CommandBars structure.
    /// </summary>
    public sealed class CommandBarPopup : ILoadFromXmlReader
    {
        /// <summary>
        /// CommandBarPopup.PopUpControl element is a container element which specifies
        /// which Command Bar interface to use.
        /// </summary>
        public CommandBarRef CommandBar;

        /// <summary>
        /// CommandBarPopup.LoadFromXmlReader
        /// </summary>
        /// <param name="reader">
        /// reader is a standard item initialized to an survey element.
        /// </param>
        public void LoadFromXmlReader(System.Xml.XmlReader reader)
        {
            // Remembered so the loop stops at this element's own end tag; a nested element with
            // the same name would end it early.
            string root = reader.Name;
            // The reader starts on the popup's start tag; a self-closing popup has no end tag, so
            // it is returned from here without reading further.
            if (reader.IsEmptyElement)
            {
                return;
            }
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.EndElement &&
                    reader.Name == root)
                {
                    break;
                }
                else if (reader.NodeType == XmlNodeType.Element)
                {
                    string elementName = reader.Name;					
                    // Only one CommandBar child is kept; a later one replaces the earlier one.
                    if (elementName=="CommandBar")
					{							
						this.CommandBar = new CommandBarRef();
						this.CommandBar.LoadFromXmlReader(reader);
					}
                    else
                    {
                        // Any other child element stops loading instead of being skipped.
                        throw new ApplicationException(Global.GetString("UnexpectedElementInCmdBarPopXml", Global.TgtResStr.exception, "CommandBarPopup", new string[]{reader.Name}));
                    }
                }
            }			
        }
    }
}
