/*
 * Declares the typed layout of the progSettings section that ConfigHelper reads and saves: a
 * section with three child elements (settings, excelTemplate and print), each exposing XML
 * attributes as properties. Every property goes through the base class indexer under its attribute
 * name. The framework converts the stored text to the property's type and supplies the declared
 * DefaultValue, where one is given, when the attribute is absent. Setters only mark the element as
 * changed; ConfigHelper.Save writes the changes with ConfigurationSaveMode.Modified. One getter,
 * CustomizedDatabaseFolder, computes a fallback path and creates the folder on disk.
 */
using System.Configuration;
using System.IO;


namespace BelneLia.EDR.Components.Configuration
{
    /// <summary>
    /// Root of the section, filled from the file's progSettings element. When ConfigHelper has to
    /// create it, every property reports its default until a value is set.
    /// </summary>
    public class ProgSettingsConfigSection : ConfigurationSection
    {
        #region Public Property

        /// <summary>
        /// Child elements are created by the base class even when they are absent from the file, so
        /// Settings can be read without a null check and then returns its defaults.
        /// </summary>
        [ConfigurationProperty("settings")]
        public SettingsConfigElement Settings
        {
            get
            {
                return (SettingsConfigElement)this["settings"];
            }
            set
            {
                this["settings"] = value;
            }
        }

        /// <summary>
        /// The file must use the singular excelTemplate, the name in the attribute, even though the
        /// property is plural.
        /// </summary>
        [ConfigurationProperty("excelTemplate")]
        public ExcelTemplateConfigElement ExcelTemplates
        {
            get
            {
                return (ExcelTemplateConfigElement)this["excelTemplate"];
            }
            set
            {
                this["excelTemplate"] = value;
            }
        }

