/*
 * Keeps the list of table templates for one kind of table and tracks which template is current and
 * which is the default. It moves templates between the owner's preferences, template folders on
 * disk and files the user picks. Templates loads lazily through RestoreTemplates, which clones a
 * stored collection out of the preferences under keys built from the runtime type name and
 * ParentTable, and falls back to ReadDefaultTemplates when nothing usable was stored.
 * ReadDefaultTemplates merges files from three folders through ReadTemplateFromFile, sorts them
 * and writes them back with SaveTemplates. ExportTemplate writes the XML layout that the XML
 * branch of ReadTemplateFromFile parses, and the Save and Restore methods touch the preferences
 * only when Owner is set and ParentTable is non-empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml;
using MSExcel = Microsoft.Office.Interop.Excel;

namespace BelneLia.ASWXL.Data
{
    /// <summary>
    /// One builder serves one ParentTable; the four fields below are the state that
    /// RestoreTemplates, ReadDefaultTemplates and the Save methods read and write between them.
    /// </summary>
    public class TableTemplateBuilder : BaseTableBuilder
    {
        /// <summary>
        /// Null until the first Templates read or ReadDefaultTemplates; holds the live collection,
        /// while the preferences hold what Clone returned at the last save.
        /// </summary>
        TableTemplateCollection _templates;
        /// <summary>
        /// Selected template; RestoreTemplates resets it to the first entry when it is null or no
        /// longer in the collection.
        /// </summary>
        TableTemplate _currentTemplate;
        /// <summary>
        /// Template marked as default; may legitimately stay null, and RestoreTemplates clears it
        /// when the collection does not contain it.
        /// </summary>
        TableTemplate _defaultTemplate;
        /// <summary>
        /// True only while ReadDefaultTemplates runs, so a RestoreTemplates call made during that
        /// read does not start a second folder scan; it is reset in that method's finally block.
        /// </summary>
        bool _readingDefaultTemplates = false;
        
        #region Constructor

        public TableTemplateBuilder()
        {
        }

        #endregion

        /// <summary>
        /// Setting this raises no event and saves nothing; SaveDefaultTemplate or SaveTemplates
        /// must be called to persist the name.
        /// </summary>
        public TableTemplate DefaultTemplate
        {
            get
            {
                return _defaultTemplate;
            }
            set
            {
                if (_defaultTemplate != value)
                {
                    _defaultTemplate = value;
                }
            }
        }

        /// <summary>
        /// Assigning a different reference raises CurrentTemplateChanged, while assigning the same
        /// instance again does nothing. The new value is not persisted until SaveCurrentTemplate or
        /// SaveTemplates runs.
        /// </summary>
        public TableTemplate CurrentTemplate
        {
            get
            {
                return _currentTemplate;
            }
            set
            {
                if (_currentTemplate != value)
                {
                    _currentTemplate = value;
                    if (CurrentTemplateChanged != null)
                    {
                        CurrentTemplateChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Memento of the current template, or null when no template is selected, so callers have
        /// to check for null before using it.
        /// </summary>
        public override TableTemplateMemento Memento
        {
            get
            {
                if (_currentTemplate == null)
                {
                    return null;
                }
                return _currentTemplate.Memento;
            }
        }

        /// <summary>
        /// The first access fills the collection through RestoreTemplates, which may in turn scan
        /// the template folders; later reads return the same instance until something replaces
        /// _templates.
        /// </summary>
        public TableTemplateCollection Templates
        {
            get
            {
                if (_templates == null)
                {
                    RestoreTemplates();
                }
                return _templates;
            }
        }

		/// <summary>
		/// Saves the name of the default template
		/// </summary>
		public void SaveDefaultTemplate()
		{
			// Stores only the default template's name, not the template itself, so
			// RestoreTemplates can match it back by name against the stored collection; a null
			// default stores null.
			if (this.Owner != null && this.ParentTable.Length > 0)
			{
				// The key prefix is the runtime type's full name, a dot and the table name, so
				// each derived builder and each table kind keep separate entries; for ParentTable
				// "Cases" the key is the full type name followed by ".Cases.Default".
				string prefix = string.Format("{0}.{1}", GetType().FullName, this.ParentTable);

				// persist the default template right away
				this.Owner.Preferences[prefix + ".Default"] = DefaultTemplate != null ? DefaultTemplate.Name : null;
			}
		}

        /// <summary>
        /// Writes the collection together with the current and default names; _templates must
        /// already be loaded, since Clone is called on it directly.
        /// </summary>
        public void SaveTemplates()
        {
            if (this.Owner != null && this.ParentTable.Length > 0)
            {
                string prefix = string.Format("{0}.{1}", GetType().FullName, this.ParentTable);

                // Stores the result of Clone rather than the live collection instance.
                this.Owner.Preferences[prefix + ".Templates"] = _templates.Clone();
                // Current and default are stored as names, not objects; RestoreTemplates resolves
                // them by name against the restored collection.
                this.Owner.Preferences[prefix + ".Current"] = CurrentTemplate != null ? CurrentTemplate.Name : null;
                this.Owner.Preferences[prefix + ".Default"] = DefaultTemplate != null ? DefaultTemplate.Name : null;
            }
        }

        /// <summary>
        /// Persists only the current template's name, leaving the stored collection and default
        /// untouched.
        /// </summary>
        public void SaveCurrentTemplate()
        {
            if (this.Owner != null && this.ParentTable.Length > 0)
            {
                string prefix = string.Format("{0}.{1}", GetType().FullName, this.ParentTable);
                this.Owner.Preferences[prefix + ".Current"] = CurrentTemplate != null ? CurrentTemplate.Name : null;
            }
        }

        /// <summary>
        /// Works in three stages: clone the stored collection and resolve the stored names, fall
        /// back to the template folders when that yields nothing, then make sure current and
        /// default point into the collection.
        /// </summary>
        public void RestoreTemplates()
        {
            if (this.Owner != null && this.ParentTable.Length > 0)
            {
                string prefix = string.Format("{0}.{1}", GetType().FullName, this.ParentTable);
                string settingName = prefix + ".Templates";

                // When no collection was stored, _templates keeps whatever it held before,
                // possibly null.
                if (this.Owner.Preferences.ContainsKey(settingName))
                {
                    // Clones again on the way out, so the object kept in the preferences is not
                    // the one exposed through Templates.
                    _templates = (this.Owner.Preferences[settingName] as ICloneable).Clone() as TableTemplateCollection;
                }

                // A current template already chosen in this session takes priority over the stored
                // name.
                if (_currentTemplate == null)
                {
                    settingName = prefix + ".Current";
                    if (this.Owner.Preferences.ContainsKey(settingName))
                    {
                        string name = this.Owner.Preferences[settingName] as string;
                        // A stored name is used only if the restored collection has a template
                        // under that key; otherwise the field stays null and is filled in below.
                        if (name != null && _templates.ContainsKey(name))
                        {
                            _currentTemplate = _templates[name];
                        }
                    }
                }

                // Same lookup for the default; unlike the current template, a default that cannot
                // be resolved stays null instead of falling back to the first entry.
                if (_defaultTemplate == null)
                {
                    settingName = prefix + ".Default";
                    if (this.Owner.Preferences.ContainsKey(settingName))
                    {
                        string name = this.Owner.Preferences[settingName] as string;
                        if (name != null && _templates.ContainsKey(name))
                        {
                            _defaultTemplate = _templates[name];
                        }
                    }
                }
            }

            // System default templates:
            // if we did't find any templates, look in the templates folder
            if (_templates == null || _templates.Count == 0)
            {
                // Skipped while a folder read is already running, so a call made from inside
                // ReadDefaultTemplates does not start another scan.
                if (!_readingDefaultTemplates)
                {
                    ReadDefaultTemplates();
                }
            }

            // set the default and current templates now
            if (_templates.Count > 0)
            {
                // Example: after restoring three templates with no stored current name, the
                // current template becomes the one at index 0, which after ReadDefaultTemplates is
                // the first in sorted order.
                if (_currentTemplate == null || !_templates.Contains(_currentTemplate))
                {
                    _currentTemplate = _templates[0];
                }

                // Drops a default that belongs to an earlier collection, so after this step
                // DefaultTemplate refers to an entry of Templates or is null.
                if (!_templates.Contains(_defaultTemplate))
                {
                    _defaultTemplate = null;
                }
            }
            else
            {
                // With an empty collection neither selection can point into it, so both are
                // cleared.
                _defaultTemplate = null;
                _currentTemplate = null;
            }
        }

        /// <summary>
        /// Raised by the CurrentTemplate setter only when the reference actually changes.
        /// </summary>
        public event EventHandler CurrentTemplateChanged;

        /// <summary>
        /// Copies the state carried by the given memento into the current template's existing
        /// memento through a serialization surrogate instead of replacing the memento object;
        /// nothing happens when no surrogate is produced.
        /// </summary>
        public void ResetFromMemento(TableTemplateMemento memento)
        {
            object surrogate = PersistAssist.GetSerializationSurrogate(memento);
            if (surrogate != null)
            {
                PersistAssist.DeserializationFromSurrogate(this.Memento, surrogate);
            }
        }
        
        /// <summary>
        /// Linear search by Name that skips entries which are not TableTemplate;
        /// ReadDefaultTemplates uses it so the first template read under a name wins. Returns false
        /// when _templates is null.
        /// </summary>
        bool TemplateCollectionContainsName(string name)
        {
            bool retrn = false;
            
            if (_templates != null)
            {
                foreach (var tmpl in _templates)
                {
                    TableTemplate t = tmpl as TableTemplate;
                    if (t != null)
                    {
                        if (t.Name == name)
                        {
                            retrn = true;
                            break;
                        }
                    }
                }
            }
            
            return retrn;
        }
        
        // method to read default templates
        public void ReadDefaultTemplates() 
        {
            // Folders are read in the order user, shared, then the application's own Templates
            // folder, and a name already present is skipped, so a user template hides a shared or
            // built-in one with the same name.
            try
            {
                // Set before any file is read and cleared in finally, even when a folder cannot be
                // enumerated.
                _readingDefaultTemplates = true;

                // Existing entries are kept and only added to; creating the collection first also
                // means the Templates calls below return it directly instead of going through
                // RestoreTemplates.
                if (_templates == null)
                {
                    _templates = new TableTemplateCollection();
                }
                
                // Per-user folder under the Documents folder, created when missing so there is a
                // place to drop template files; every file in it is tried, whatever its extension.
                string myPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\BelneLia\Aspen Simulation Workbook\Templates\";
                if (!Directory.Exists(myPath))
                {
                    // create the folder
                    Directory.CreateDirectory(myPath);
                }

                IEnumerable<string> userTemplates = Directory.EnumerateFiles(myPath);
                if (userTemplates != null)
                {
                    foreach (string templateFile in userTemplates)
                    {
                        // A null result (missing file, binary data that could not be read, or an
                        // XML template for another table kind) is skipped.
                        TableTemplate template = ReadTemplateFromFile(templateFile, false);
                        if (template != null)
                        {
                            // Source records which of the three folders the template came from.
                            template.Source = TemplateSource.UserDefault;
                            // add template if doesn't exist
                            if (!TemplateCollectionContainsName(template.Name))
                            {
                                this.Templates.Add(template);
                            }
                        }
                    }
                }

                // Shared folder under the public documents area, read second, so its templates
                // appear only when no user template has the same name.
                string dataDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + @"\BelneLia\Aspen Simulation Workbook\Templates\";
                if (!Directory.Exists(dataDir))
                {
                    // create the folder
                    Directory.CreateDirectory(dataDir);
                }

                IEnumerable<string> sharedTemplates = Directory.EnumerateFiles(dataDir);
                if (sharedTemplates != null)
                {
                    foreach (string templateFile in sharedTemplates)
                    {
                        TableTemplate template = ReadTemplateFromFile(templateFile, false);
                        if (template != null)
                        {
                            template.Source = TemplateSource.SharedDefault;
                            // add template if doesn't exist
                            if (!TemplateCollectionContainsName(template.Name))
                            {
                                this.Templates.Add(template);
                            }
                        }
                    }
                }

                // Add Aspen default templates
                Assembly myAssembly = Assembly.GetExecutingAssembly();
                // Templates folder next to the executing assembly; unlike the two folders above it
                // is not created, so if it is missing EnumerateFiles throws and the catch below
                // keeps what was already collected, skipping the sort and the save.
                string myDir = Path.Combine(Path.GetDirectoryName(myAssembly.Location), "Templates");

                IEnumerable<string> localTemplates = Directory.EnumerateFiles(myDir);
                if (localTemplates != null)
                {
                    foreach (var templateFile in localTemplates)
                    {
                        TableTemplate template = ReadTemplateFromFile(templateFile, false);
                        if (template != null)
                        {
                            template.Source = TemplateSource.AspenDefault;
                            // add template if doesn't exist
                            if (!TemplateCollectionContainsName(template.Name))
                            {
                                this.Templates.Add(template);
                            }
                        }
                    }
                }

                // Sorting happens after all three folders are merged, so which duplicate wins
                // depends on folder order, not on sort order.
                _templates.Sort(new TableTemplateCompare());

                // persist templates
                SaveTemplates();
            }
            catch
            {
                // create a new collection if none was loaded
                if (_templates == null)
                {
                    // Any error in the scan ends here; templates already added stay, and a
                    // collection is created only when none existed, so _templates is non-null when
                    // this method returns.
                    _templates = new TableTemplateCollection();
                }
            }
            finally
            {
                // Cleared on every exit path so a later RestoreTemplates can scan again.
                _readingDefaultTemplates = false;
            }

            return;
        }

        /// <summary>
        /// Loads one template: a .dat extension in any letter case is read as binary serialized
        /// data, anything else as XML. Returns null for a missing file, unreadable binary data or
        /// an XML template whose TableType names another table; adding the result to Templates is
        /// left to the caller.
        /// </summary>
        public TableTemplate ReadTemplateFromFile(string fileName, bool Add = true)
        {
            TableTemplate retrn = null;

            string fName = fileName;
            if (File.Exists(fName))
            {
                string ext = Path.GetExtension(fName);
                if (ext.ToLower() == ".dat")
                {
                    using (Stream stream = File.Open(fName, FileMode.Open))
                    {
                        IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        // only the types a template is saved with
                        formatter.Binder = new PersistedTypeBinder(false, typeof(string), typeof(Hashtable), typeof(IComparer), typeof(IHashCodeProvider),
                            typeof(List<>), typeof(TemplateType), typeof(TemplateSource), typeof(TableTemplateMemento), typeof(Collections.BindingObjectList),
                            typeof(BaseAttributeItem), typeof(BaseAttributeItem.AttributeState), typeof(TableOrientation), typeof(OverrideOption),
                            typeof(SubstitutionVariable), typeof(StylePersist.Style), typeof(StylePersist.Borders), typeof(StylePersist.Border),
                            typeof(StylePersist.Font), typeof(StylePersist.Interior));

                        // The previous ShowBorderWarning value is saved and restored in finally,
                        // so the forced true setting lasts only for this deserialization, even
                        // when it throws.
                        bool bw = StylePersist.ShowBorderWarning;
                        try
                        {
                            StylePersist.ShowBorderWarning = true;
                            
                            // The stream yields a surrogate object rather than a TableTemplate;
                            // its values are copied into a fresh template below.
                            object surrogate = formatter.Deserialize(stream);

                            retrn = new TableTemplate();
                            // If Deserialize throws, retrn stays null; if this copy step throws,
                            // the template created above is still returned with whatever was
                            // copied into it.
                            PersistAssist.DeserializationFromSurrogate(retrn, surrogate);
                        }
                        catch
                        {
                            // Failures are reported to the user as a warning instead of being
                            // thrown to the caller.
                            MessageBox.Show(Global.ExcelWin, Global.GetString(@"ASWTableTemplateDataNotValid",
                                Global.TgtResStr.misc, @"TableTemplateBuilder"),
                                Global.AppDisplayName, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button1);
                        }
                        finally
                        {
                            StylePersist.ShowBorderWarning = bw;
                        }
                    }
                }
                else
                {
                    // The reader walks the document once, dispatching each element by name until
                    // the closing Template tag; elements with no case here are passed over.
                    XmlReader rdr = XmlReader.Create(fName);
                    try
                    {
                        // Created before parsing, so an exception later in the loop still returns
                        // this template filled with the values read up to that point.
                        retrn = new TableTemplate();
                        while (rdr.Read())
                        {
                            // Stops at the closing Template tag, so nothing after the root element
                            // is read.
                            if (rdr.NodeType == XmlNodeType.EndElement && rdr.Name == "Template")
                            {
                                break;
                            }

                            if (rdr.NodeType == XmlNodeType.Element)
                            {
                                switch (rdr.Name)
                                {
                                    case "Template":
                                        // The name comes from the file name, not from the Name
                                        // attribute ExportTemplate writes, so renaming an exported
                                        // file renames the template; a file Wide.aswtt yields the
                                        // name Wide.
                                        retrn.Name = Path.GetFileNameWithoutExtension(fName);
                                        retrn.Type = XmlReaderHelper.ReadEnumAttribute<TemplateType>(rdr, "Type");
                                        // Errors while reading TableType are swallowed, so such a
                                        // file is treated like one without a table type.
                                        try
                                        {
                                            // read the type of table
                                            string tableType = XmlReaderHelper.ReadStringAttribute(rdr, "TableType");
                                            // An empty or absent TableType is accepted for any
                                            // table; only a different non-empty value rejects the
                                            // file. Returning here still closes the reader through
                                            // finally.
                                            if (!string.IsNullOrEmpty(tableType) && string.CompareOrdinal(tableType, this.ParentTable) != 0)
                                            {
                                                return null;
                                            }
                                        }
                                        catch
                                        {
                                        }
                                        break;
                                    case "HasTitleRow":
                                        retrn.Memento.HasTitleRow = XmlReaderHelper.ReadBooleanElement(rdr);
                                        break;
                                    case "HasHeaderRow":
                                        retrn.Memento.HasHeaderRow = XmlReaderHelper.ReadBooleanElement(rdr);
                                        break;
                                    case "HasUnitsRow":
                                        retrn.Memento.HasUnitsRow = XmlReaderHelper.ReadBooleanElement(rdr);
                                        break;
                                    case "HasBaseCaseDataRow":
                                        retrn.Memento.HasBaseCaseDataRow = XmlReaderHelper.ReadBooleanElement(rdr);
                                        break;
                                    case "HasIOBannerRow":
                                        retrn.Memento.HasIOBannerRow = XmlReaderHelper.ReadBooleanElement(rdr);
                                        break;
                                    case "HasRTColumn":
                                        retrn.Memento.HasRTColumn = XmlReaderHelper.ReadBooleanElement(rdr);
                                        break;
                                    case "Title":
                                        retrn.Memento.Title = XmlReaderHelper.ReadStringElement(rdr);
                                        break;
                                    case "NoOfRows":
                                        // The XML element NoOfRows maps to NoOfCases, matching the
                                        // element name ExportTemplate writes for that value.
                                        retrn.Memento.NoOfCases = XmlReaderHelper.ReadInt32Element(rdr);
                                        break;
                                    case "TimeInterval":
                                        retrn.Memento.TimeInterval = XmlReaderHelper.ReadDoubleElement(rdr);
                                        break;
                                    case "TimeUnits":
                                        retrn.Memento.TimeUnits = XmlReaderHelper.ReadStringElement(rdr);
                                        break;
                                    case "ColumnAutoWidth":
                                        retrn.Memento.ColumnAutoWidth = XmlReaderHelper.ReadBooleanElement(rdr);
                                        break;
                                    case "AutoFormat":
                                        // ExportTemplate writes these enum values with ToString,
                                        // so the element text is the enum member name.
                                        retrn.Memento.AutoFormat = XmlReaderHelper.ReadEnumElement<MSExcel.XlRangeAutoFormat>(rdr);
                                        break;
                                    case "LineStyle":
                                        retrn.Memento.LineStyle = XmlReaderHelper.ReadEnumElement<MSExcel.XlLineStyle>(rdr);
                                        break;
                                    case "BorderWeight":
                                        retrn.Memento.BorderWeight = XmlReaderHelper.ReadEnumElement<MSExcel.XlBorderWeight>(rdr);
                                        break;
                                    case "ColorIndex":
                                        retrn.Memento.ColorIndex = XmlReaderHelper.ReadEnumElement<MSExcel.XlColorIndex>(rdr);
                                        break;
                                    case "InnerLineStyle":
                                        retrn.Memento.InnerLineStyle = XmlReaderHelper.ReadEnumElement<MSExcel.XlLineStyle>(rdr);
                                        break;
                                    case "InnerBorderWeight":
                                        retrn.Memento.InnerBorderWeight = XmlReaderHelper.ReadEnumElement<MSExcel.XlBorderWeight>(rdr);
                                        break;
                                    case "InnerColorIndex":
                                        retrn.Memento.InnerColorIndex = XmlReaderHelper.ReadEnumElement<MSExcel.XlColorIndex>(rdr);
                                        break;
                                    case "Override":
                                        retrn.Memento.Override = XmlReaderHelper.ReadEnumElement<OverrideOption>(rdr);
                                        break;
                                    case "TableStyle":
                                        {
                                            retrn.Memento.TableStyle = XmlReaderHelper.ReadStringElement(rdr);
                                            // The style must already exist in the active workbook;
                                            // a missing one is reported and cleared, and the
                                            // template is still loaded without it.
                                            if (!DoesRangeStyleExistInThisWb(retrn.Memento.TableStyle))
                                            {
                                                string msg = Global.GetString(@"RangeStyleMissing",
                                                    Global.TgtResStr.messageBox, @"TableTemplateBuilder", new string[] { retrn.Memento.TableStyle });
                                                string msgCaption = Global.GetString(@"RangeStyleExcluded",
                                                    Global.TgtResStr.messageBoxTitle, @"TableTemplateBuilder");

                                                MessageBox.Show(msg, msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                retrn.Memento.TableStyle = string.Empty;
                                            }
                                        }
                                        break;
                                    case "TitleStyle":
                                        retrn.Memento.TitleStyle = XmlReaderHelper.ReadStringElement(rdr);
                                        break;
                                    case "HeadingStyle":
                                        retrn.Memento.HeadingStyle = XmlReaderHelper.ReadStringElement(rdr);
                                        break;
                                    case "MergeAndCenterTitle":
                                        retrn.Memento.MergeAndCenterTitle = XmlReaderHelper.ReadBooleanElement(rdr);
                                        break;
                                    // Each nested list is consumed up to its own end tag, after
                                    // which the break hands control back to the outer loop at the
                                    // next sibling.
                                    case "Attributes":
                                        while (rdr.Read())
                                        {
                                            if (rdr.NodeType == XmlNodeType.EndElement && rdr.Name == "Attributes")
                                            {
                                                break;
                                            }

                                            if (rdr.NodeType == XmlNodeType.Element && rdr.Name == "Attribute")
                                            {
                                                // A new item per Attribute element; fields absent
                                                // from the file keep BaseAttributeItem's defaults,
                                                // and the item is added even when every field is
                                                // missing.
                                                BaseAttributeItem item = new BaseAttributeItem();
                                                while (rdr.Read())
                                                {
                                                    if (rdr.NodeType == XmlNodeType.EndElement && rdr.Name == "Attribute")
                                                    {
                                                        break;
                                                    }

                                                    // Switches on the node name whatever the node type;
                                                    // child elements with no case here are passed over.
                                                    switch (rdr.Name)
                                                    {
                                                        case "Name":
                                                            item.Attribute = XmlReaderHelper.ReadStringElement(rdr);
                                                            break;
                                                        case "Caption":
                                                            item.Caption = XmlReaderHelper.ReadStringElement(rdr);
                                                            break;
                                                        case "Heading":
                                                            item.Heading = XmlReaderHelper.ReadStringElement(rdr);
                                                            break;
                                                        case "Offset":
                                                            item.Offset = XmlReaderHelper.ReadInt32Element(rdr);
                                                            break;
                                                        case "State":
                                                            item.State = XmlReaderHelper.ReadEnumElement<BaseAttributeItem.AttributeState>(rdr);
                                                            break;
                                                        case "Style":
                                                            item.Style = XmlReaderHelper.ReadStringElement(rdr);
                                                            break;
                                                    }
                                                }

                                                retrn.Memento.Attributes.Add(item);
                                            }
                                        }
                                        break;
                                    case "SubstitutionVars":
                                        while (rdr.Read())
                                        {
                                            if (rdr.NodeType == XmlNodeType.EndElement && rdr.Name == "SubstitutionVars")
                                            {
                                                break;
                                            }

                                            if (rdr.NodeType == XmlNodeType.Element && rdr.Name == "SubstitutionVar")
                                            {
                                                // Empty defaults let a variable with a missing field
                                                // still be built.
                                                string name = string.Empty;
                                                string node = string.Empty;
                                                string prfx = string.Empty;
                                                string prmt = string.Empty;

                                                while (rdr.Read())
                                                {
                                                    if (rdr.NodeType == XmlNodeType.EndElement && rdr.Name == "SubstitutionVar")
                                                    {
                                                        break;
                                                    }

                                                    switch (rdr.Name)
                                                    {
                                                        case "Name":
                                                            name = XmlReaderHelper.ReadStringElement(rdr);
                                                            break;
                                                        case "Node":
                                                            node = XmlReaderHelper.ReadStringElement(rdr);
                                                            break;
                                                        case "Prefix":
                                                            prfx = XmlReaderHelper.ReadStringElement(rdr);
                                                            break;
                                                        case "Prompt":
                                                            prmt = XmlReaderHelper.ReadStringElement(rdr);
                                                            break;
                                                    }
                                                }

                                                // A substitution variable is kept only when its
                                                // Prompt is non-empty; one without a prompt is
                                                // dropped even if Name, Node and Prefix are set.
                                                if (prmt != string.Empty)
                                                {
                                                    SubstitutionVariable sbstv = new SubstitutionVariable(name, node, prfx);
                                                    sbstv.Prompt = prmt;
                                                    retrn.Memento.SubstitutionVars.Add(sbstv);
                                                }
                                            }
                                        }
                                        break;
                                    case "Patterns":
                                        while (rdr.Read())
                                        {
                                            if (rdr.NodeType == XmlNodeType.EndElement && rdr.Name == "Patterns")
                                            {
                                                break;
                                            }

                                            if (rdr.NodeType == XmlNodeType.Element && rdr.Name == "Pattern")
                                            {
                                                string ptrn = XmlReaderHelper.ReadStringElement(rdr);
                                                // Empty Pattern elements are not added.
                                                if (ptrn != string.Empty)
                                                {
                                                    retrn.Memento.Patterns.Add(ptrn);
                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Shows the raw exception text; the reader is still closed by finally, and
                        // the partly filled template is returned.
                        MessageBox.Show(Global.ExcelWin, "Importing template error: " + ex.Message,
                            global::BelneLia.ASWXL.Properties.Resources.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1);
                    }
                    finally
                    {
                        rdr.Close();
                    }
                }
            }

            return retrn;
        }

        /// <summary>
        /// Lets the user pick one file and reads it with ReadTemplateFromFile; returns null when
        /// the dialog is cancelled or the file is rejected. The result is not added to Templates
        /// here.
        /// </summary>
        public TableTemplate ImportTemplate()
        {
            TableTemplate retrn = null;

            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = Global.GetString(@"ImportASWTableTemplate", Global.TgtResStr.messageBoxTitle, @"TableTemplateBuilder");
                dlg.CheckFileExists = true;
                dlg.Multiselect = false;
                dlg.RestoreDirectory = true;
                dlg.ValidateNames = true;

                // Filter
                System.Text.StringBuilder myFilter = new System.Text.StringBuilder();
                myFilter.Append(Global.GetString(@"ASWTableTemplateFiles", Global.TgtResStr.misc, @"TableTemplateBuilder"));
                // Filter entries are description|pattern pairs joined by a bar; the template
                // filter comes first, so it is the one selected when the dialog opens, followed by
                // an all-files entry.
                myFilter.Append(@" (*.aswtt)|*.aswtt|");
                myFilter.Append(Global.GetString(@"AllFiles", Global.TgtResStr.misc, @"TableTemplateBuilder"));
                myFilter.Append(@" (*.*)|*.*");
                try
                {
                    // An invalid filter string makes the setter throw; that is ignored so the
                    // dialog still opens, only without filtering.
                    dlg.Filter = myFilter.ToString();
                }
                catch { }

                // show the dialog
                DialogResult res = dlg.ShowDialog();
                if (res == DialogResult.OK)
                {
                    string filename = dlg.FileName;
                    // The chosen file goes through the same extension check as folder files, so a
                    // .dat file is read as binary and anything else, including .aswtt, as XML.
                    retrn = ReadTemplateFromFile(filename, true);
                }
            }

            return retrn;
        }

        /// <summary>
        /// Checks the active workbook's styles for an exact, case-sensitive name match; returns
        /// false when there is no application, no active workbook, no match, or when any call into
        /// Excel throws.
        /// </summary>
        bool DoesRangeStyleExistInThisWb(string styleToCheck)
        {
            bool retrn = false;

            try
            {
                if (Global.Application != null && Global.Application.UnderlyingObject != null)
                {
                    Workbook wbk = Global.Application.ActiveWorkbook;
                    if (wbk != null)
                    {
                        string currSty = string.Empty;
                        // Excel collections are 1-based, so indxSty + 1 runs from 1 to Count; with
                        // 3 styles, Styles[1], Styles[2] and Styles[3] are checked.
                        for (int indxSty = 0; indxSty < wbk.UnderlyingObject.Styles.Count; indxSty++)
                        {
                            currSty = wbk.UnderlyingObject.Styles[indxSty + 1].Name;
                            if (string.Compare(currSty, styleToCheck) == 0)
                            {
                                retrn = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
                retrn = false;
            }

            return retrn;
        }

        /// <summary>
        /// Asks for a target file and writes the template as indented XML in the layout that
        /// ReadTemplateFromFile's XML branch parses; nothing is written when the dialog is
        /// cancelled.
        /// </summary>
        public void ExportTemplate(TableTemplate template)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = Global.GetString(@"ExportTableTemplate", Global.TgtResStr.misc, @"TableTemplateBuilder");
                dlg.FileName = template.Name;
                dlg.RestoreDirectory = true;
                dlg.CheckPathExists = true;
                // With AddExtension set, a name typed without an extension gets .aswtt appended.
                dlg.DefaultExt = ".aswtt";
                dlg.AddExtension = true;

                // Filter
                System.Text.StringBuilder myFilter = new System.Text.StringBuilder();
                myFilter.Append(Global.GetString(@"ASWTemplateFiles", Global.TgtResStr.misc, @"TableTemplateBuilder"));
                myFilter.Append(" (*.aswtt)|*.aswtt");
                try
                {
                    dlg.Filter = myFilter.ToString();
                }
                catch { }

                // show the dialog
                DialogResult res = dlg.ShowDialog();
                if (res == DialogResult.OK)
                {
                    XmlWriterSettings setg = new XmlWriterSettings();
                    setg.Indent = true;

                    // The file is created outside the try, so a failure to create it propagates to
                    // the caller instead of reaching the message box below.
                    XmlWriter wrtr = XmlWriter.Create(dlg.FileName, setg);
                    try
                    {
                        // WriteStartDocument(true) writes an XML declaration marked standalone.
                        wrtr.WriteStartDocument(true);

                        wrtr.WriteStartElement(@"Template");
                        wrtr.WriteAttributeString(@"Name", template.Name);
                        wrtr.WriteAttributeString(@"Type", template.Type.ToString());
                        // TableType is this builder's ParentTable, which the importer compares
                        // against its own ParentTable to reject templates meant for other tables.
                        wrtr.WriteAttributeString(@"TableType", ParentTable);
                        // The import reads only the Type and TableType attributes; Name and
                        // Version are written but not read back.
                        wrtr.WriteAttributeString(@"Version", @"1");

                        wrtr.WriteElementString(@"HasTitleRow", template.Memento.HasTitleRow.ToString());
                        wrtr.WriteElementString(@"HasHeaderRow", template.Memento.HasHeaderRow.ToString());
                        // Row, case count and time settings are written only for Profile
                        // templates; on import, absent elements leave those memento values as a
                        // new TableTemplate has them.
                        if (template.Type == TemplateType.Profile)
                        {
                            wrtr.WriteElementString(@"HasUnitsRow", template.Memento.HasUnitsRow.ToString());
                            wrtr.WriteElementString(@"HasBaseCaseDataRow", template.Memento.HasBaseCaseDataRow.ToString());
                            wrtr.WriteElementString(@"HasIOBannerRow", template.Memento.HasIOBannerRow.ToString());
                            wrtr.WriteElementString(@"HasRTColumn", template.Memento.HasRTColumn.ToString());
                            wrtr.WriteElementString(@"NoOfRows", template.Memento.NoOfCases.ToString());
                            wrtr.WriteElementString(@"TimeInterval", template.Memento.TimeInterval.ToString());
                            wrtr.WriteElementString(@"TimeUnits", template.Memento.TimeUnits);
                        }
                        wrtr.WriteElementString(@"Title", template.Memento.Title);
                        wrtr.WriteElementString(@"ColumnAutoWidth", template.Memento.ColumnAutoWidth.ToString());
                        wrtr.WriteElementString(@"AutoFormat", template.Memento.AutoFormat.ToString());
                        wrtr.WriteElementString(@"LineStyle", template.Memento.LineStyle.ToString());
                        wrtr.WriteElementString(@"BorderWeight", template.Memento.BorderWeight.ToString());
                        wrtr.WriteElementString(@"ColorIndex", template.Memento.ColorIndex.ToString());
                        wrtr.WriteElementString(@"InnerLineStyle", template.Memento.InnerLineStyle.ToString());
                        wrtr.WriteElementString(@"InnerBorderWeight", template.Memento.InnerBorderWeight.ToString());
                        wrtr.WriteElementString(@"InnerColorIndex", template.Memento.InnerColorIndex.ToString());
                        wrtr.WriteElementString(@"Override", template.Memento.Override.ToString());
                        // Empty style names are omitted, and on import an omitted TableStyle skips
                        // the workbook style check.
                        if (template.Memento.TableStyle != string.Empty) { wrtr.WriteElementString(@"TableStyle", template.Memento.TableStyle); }
                        if (template.Memento.TitleStyle != string.Empty) { wrtr.WriteElementString(@"TitleStyle", template.Memento.TitleStyle); }
                        if (template.Memento.HeadingStyle != string.Empty) { wrtr.WriteElementString(@"HeadingStyle", template.Memento.HeadingStyle); }
                        wrtr.WriteElementString(@"MergeAndCenterTitle", template.Memento.MergeAndCenterTitle.ToString());

                        wrtr.WriteStartElement(@"Attributes");
                        // Entries that are not BaseAttributeItem are skipped; the Attributes
                        // element is written even when empty, while SubstitutionVars and Patterns
                        // below are omitted when their lists are empty.
                        for (int i = 0; i < template.Memento.Attributes.Count; i++)
                        {
                            BaseAttributeItem attribItem = template.Memento.Attributes[i] as BaseAttributeItem;
                            if (attribItem != null)
                            {
                                wrtr.WriteStartElement(@"Attribute");
                                wrtr.WriteElementString(@"Name", attribItem.Attribute);
                                wrtr.WriteElementString(@"Caption", attribItem.Caption);
                                wrtr.WriteElementString(@"Heading", attribItem.Heading);
                                wrtr.WriteElementString(@"Ignored", attribItem.Ignored.ToString());
                                wrtr.WriteElementString(@"Offset", attribItem.Offset.ToString());
                                wrtr.WriteElementString(@"State", attribItem.State.ToString());
                                if (attribItem.Style != string.Empty) { wrtr.WriteElementString(@"Style", attribItem.Style); }
                                wrtr.WriteEndElement();
                            }
                        }
                        wrtr.WriteEndElement();

                        if (template.Memento.SubstitutionVars.Count > 0)
                        {
                            wrtr.WriteStartElement(@"SubstitutionVars");
                            foreach (SubstitutionVariable var in template.Memento.SubstitutionVars)
                            {
                                wrtr.WriteStartElement(@"SubstitutionVar");
                                wrtr.WriteElementString(@"Name", var.Name);
                                wrtr.WriteElementString(@"Node", var.Node);
                                wrtr.WriteElementString(@"Prefix", var.Prefix);
                                wrtr.WriteElementString(@"Prompt", var.Prompt);
                                wrtr.WriteEndElement();
                            }
                            wrtr.WriteEndElement();
                        }

                        if (template.Memento.Patterns.Count > 0)
                        {
                            wrtr.WriteStartElement(@"Patterns");
                            foreach (string pattern in template.Memento.Patterns)
                            {
                                wrtr.WriteElementString(@"Pattern", pattern);
                            }
                            wrtr.WriteEndElement();
                        }

                        // Closes the root Template element; the Close in finally then releases the
                        // file, also after an error.
                        wrtr.WriteEndElement();
                    }
                    catch (Exception ex)
                    {
                        // Write errors are reported with the exception text after a blank line;
                        // the partly written file is left on disk.
                        MessageBox.Show(Global.ExcelWin, Global.GetString(@"ErrorExportingTemplate", 
                            Global.TgtResStr.messageBox, @"TableTemplateBuilder") + "\r\n\r\n" +
                            ex.Message,
                            Global.AppDisplayName, MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1);
                    }
                    finally
                    {
                        wrtr.Close();
                    }
                }
                return;
            }
        }
    }
}
