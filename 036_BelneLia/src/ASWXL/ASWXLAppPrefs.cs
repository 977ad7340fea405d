/*
 * Keeps a small set of workbook auto-backup settings across sessions by mirroring public fields
 * into an XML file named ASWAppPrefs.xml under the application data directory. The constructor
 * works out the file path and loads whatever values the file holds; any field whose element is
 * missing or unparsable keeps its current value. A save runs in a fixed order: make sure the
 * directory exists, let CompleteXmlDoc add the root and any missing setting elements, then let
 * UpdatePrefsToXmlDoc copy the field values into those elements before the document is written.
 * All three steps share the cached _xmlDoc, so a document loaded at startup is reused and
 * rewritten on save. Failures while saving are logged; failures while loading are ignored.
 */
using System;
using System.Xml;
using System.IO;
using BelneLia.ASWXL.Common;
using BelneLia.ASWXL.Tools;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// class for cross-session storage of application scope settings
    /// </summary>
    public class ASWXLAppPrefs
    {
        /// <summary>
        /// Logger named after the declaring type; only SaveToFile writes to it, and only at error
        /// level.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        // user-serializable properties.
        public bool WbAutoBackupEnabled = false;
        public bool WbAutoBackupAskUser = true;
        /// <summary>
        /// Written as the enum member name via ToString and read back with Enum.Parse, so a stored
        /// name that no longer matches a member leaves the field at its current value.
        /// </summary>
        public WorkbookBackupController.AutoBackupLocations WbAutoBackupLocation = WorkbookBackupController.AutoBackupLocations.MyDocuments;
        /// <summary>
        /// Written with double.ToString and read with double.Parse, both using the current
        /// culture's number format.
        /// </summary>
        public double WbAutoBackupTimeIntervalHrs = 1;
        /// <summary>
        /// An empty path is saved as an empty element and reads back as an empty string.
        /// </summary>
        public string WbAutoBackupCustomSavePath = String.Empty;
        /// <summary>
        /// When CompleteXmlDoc has to create this element it gets empty text, which bool.Parse
        /// rejects, so the field stays true until a save writes a real value.
        /// </summary>
        public bool WbSerializeCheck = true;


        /// <summary>
        /// Null until a file is loaded or CompleteXmlDoc creates one; after that it is kept and
        /// reused by every later save.
        /// </summary>
        XmlDocument _xmlDoc = null;

        private string _filename   = "ASWAppPrefs.xml";
        private string _prefsDir   = String.Empty;
        /// <summary>
        /// Built once in the constructor from _prefsDir and _filename, so every read and write
        /// after that uses this one path.
        /// </summary>
        private string _filenameWithPath = String.Empty;

        /// <summary>
        /// normal c'tor
        /// </summary>
        public ASWXLAppPrefs()
        {
            _prefsDir = Config.ApplicationDataDirectory;
            _filenameWithPath = Path.Combine(_prefsDir, _filename);
            // Because loading happens here, a new instance already reflects the saved file; with
            // no file every field keeps its initializer.
            this.ReadInPrefsFromFile();
        }

        /// <summary>
        /// Persist app prefs to local user profile dir
        /// </summary>
        public void SaveToFile()
        {
            // check to see if directory in app data 'prefs' directory exists
            if (!Directory.Exists(_prefsDir))
            {
                // A failure here is only logged, and the save below still runs.
                try
                {
                    Directory.CreateDirectory(_prefsDir);
                }
                catch (Exception ex)
                {
                    if (log.IsErrorEnabled) { log.Error("Failure creating app prefs directory", ex); }
                }
            }

            // Must come before UpdatePrefsToXmlDoc, which uses each setting node without a null
            // check and relies on this call having added any that were missing.
            this.CompleteXmlDoc();
            try
            {
                this.UpdatePrefsToXmlDoc();
                _xmlDoc.Save(_filenameWithPath);
            }
            catch (Exception ex)
            {
                if (log.IsErrorEnabled) { log.Error("Error writing app prefs file", ex); }
            }
        }

        /// <summary>
        /// Populate this object with the file contents of the current saved app prefs file
        /// </summary>
        public void ReadInPrefsFromFile()
        {
            // if we don't have an existing file then we'll just use the default obj values
            if (!File.Exists(_filenameWithPath))
                return;

            // A fresh document replaces any earlier one, so calling this again rereads the file
            // rather than merging with what is in memory.
            _xmlDoc = new XmlDocument();
            try
            {
                // If the file cannot be loaded the error is ignored, and CompleteXmlDoc below adds
                // whatever root and setting elements the document lacks.
                _xmlDoc.Load(_filenameWithPath);
            }
            catch { }

            CompleteXmlDoc();
            try
            {
                // Each setting is parsed in its own try block, so one bad value, such as the text
                // "yes" for a bool, leaves only that field unchanged while the others still load.
                this.WbAutoBackupEnabled = bool.Parse(_xmlDoc.SelectSingleNode("//ASWAppPrefs/WbAutoBackupEnabled").InnerText);
            }
            catch { }
            try
            {
                this.WbAutoBackupAskUser = bool.Parse(_xmlDoc.SelectSingleNode("//ASWAppPrefs/WbAutoBackupAskUser").InnerText);
            }
            catch { }
            try
            {
                this.WbAutoBackupLocation = (WorkbookBackupController.AutoBackupLocations)Enum.Parse(typeof(WorkbookBackupController.AutoBackupLocations), _xmlDoc.SelectSingleNode("//ASWAppPrefs/WbAutoBackupLocation").InnerText);
            }
            catch { }
            try
            {
                this.WbAutoBackupTimeIntervalHrs = double.Parse(_xmlDoc.SelectSingleNode("//ASWAppPrefs/WbAutoBackupTimeIntervalHrs").InnerText);
            }
            catch { }
            try
            {
                // Taken as raw text with no parsing, so any string, including an empty one, is
                // accepted.
                this.WbAutoBackupCustomSavePath = _xmlDoc.SelectSingleNode("//ASWAppPrefs/WbAutoBackupCustomSavePath").InnerText;
            }
            catch { }
            try
            {
                this.WbSerializeCheck = bool.Parse(_xmlDoc.SelectSingleNode("//ASWAppPrefs/WbSerializeCheck").InnerText);
            }
            catch { }
        }

        /// <summary>
        /// d.i. the xmldoc object to contain all necessary nodes in the correct order
        /// </summary>
        private void CompleteXmlDoc()
        {
            XmlDeclaration xmldecl = null;
            XmlNode        nodeRoot = null;

            // If no xmldoc, create a new one
            if (_xmlDoc == null)
            {
                _xmlDoc = new XmlDocument();
                // create an xml declaration object (probably don't need this)
                xmldecl = _xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
            }

            // <ASWAppPrefs> 
            nodeRoot = _xmlDoc.SelectSingleNode("//ASWAppPrefs");
            // A new or empty document has no root yet, so one is created to hold the setting
            // elements.
            if (nodeRoot == null)
            {
                XmlElement elem = _xmlDoc.CreateElement("ASWAppPrefs");
                _xmlDoc.InsertBefore(elem, _xmlDoc.DocumentElement);
                _xmlDoc.AppendChild(elem);
            }

            // Looked up again so that nodeRoot refers to the element that is actually in the
            // document before children are added under it.
            nodeRoot = _xmlDoc.SelectSingleNode("//ASWAppPrefs");
            if (nodeRoot == null)
            {
                // something wrong, we should have added root above
                return;
            }

            XmlElement elem1 = null;
            XmlText ltext1 = null;

            // These are the serializable config setting nodes.. note all hangs off root
            if (_xmlDoc.SelectSingleNode("//ASWAppPrefs/WbAutoBackupEnabled") == null)
            {
                // Each missing setting is added under the root with default text that matches its
                // field initializer, except WbSerializeCheck, which gets empty text; elements that
                // already exist are left untouched.
                elem1 = _xmlDoc.CreateElement("WbAutoBackupEnabled");
                ltext1 = _xmlDoc.CreateTextNode(false.ToString());
                nodeRoot.AppendChild(elem1);
                elem1.AppendChild(ltext1);

            }
            if (_xmlDoc.SelectSingleNode("//ASWAppPrefs/WbAutoBackupAskUser") == null)
            {
                elem1 = _xmlDoc.CreateElement("WbAutoBackupAskUser");
                ltext1 = _xmlDoc.CreateTextNode(true.ToString());
                nodeRoot.AppendChild(elem1);
                elem1.AppendChild(ltext1);

            }
            if (_xmlDoc.SelectSingleNode("//ASWAppPrefs/WbAutoBackupLocation") == null)
            {
                elem1 = _xmlDoc.CreateElement("WbAutoBackupLocation");
                ltext1 = _xmlDoc.CreateTextNode(WorkbookBackupController.AutoBackupLocations.MyDocuments.ToString());
                nodeRoot.AppendChild(elem1);
                elem1.AppendChild(ltext1);

            }
            if (_xmlDoc.SelectSingleNode("//ASWAppPrefs/WbAutoBackupTimeIntervalHrs") == null)
            {
                elem1 = _xmlDoc.CreateElement("WbAutoBackupTimeIntervalHrs");
                ltext1 = _xmlDoc.CreateTextNode("1.0");
                nodeRoot.AppendChild(elem1);
                elem1.AppendChild(ltext1);
            }
            if (_xmlDoc.SelectSingleNode("//ASWAppPrefs/WbAutoBackupCustomSavePath") == null)
            {
                elem1 = _xmlDoc.CreateElement("WbAutoBackupCustomSavePath");
                ltext1 = _xmlDoc.CreateTextNode("");
                nodeRoot.AppendChild(elem1);
                elem1.AppendChild(ltext1);
            }
            if (_xmlDoc.SelectSingleNode("//ASWAppPrefs/WbSerializeCheck") == null)
            {
                elem1 = _xmlDoc.CreateElement("WbSerializeCheck");
                ltext1 = _xmlDoc.CreateTextNode("");
                nodeRoot.AppendChild(elem1);
                elem1.AppendChild(ltext1);
            }
        }
        /// <summary>
        /// Copies the current field values into the inner text of the setting elements, replacing
        /// what they held; if the root is missing it returns with no change, and if any setting
        /// element is missing it throws NullReferenceException, which SaveToFile catches and logs,
        /// writing nothing.
        /// </summary>
        private void UpdatePrefsToXmlDoc()
        {
            XmlDeclaration xmldecl = null;
            XmlNode        nodeRoot = null;

            // If no xmldoc, create a new one
            if (_xmlDoc == null)
            {
                _xmlDoc = new XmlDocument();
                // create an xml declaration object
                xmldecl = _xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
            }

            // <ASWAppPrefs> 
            nodeRoot = _xmlDoc.SelectSingleNode("//ASWAppPrefs");

            if (nodeRoot == null)
            {
                // something is wrong...we should have taken care of this..
                return;
            }

            XmlNode node = null;

            // These are the serializable config setting nodes, not using node, but setting the innertext
            node = _xmlDoc.SelectSingleNode("//ASWAppPrefs/WbAutoBackupEnabled"); node.InnerText = this.WbAutoBackupEnabled.ToString();
            // bool.ToString writes "True" or "False", which bool.Parse in ReadInPrefsFromFile
            // accepts, since it ignores case.
            node = _xmlDoc.SelectSingleNode("//ASWAppPrefs/WbAutoBackupAskUser"); node.InnerText = this.WbAutoBackupAskUser.ToString();
            node = _xmlDoc.SelectSingleNode("//ASWAppPrefs/WbAutoBackupLocation"); node.InnerText = this.WbAutoBackupLocation.ToString();
            node = _xmlDoc.SelectSingleNode("//ASWAppPrefs/WbAutoBackupEnabled"); node.InnerText = this.WbAutoBackupEnabled.ToString();
            node = _xmlDoc.SelectSingleNode("//ASWAppPrefs/WbAutoBackupTimeIntervalHrs"); node.InnerText = this.WbAutoBackupTimeIntervalHrs.ToString();
            node = _xmlDoc.SelectSingleNode("//ASWAppPrefs/WbAutoBackupCustomSavePath"); node.InnerText = this.WbAutoBackupCustomSavePath.ToString();
            node = _xmlDoc.SelectSingleNode("//ASWAppPrefs/WbSerializeCheck"); node.InnerText = this.WbSerializeCheck.ToString();

        }
    }
}