        /// <summary>
        /// Print options live on their own print element, apart from the print-related attributes
        /// on settings such as printHeadings and printFontName.
        /// </summary>
        [ConfigurationProperty("print")]
        public PrintConfigElement Print
        {
            get
            {
                return (PrintConfigElement)this["print"];
            }
            set
            {
                this["print"] = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// Flat list of attributes on the settings element. Integer and double attributes are parsed
    /// from the file's text, so a non-numeric value makes reading the section throw a
    /// ConfigurationErrorsException instead of falling back to the default. ConfigHelper then uses
    /// an in-memory default section.
    /// </summary>
    public class SettingsConfigElement : ConfigurationElement
    {
        #region Public Property

        /// <summary>
        /// Attribute names are matched case-sensitively, so this one, RunStateAuto,
        /// DefaultMessageView and UseRTF must appear in the file with their leading capital letter.
        /// </summary>
        [ConfigurationProperty("RibbonQATCustomization", DefaultValue = "")]
        public string RibbonQATCustomization
        {
            get
            {
                return (string)this["RibbonQATCustomization"];
            }
            set { this["RibbonQATCustomization"] = value; }
        }

        /// <summary>
        /// Has no setter, so code can only read it; the value comes from the file or from the
        /// default of 0.
        /// </summary>
        [ConfigurationProperty("isQE", DefaultValue = 0)]
        public int IsQE
        {
            get
            {
                return (int)this["isQE"];
            }
        }

        [ConfigurationProperty("startIn", DefaultValue = 0)]
        public int StartIn
        {
            get
            {
                return (int)this["startIn"];
            }
            // Assigning marks the element as modified; nothing reaches disk until
            // ConfigHelper.Save runs.
            set
            {
                this["startIn"] = value;
            }
        }

        /// <summary>
        /// Empty by default and returned as is. Unlike CustomizedDatabaseFolder, an empty value
        /// gets no fallback path.
        /// </summary>
        [ConfigurationProperty("workDir", DefaultValue = "")]
        public string WorkDir
        {
            get
            {
                return (string)this["workDir"];
            }
            set
            {
                this["workDir"] = value;
            }
        }

        /// <summary>
        /// Defaults to 1, unlike most neighbouring int attributes, so a freshly added section
        /// starts with 1 here.
        /// </summary>
        [ConfigurationProperty("pageFormat", DefaultValue = 1)]
        public int PageFormat
        {
            get
            {
                return (int)this["pageFormat"];
            }
            set
            {
                this["pageFormat"] = value;
            }
        }

        [ConfigurationProperty("showPropertiesPane", DefaultValue = 0)]
        public int ShowPropertiesPane
        {
            get
            {
                return (int)this["showPropertiesPane"];
            }
            set
            {
                this["showPropertiesPane"] = value;
            }
        }

        /// <summary>
        /// Default 1; any int in the file is accepted, since no validator is attached to this or
        /// the other int attributes.
        /// </summary>
        [ConfigurationProperty("useSuperscriptedCharacters", DefaultValue = 1)]
        public int UseSuperscriptedCharacters
        {
            get
            {
                return (int)this["useSuperscriptedCharacters"];
            }
            set
            {
                this["useSuperscriptedCharacters"] = value;
            }
        }

        [ConfigurationProperty("showVariableAttributes", DefaultValue = 0)]
        public int ShowVariableAttributes
        {
            get
            {
                return (int)this["showVariableAttributes"];
            }
            set
            {
                this["showVariableAttributes"] = value;
            }
        }

        [ConfigurationProperty("showDialogueToSelectApplications", DefaultValue = 1)]
        public int ShowDialogueToSelectApplications
        {
            get
            {
                return (int)this["showDialogueToSelectApplications"];
            }
            set
            {
                this["showDialogueToSelectApplications"] = value;
            }
        }

        [ConfigurationProperty("showSpecCustMat", DefaultValue = 1)]
        public int ShowSpecCustMat
        {
            get
            {
                return (int)this["showSpecCustMat"];
            }
            set
            {
                this["showSpecCustMat"] = value;
            }
        }

        [ConfigurationProperty("showTrailingZeros", DefaultValue = 0)]
        public int ShowTrailingZeros
        {
            get
            {
                return (int)this["showTrailingZeros"];
            }
            set
            {
                this["showTrailingZeros"] = value;
            }
        }

        /// <summary>
        /// Default 1; the meaning of each number is decided by the code that reads it.
        /// </summary>
        [ConfigurationProperty("defaultUnits", DefaultValue = 1)]
        public int DefaultUnits
        {
            get
            {
                return (int)this["defaultUnits"];
            }
            set
            {
                this["defaultUnits"] = value;
            }
        }

        /// <summary>
        /// AutoSave and SaveWhenStarts are independent attributes, both 0 by default; nothing here
        /// keeps them consistent.
        /// </summary>
        [ConfigurationProperty("autoSave", DefaultValue = 0)]
        public int AutoSave
        {
            get
            {
                return (int)this["autoSave"];
            }
            set
            {
                this["autoSave"] = value;
            }
        }

        [ConfigurationProperty("saveWhenStarts", DefaultValue = 0)]
        public int SaveWhenStarts
        {
            get
            {
                return (int)this["saveWhenStarts"];
            }
            set
            {
                this["saveWhenStarts"] = value;
            }
        }

        [ConfigurationProperty("executionControl", DefaultValue = 0)]
        public int ExecutionControl
        {
            get
            {
                return (int)this["executionControl"];
            }
            set
            {
                this["executionControl"] = value;
            }
        }

        /// <summary>
        /// Plain string with a fixed default; it is not checked against installed fonts here.
        /// </summary>
        [ConfigurationProperty("printFontName", DefaultValue = "Arial")]
        public string PrintFontName
        {
            get
            {
                return (string)this["printFontName"];
            }
            set
            {
                this["printFontName"] = value;
            }
        }

        [ConfigurationProperty("varDragDropType", DefaultValue = 1)]
        public int VarDragDropType
        {
            get
            {
                return (int)this["varDragDropType"];
            }
            set
            {
                this["varDragDropType"] = value;
            }
        }

        /// <summary>
        /// Separate from PrintConfigElement.Headings; the two are stored on different elements and
        /// are not kept in step here.
        /// </summary>
        [ConfigurationProperty("printHeadings", DefaultValue = 0)]
        public int PrintHeadings
        {
            get
            {
                return (int)this["printHeadings"];
            }
            set
            {
                this["printHeadings"] = value;
            }
        }

        [ConfigurationProperty("nozzleSizeSpecType", DefaultValue = 0)]
        public int NozzleSizeSpecType
        {
            get
            {
                return (int)this["nozzleSizeSpecType"];
            }
            set
            {
                this["nozzleSizeSpecType"] = value;
            }
        }

        /// <summary>
        /// Default 12, the only default of its size in this element; zero or negative values in the
        /// file are returned unchanged.
        /// </summary>
        [ConfigurationProperty("initialImportPropPoints", DefaultValue = 12)]
        public int InitialImportPropPoints
        {
            get
            {
                return (int)this["initialImportPropPoints"];
            }
            set
            {
                this["initialImportPropPoints"] = value;
            }
        }

        [ConfigurationProperty("expandedBrowser", DefaultValue = 0)]
        public int ExpandedBrowser
        {
            get
            {
                return (int)this["expandedBrowser"];
            }
            set
            {
                this["expandedBrowser"] = value;
            }
        }

        [ConfigurationProperty("closeStatusForm", DefaultValue = 0)]
        public int CloseStatusForm
        {
            get
            {
                return (int)this["closeStatusForm"];
            }
            set
            {
                this["closeStatusForm"] = value;
            }
        }

        /// <summary>
        /// A string here, while PrintConfigElement has an int attribute with the same name; they
        /// live on different elements and do not collide.
        /// </summary>
        [ConfigurationProperty("logo", DefaultValue = "")]
        public string Logo
        {
            get
            {
                return (string)this["logo"];
            }
            set
            {
                this["logo"] = value;
            }
        }

        [ConfigurationProperty("compNameSize", DefaultValue = 1)]
        public int CompNameSize
        {
            get
            {
                return (int)this["compNameSize"];
            }
            set
            {
                this["compNameSize"] = value;
            }
        }

        /// <summary>
        /// Each of the seven ResultFormAfterRun attributes defaults to its own fixed name; the
        /// values are only stored and returned here.
        /// </summary>
        [ConfigurationProperty("tascResultFormAfterRun", DefaultValue = "frmTasOutWarnings")]
        public string TascResultFormAfterRun
        {
            get
            {
                return (string)this["tascResultFormAfterRun"];
            }
            set
            {
                this["tascResultFormAfterRun"] = value;
            }
        }

        [ConfigurationProperty("teamsResultFormAfterRun", DefaultValue = "frmTeaOutWarnings")]
        public string TeamsResultFormAfterRun
        {
            get
            {
                return (string)this["teamsResultFormAfterRun"];
            }
            set
            {
                this["teamsResultFormAfterRun"] = value;
            }
        }

        [ConfigurationProperty("acolResultFormAfterRun", DefaultValue = "frmAcoOutWarnings")]
        public string AcolResultFormAfterRun
        {
            get
            {
                return (string)this["acolResultFormAfterRun"];
            }
            set
            {
                this["acolResultFormAfterRun"] = value;
            }
        }

        [ConfigurationProperty("fireResultFormAfterRun", DefaultValue = "frmFirOutWarnings")]
        public string FireResultFormAfterRun
        {
            get
            {
                return (string)this["fireResultFormAfterRun"];
            }
            set
            {
                this["fireResultFormAfterRun"] = value;
            }
        }

        [ConfigurationProperty("apleResultFormAfterRun", DefaultValue = "frmAplOutWarnings")]
        public string ApleResultFormAfterRun
        {
            get
            {
                return (string)this["apleResultFormAfterRun"];
            }
            set
            {
                this["apleResultFormAfterRun"] = value;
            }
        }

        [ConfigurationProperty("plateFinResultFormAfterRun", DefaultValue = "frmPlaOutWarnings")]
        public string PlateFinResultFormAfterRun
        {
            get
            {
                return (string)this["plateFinResultFormAfterRun"];
            }
            set
            {
                this["plateFinResultFormAfterRun"] = value;
            }
        }

        [ConfigurationProperty("coilWoundResultFormAfterRun", DefaultValue = "frmWouOutWarnings")]
        public string CoilWoundResultFormAfterRun
        {
            get
            {
                return (string)this["coilWoundResultFormAfterRun"];
            }
            set
            {
                this["coilWoundResultFormAfterRun"] = value;
            }
        }

        [ConfigurationProperty("RunStateAuto", DefaultValue = 0)]
        public int RunStateAuto
        {
            get
            {
                return (int)this["RunStateAuto"];
            }
            set
            {
                this["RunStateAuto"] = value;
            }
        }

        [ConfigurationProperty("DefaultMessageView", DefaultValue = 0)]
        public int DefaultMessageView
        {
            get
            {
                return (int)this["DefaultMessageView"];
            }
            set
            {
                this["DefaultMessageView"] = value;
            }
        }

        /// <summary>
        /// if this directory does not exist, then create it
        /// </summary>
        [ConfigurationProperty("customizedDatabaseFolder", DefaultValue = "")]
        public string CustomizedDatabaseFolder
        {
            // A null or empty stored value is replaced by a path under the user's Personal
            // (Documents) folder: the fixed subfolder text, a space, then
            // EDRVersionInfo.VisibleVersionName. The computed path is only returned, never stored,
            // so Save does not write it to the file.
            get
            {
                // "as" yields null for a non-string value, which then takes the fallback path
                // below.
                var folder = this["customizedDatabaseFolder"] as string;

                if (string.IsNullOrEmpty(folder))
                {
                    folder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), string.Format("{0} {1}", "BelneLia\\Aspen Exchanger Design and Rating", EDRVersionInfo.VisibleVersionName));
                    // A path ending in V9 becomes V9.0, but Replace changes every V9 in the path,
                    // not only the ending. With VisibleVersionName V12, the path ends in V12, so
                    // nothing changes.
                    if(folder.EndsWith("V9"))
                    {
                        folder = folder.Replace("V9", "V9.0");
                    }
                }

                // Runs on every read, for stored and computed paths alike, so reading the property
                // can create a folder and can throw if the path is invalid or cannot be created.
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                return folder;
            }
            set
            {
                this["customizedDatabaseFolder"] = value;
            }
        }

        /// <summary>
        /// The property is named TRACE but the file attribute is lowercase trace.
        /// </summary>
        [ConfigurationProperty("trace", DefaultValue = 0)]
        public int TRACE
        {
            get
            {
                return (int)this["trace"];
            }
            set
            {
                this["trace"] = value;
            }
        }

        [ConfigurationProperty("logAppend", DefaultValue = 1)]
        public int LogAppend
        {
            get
            {
                return (int)this["logAppend"];
            }
            set
            {
                this["logAppend"] = value;
            }
        }

        [ConfigurationProperty("exceptHandle", DefaultValue = 0)]
        public int ExceptHandle
        {
            get
            {
                return (int)this["exceptHandle"];
            }
            set
            {
                this["exceptHandle"] = value;
            }
        }

        [ConfigurationProperty("UseRTF", DefaultValue = 0)]
        public int UseRTF
        {
            get
            {
                return (int)this["UseRTF"];
            }
            set
            {
                this["UseRTF"] = value;
            }
        }

        /// <summary>
        /// The default is written as 100d to match the double property type; the value is parsed as
        /// a double, so fractional amounts are kept.
        /// </summary>
        [ConfigurationProperty("tempDiskSpace", DefaultValue = 100d)]
        public double TempDiskSpace
        {
            get
            {
                return (double)this["tempDiskSpace"];
            }
            set
            {
                this["tempDiskSpace"] = value;
            }
        }

        [ConfigurationProperty("showStartPage", DefaultValue = 1)]
        public int ShowStartPage
        {
            get
            {
                return (int)this["showStartPage"];
            }
            set
            {
                this["showStartPage"] = value;
            }
        }

        [ConfigurationProperty("rSSspecified", DefaultValue = 1)]
        public int RSSspecified
        {
            get
            {
                return (int)this["rSSspecified"];
            }
            set
            {
                this["rSSspecified"] = value;
            }
        }

        /// <summary>
        /// Default 60; the unit is decided by the code that uses the value.
        /// </summary>
        [ConfigurationProperty("rSSfrequency", DefaultValue = 60)]
        public int RSSfrequency
        {
            get
            {
                return (int)this["rSSfrequency"];
            }
            set
            {
                this["rSSfrequency"] = value;
            }
        }

        /// <summary>
        /// Six numbered Name/Link pairs of available entries, all empty by default. The numbering
        /// is fixed, so at most six can be stored, and a name and its link are separate attributes
        /// that are not checked against each other.
        /// </summary>
        [ConfigurationProperty("rSSAvailableName1", DefaultValue = "")]
        public string RSSAvailableName1
        {
            get
            {
                return (string)this["rSSAvailableName1"];
            }
            set
            {
                this["rSSAvailableName1"] = value;
            }
        }

        [ConfigurationProperty("rSSAvailableLink1", DefaultValue = "")]
        public string RSSAvailableLink1
        {
            get
            {
                return (string)this["rSSAvailableLink1"];
            }
            set
            {
                this["rSSAvailableLink1"] = value;
            }
        }

        [ConfigurationProperty("rSSAvailableName2", DefaultValue = "")]
        public string RSSAvailableName2
        {
            get
            {
                return (string)this["rSSAvailableName2"];
            }
            set
            {
                this["rSSAvailableName2"] = value;
            }
        }

        [ConfigurationProperty("rSSAvailableLink2", DefaultValue = "")]
        public string RSSAvailableLink2
        {
            get
            {
                return (string)this["rSSAvailableLink2"];
            }
            set
            {
                this["rSSAvailableLink2"] = value;
            }
        }

        [ConfigurationProperty("rSSAvailableName3", DefaultValue = "")]
        public string RSSAvailableName3
        {
            get
            {
                return (string)this["rSSAvailableName3"];
            }
            set
            {
                this["rSSAvailableName3"] = value;
            }
        }

        [ConfigurationProperty("rSSAvailableLink3", DefaultValue = "")]
        public string RSSAvailableLink3
        {
            get
            {
                return (string)this["rSSAvailableLink3"];
            }
            set
            {
                this["rSSAvailableLink3"] = value;
            }
        }

        [ConfigurationProperty("rSSAvailableName4", DefaultValue = "")]
        public string RSSAvailableName4
        {
            get
            {
                return (string)this["rSSAvailableName4"];
            }
            set
            {
                this["rSSAvailableName4"] = value;
            }
        }

        [ConfigurationProperty("rSSAvailableLink4", DefaultValue = "")]
        public string RSSAvailableLink4
        {
            get
            {
                return (string)this["rSSAvailableLink4"];
            }
            set
            {
                this["rSSAvailableLink4"] = value;
            }
        }

        [ConfigurationProperty("rSSAvailableName5", DefaultValue = "")]
        public string RSSAvailableName5
        {
            get
            {
                return (string)this["rSSAvailableName5"];
            }
            set
            {
                this["rSSAvailableName5"] = value;
            }
        }

        [ConfigurationProperty("rSSAvailableLink5", DefaultValue = "")]
        public string RSSAvailableLink5
        {
            get
            {
                return (string)this["rSSAvailableLink5"];
            }
            set
            {
                this["rSSAvailableLink5"] = value;
            }
        }

        [ConfigurationProperty("rSSAvailableName6", DefaultValue = "")]
        public string RSSAvailableName6
        {
            get
            {
                return (string)this["rSSAvailableName6"];
            }
            set
            {
                this["rSSAvailableName6"] = value;
            }
        }

        [ConfigurationProperty("rSSAvailableLink6", DefaultValue = "")]
        public string RSSAvailableLink6
        {
            get
            {
                return (string)this["rSSAvailableLink6"];
            }
            set
            {
                this["rSSAvailableLink6"] = value;
            }
        }

        /// <summary>
        /// Six numbered Name/Link pairs of selected entries. Only pairs 1 and 2 have non-empty
        /// defaults; pairs 3 to 6 start empty.
        /// </summary>
        [ConfigurationProperty("rSSSelectedName1", DefaultValue = "Product News")]
        public string RSSSelectedName1
        {
            get
            {
                return (string)this["rSSSelectedName1"];
            }
            set
            {
                this["rSSSelectedName1"] = value;
            }
        }

        [ConfigurationProperty("rSSSelectedLink1", DefaultValue = "https://news.example/rss/edr.xml")]
        public string RSSSelectedLink1
        {
            get
            {
                return (string)this["rSSSelectedLink1"];
            }
            set
            {
                this["rSSSelectedLink1"] = value;
            }
        }

        [ConfigurationProperty("rSSSelectedName2", DefaultValue = "My News")]
        public string RSSSelectedName2
        {
            get
            {
                return (string)this["rSSSelectedName2"];
            }
            set
            {
                this["rSSSelectedName2"] = value;
            }
        }

        [ConfigurationProperty("rSSSelectedLink2", DefaultValue = "https://go.microsoft.com/fwlink/?linkid=87676&clcid=409")]
        public string RSSSelectedLink2
        {
            get
            {
                return (string)this["rSSSelectedLink2"];
            }
            set
            {
                this["rSSSelectedLink2"] = value;
            }
        }

        [ConfigurationProperty("rSSSelectedName3", DefaultValue = "")]
        public string RSSSelectedName3
        {
            get
            {
                return (string)this["rSSSelectedName3"];
            }
            set
            {
                this["rSSSelectedName3"] = value;
            }
        }

        [ConfigurationProperty("rSSSelectedLink3", DefaultValue = "")]
        public string RSSSelectedLink3
        {
            get
            {
                return (string)this["rSSSelectedLink3"];
            }
            set
            {
                this["rSSSelectedLink3"] = value;
            }
        }

        [ConfigurationProperty("rSSSelectedName4", DefaultValue = "")]
        public string RSSSelectedName4
        {
            get
            {
                return (string)this["rSSSelectedName4"];
            }
            set
            {
                this["rSSSelectedName4"] = value;
            }
        }

        [ConfigurationProperty("rSSSelectedLink4", DefaultValue = "")]
        public string RSSSelectedLink4
        {
            get
            {
                return (string)this["rSSSelectedLink4"];
            }
            set
            {
                this["rSSSelectedLink4"] = value;
            }
        }

        [ConfigurationProperty("rSSSelectedName5", DefaultValue = "")]
        public string RSSSelectedName5
        {
            get
            {
                return (string)this["rSSSelectedName5"];
            }
            set
            {
                this["rSSSelectedName5"] = value;
            }
        }

        [ConfigurationProperty("rSSSelectedLink5", DefaultValue = "")]
        public string RSSSelectedLink5
        {
            get
            {
                return (string)this["rSSSelectedLink5"];
            }
            set
            {
                this["rSSSelectedLink5"] = value;
            }
        }

        [ConfigurationProperty("rSSSelectedName6", DefaultValue = "")]
        public string RSSSelectedName6
        {
            get
            {
                return (string)this["rSSSelectedName6"];
            }
            set
            {
                this["rSSSelectedName6"] = value;
            }
        }

        [ConfigurationProperty("rSSSelectedLink6", DefaultValue = "")]
        public string RSSSelectedLink6
        {
            get
            {
                return (string)this["rSSSelectedLink6"];
            }
            set
            {
                this["rSSSelectedLink6"] = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// One string per attribute on the excelTemplate element, all empty by default; the class only
    /// stores and returns them.
    /// </summary>
    public class ExcelTemplateConfigElement : ConfigurationElement
    {
        #region Public Property

        [ConfigurationProperty("acol", DefaultValue = "")]
        public string Acol
        {
            get
            {
                return (string)this["acol"];
            }
            set
            {
                this["acol"] = value;
            }
        }

        /// <summary>
        /// Stored as airCooler; ExchangerStandardConfigElement uses the different name airCooled,
        /// so the two never share a value.
        /// </summary>
        [ConfigurationProperty("airCooler", DefaultValue = "")]
        public string AirCooler
        {
            get
            {
                return (string)this["airCooler"];
            }
            set
            {
                this["airCooler"] = value;
            }
        }

        [ConfigurationProperty("aple", DefaultValue = "")]
        public string Aple
        {
            get
            {
                return (string)this["aple"];
            }
            set
            {
                this["aple"] = value;
            }
        }

        [ConfigurationProperty("economizer", DefaultValue = "")]
        public string Economizer
        {
            get
            {
                return (string)this["economizer"];
            }
            set
            {
                this["economizer"] = value;
            }
        }

        [ConfigurationProperty("fire", DefaultValue = "")]
        public string Fire
        {
            get
            {
                return (string)this["fire"];
            }
            set
            {
                this["fire"] = value;
            }
        }

        [ConfigurationProperty("hetran", DefaultValue = "")]
        public string Hetran
        {
            get
            {
                return (string)this["hetran"];
            }
            set
            {
                this["hetran"] = value;
            }
        }

        [ConfigurationProperty("plateFin", DefaultValue = "")]
        public string PlateFin
        {
            get
            {
                return (string)this["plateFin"];
            }
            set
            {
                this["plateFin"] = value;
            }
        }

        [ConfigurationProperty("coilWound", DefaultValue = "")]
        public string CoilWound
        {
            get
            {
                return (string)this["coilWound"];
            }
            set
            {
                this["coilWound"] = value;
            }
        }

        [ConfigurationProperty("tasc", DefaultValue = "")]
        public string Tasc
        {
            get
            {
                return (string)this["tasc"];
            }
            set
            {
                this["tasc"] = value;
            }
        }

        [ConfigurationProperty("teams", DefaultValue = "")]
        public string Teams
        {
            get
            {
                return (string)this["teams"];
            }
            set
            {
                this["teams"] = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// Not one of the three child elements of ProgSettingsConfigSection; it defines its own two
    /// string attributes, both empty by default.
    /// </summary>
    public class ExchangerStandardConfigElement : ConfigurationElement
    {
        #region Public Property

        [ConfigurationProperty("airCooled", DefaultValue = "")]
        public string AirCooled
        {
            get
            {
                return (string)this["airCooled"];
            }
            set
            {
                this["airCooled"] = value;
            }
        }

        [ConfigurationProperty("shellAndTube", DefaultValue = "")]
        public string ShellAndTube
        {
            get
            {
                return (string)this["shellAndTube"];
            }
            set
            {
                this["shellAndTube"] = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// Attributes of the print element reached through ProgSettingsConfigSection.Print. Most are
    /// ints defaulting to 0 or 1, and three are free text.
    /// </summary>
    public class PrintConfigElement : ConfigurationElement
    {
        #region Public Property

        [ConfigurationProperty("advanced", DefaultValue = 0)]
        public int Advanced
        {
            get
            {
                return (int)this["advanced"];
            }
            set
            {
                this["advanced"] = value;
            }
        }

        [ConfigurationProperty("date", DefaultValue = 1)]
        public int Date
        {
            get
            {
                return (int)this["date"];
            }
            set
            {
                this["date"] = value;
            }
        }

        [ConfigurationProperty("fileName", DefaultValue = 1)]
        public int FileName
        {
            get
            {
                return (int)this["fileName"];
            }
            set
            {
                this["fileName"] = value;
            }
        }

        [ConfigurationProperty("general", DefaultValue = 0)]
        public int General
        {
            get
            {
                return (int)this["general"];
            }
            set
            {
                this["general"] = value;
            }
        }

        /// <summary>
        /// Independent of SettingsConfigElement.PrintHeadings; setting one leaves the other
        /// unchanged.
        /// </summary>
        [ConfigurationProperty("headings", DefaultValue = 0)]
        public int Headings
        {
            get
            {
                return (int)this["headings"];
            }
            set
            {
                this["headings"] = value;
            }
        }

        [ConfigurationProperty("footer", DefaultValue = 0)]
        public int Footer
        {
            get
            {
                return (int)this["footer"];
            }
            set
            {
                this["footer"] = value;
            }
        }

        /// <summary>
        /// Unlike the other attributes in this file, HeadingSec1, HeadingSec2 and FooterTxt declare
        /// no DefaultValue.
        /// </summary>
        [ConfigurationProperty("headingSec1")]
        public string HeadingSec1
        {
            get
            {
                return (string)this["headingSec1"];
            }
            set
            {
                this["headingSec1"] = value;
            }
        }

        [ConfigurationProperty("headingSec2")]
        public string HeadingSec2
        {
            get
            {
                return (string)this["headingSec2"];
            }
            set
            {
                this["headingSec2"] = value;
            }
        }

        [ConfigurationProperty("footerTxt")]
        public string FooterTxt
        {
            get
            {
                return (string)this["footerTxt"];
            }
            set
            {
                this["footerTxt"] = value;
            }
        }

        /// <summary>
        /// An int here, unlike the string logo attribute on the settings element.
        /// </summary>
        [ConfigurationProperty("logo", DefaultValue = 0)]
        public int Logo
        {
            get
            {
                return (int)this["logo"];
            }
            set
            {
                this["logo"] = value;
            }
        }

        [ConfigurationProperty("pageNum", DefaultValue = 1)]
        public int PageNum
        {
            get
            {
                return (int)this["pageNum"];
            }
            set
            {
                this["pageNum"] = value;
            }
        }

        [ConfigurationProperty("sheetFormat", DefaultValue = 0)]
        public int SheetFormat
        {
            get
            {
                return (int)this["sheetFormat"];
            }
            set
            {
                this["sheetFormat"] = value;
            }
        }

        /// <summary>
        /// Default 1, the same as PageNum, Date, Time and FileName; the others in this element
        /// default to 0.
        /// </summary>
        [ConfigurationProperty("startPage", DefaultValue = 1)]
        public int StartPage
        {
            get
            {
                return (int)this["startPage"];
            }
            set
            {
                this["startPage"] = value;
            }
        }

        [ConfigurationProperty("time", DefaultValue = 1)]
        public int Time
        {
            get
            {
                return (int)this["time"];
            }
            set
            {
                this["time"] = value;
            }
        }

        #endregion
    }
}
