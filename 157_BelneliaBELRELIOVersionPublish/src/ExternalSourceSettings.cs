/*
 * Holds the configuration for publishing items from an external source: search scan options, Ip21
 * record naming, creation switches, result limits, a server address and two lookup tables. One
 * table maps source item types to target types and MDM classes; the other maps Aspen property
 * names to external property names. The parameterless constructor gives nearly every persisted
 * setting a default, so a new object is usable before anything is loaded. Members marked XmlIgnore
 * carry run-time state kept out of the serialized form. EndPoint is a separate plain record of
 * four public fields.
 */
using System;
using System.Configuration;
using System.Xml.Serialization;

namespace Belnelia.BELRELIO.VersionPublish
{
    /// <summary>
    /// Plain record of a named endpoint with public fields and no defaults, so each field is null
    /// until assigned.
    /// </summary>
    public class EndPoint
    {
        public String Name;
        public String Url;
        public String Type;
        public String Icon;
    }
    /// <summary>
    /// SettingsSerializeAs.Xml has the .NET settings infrastructure store the whole object as XML,
    /// which is why the run-time-only members below carry XmlIgnore.
    /// </summary>
    [SettingsSerializeAs(SettingsSerializeAs.Xml)]
    public class ExternalSourceSettings
    {
        /// <summary>
        /// XmlSerializer calls this parameterless constructor before it applies stored values, so a
        /// setting absent from the stored XML keeps the default given here. AspenWebServerUrlPrefix
        /// is the only persisted setting not assigned here, so it stays null unless it is loaded or
        /// set.
        /// </summary>
        public ExternalSourceSettings()
        {
            this.AspenSearchScanProcessing = "MMDM";
            // Comma-separated list of four type names with no spaces between them.
            this.AspenSearchSupportedTypes = "PLOT,GRAPHIC,PE_LIST,OEE";
            // Starts as an empty string, not null.
            this.AspenSearchScanDataSource = "";
            this.DefinitionPrefix = "Hex-";
            this.EnableCreateHierarchies = true;
            this.EnableCreateMissingMeasurementTypes = true;
            this.EnableCreateMissingEquipmentTypes = true;
            this.EnableProcessIp21Records = true;
            this.Ip21DynamicDataSourceName = "IP21";
            // These are composite format strings whose {0} takes a record name: formatting FIC101
            // gives FIC101 with this one and FIC101.SP with the SP format below.
            this.Ip21PvRecordNameFormat = "{0}";
            this.Ip21RepositoryName = "TSK_DHIS";
            this.Ip21SpRecordNameFormat = "{0}.SP";
            // Count limits: by default at most 10000 search results and 30 URLs per asset.
            this.MaxSearchResultCount = 10000;
            this.MaxUrlsPerAsset = 30;
            // The default points at the local machine over plain HTTP, with no port or path.
            this.PdRestServerName = "http://localhost";
            // set up a default to convert the following data type list
            this.TypeMap = new TypeMapEntry[] {
                    new TypeMapEntry() {
                        // Each entry pairs a source type with a target type and an MDM class.
                        // Several sources share a target: Root and Enterprise both become
                        // Enterprise, and HorizTank and Tank both become Tank. Vessel keeps its
                        // own target but shares the atTank class. The hierarchy levels Enterprise
                        // through Area have an empty MdmClass. No default entry sets TargetSubType
                        // or LineDirection, so those stay null.
                        SourceType="Enterprise",
                        TargetType="Enterprise",
                        MdmClass = ""
                    },
                    new TypeMapEntry() {
                        SourceType="Root",
                        TargetType="Enterprise",
                        MdmClass = ""
                    },
                    new TypeMapEntry() {
                        SourceType="Site",
                        TargetType="Site",
                        MdmClass = ""
                    },
                    new TypeMapEntry() {
                        SourceType="Plant",
                        TargetType="Plant",
                        MdmClass = ""
                    },
                    new TypeMapEntry() {
                        SourceType="Area",
                        TargetType="Area",
                        MdmClass = ""
                    },
                    new TypeMapEntry() {
                        SourceType="Absorber",
                        TargetType="Absorber",
                        MdmClass = "atAbsorber"
                    },
                    new TypeMapEntry() {
                        SourceType="Column",
                        TargetType="Column",
                        MdmClass = "atColumn"
                    },
                    new TypeMapEntry() {
                        SourceType="Compressor",
                        TargetType="Compressor",
                        MdmClass = "atCompressor"
                    },
                    new TypeMapEntry() {
                        SourceType="Condenser",
                        TargetType="Condenser",
                        MdmClass = "atCondenser"
                    },
                    new TypeMapEntry() {
                        SourceType="Controller",
                        TargetType="Controller",
                        MdmClass = "atController"
                    },
                    new TypeMapEntry() {
                        SourceType="Flash",
                        TargetType="Flash",
                        MdmClass = "atFlash"
                    },
                    new TypeMapEntry() {
                        SourceType="Generic",
                        TargetType="Equipment Module",
                        MdmClass = "atGeneric"
                    },
                    new TypeMapEntry() {
                        SourceType="HeatEx",
                        TargetType="Heat Exchanger",
                        MdmClass = "atHeatEx"
                    },
                    new TypeMapEntry() {
                        SourceType="HxTube",
                        TargetType="HX Tube",
                        MdmClass = "atHXTube"
                    },
                    new TypeMapEntry() {
                        SourceType="HxShell",
                        TargetType="HX Shell",
                        MdmClass = "atHXShell"
                    },
                    new TypeMapEntry() {
                        SourceType="HorizTank",
                        TargetType="Tank",
                        MdmClass = "atTank"
                    },
                    new TypeMapEntry() {
                        SourceType="Line",
                        TargetType="Line",
                        MdmClass = "atLine"
                    },
                    new TypeMapEntry() {
                        SourceType="Mixer",
                        TargetType="Mixer",
                        MdmClass = "atMixer"
                    },
                    new TypeMapEntry() {
                        SourceType="Pump",
                        TargetType="Pump",
                        MdmClass = "atPump"
                    },
                    new TypeMapEntry() {
                        SourceType="Reboiler",
                        TargetType="Reboiler",
                        MdmClass = "atReboiler"
                    },
                    new TypeMapEntry() {
                        SourceType="Sensor",
                        TargetType="Sensor",
                        MdmClass = "atSensor"
                    },
                    new TypeMapEntry() {
                        SourceType="Vessel",
                        TargetType="Vessel",
                        MdmClass = "atTank"
                    },
                    new TypeMapEntry() {
                        SourceType="Tank",
                        TargetType="Tank",
                        MdmClass = "atTank"
                    }
                };

            // set up a default to convert the following property list
            this.PropertyMap = new PropertyMapEntry[] {
                    new PropertyMapEntry() {
                        // The first thirteen entries use the same name on both sides. The later
                        // entries turn upper-case underscore names into spaced names; for example,
                        // MIN_DESIGN_PRESSURE becomes Min Design Pressure.
                        AspenPropertyName="SPFKEY",
                        ExternalPropertyName="SPFKEY"
                    },
                    new PropertyMapEntry() {
                        AspenPropertyName="HIERNAME",
                        ExternalPropertyName="HIERNAME"
                    },
                    new PropertyMapEntry() {
                        AspenPropertyName="DESCRIPT",
                        ExternalPropertyName="DESCRIPT"
                    },
                    new PropertyMapEntry() {
                        AspenPropertyName="REFERENCE",
                        ExternalPropertyName="REFERENCE"
                    },
                    new PropertyMapEntry() {
                        AspenPropertyName="SUPELEMENT",
                        ExternalPropertyName="SUPELEMENT"
                    },
                    new PropertyMapEntry() {
                        AspenPropertyName="ITEMTYPE",
                        ExternalPropertyName="ITEMTYPE"
                    },
                    new PropertyMapEntry() {
                        AspenPropertyName="ITEMSUBTYPE",
                        ExternalPropertyName="ITEMSUBTYPE"
                    },
                    new PropertyMapEntry() {
                        AspenPropertyName="LINK",
                        ExternalPropertyName="LINK"
                    },
                    new PropertyMapEntry() {
                        AspenPropertyName="LINKATTR",
                        ExternalPropertyName="LINKATTR"
                    },
                    new PropertyMapEntry() {
                        AspenPropertyName="FROM",
                        ExternalPropertyName="FROM"
                    },
                    new PropertyMapEntry() {
                        AspenPropertyName="FROMATTR",
                        ExternalPropertyName="FROMATTR"
                    },
                    new PropertyMapEntry() {
                        AspenPropertyName="TO",
                        ExternalPropertyName="TO"
                    },
                    new PropertyMapEntry() {
                        AspenPropertyName="TOATTR",
                        ExternalPropertyName="TOATTR"
                    },
                    new PropertyMapEntry() {
                        AspenPropertyName="MIN_DESIGN_PRESSURE",
                        ExternalPropertyName="Min Design Pressure"
                    },
                    new PropertyMapEntry() {
                        AspenPropertyName="MIN_DESIGN_TEMPERATURE",
                        ExternalPropertyName="Min Design Temperature"
                    },
                    new PropertyMapEntry() {
                        AspenPropertyName="NORMAL_DESIGN_PRESSURE",
                        ExternalPropertyName="Normal Design Pressure"
                    },
                    new PropertyMapEntry() {
                        AspenPropertyName="NORMAL_DESIGN_TEMPERATURE",
                        ExternalPropertyName="Normal Design Temperature"
                    },
                    new PropertyMapEntry() {
                        AspenPropertyName="MAX_DESIGN_PRESSURE",
                        ExternalPropertyName="Max Design Pressure"
                    },
                    new PropertyMapEntry() {
                        AspenPropertyName="MAX_DESIGN_TEMPERATURE",
                        ExternalPropertyName="Max Design Temperature"
                    },
                    new PropertyMapEntry() {
                        AspenPropertyName="MATERIAL_STATE",
                        ExternalPropertyName="Material state"
                    },
                    new PropertyMapEntry() {
                        AspenPropertyName="MODEL_NUMBER",
                        ExternalPropertyName="Model Number"

                    },
                    new PropertyMapEntry() {
                        AspenPropertyName="MANUFACTURER",
                        ExternalPropertyName="Manufacturer"
                    }
                };

        }

        public String AspenSearchScanProcessing { get; set; }
        public String AspenSearchSupportedTypes { get; set; }
        public String AspenSearchScanDataSource { get; set; }
        public String AspenWebServerUrlPrefix { get; set; }
        public string DefinitionPrefix { get; set; }
        /// <summary>
        /// These four switches cover creating hierarchies, creating missing measurement types,
        /// creating missing equipment types and handling Ip21 records; all four start true.
        /// </summary>
        public bool EnableCreateHierarchies { get; set; }
        public bool EnableCreateMissingMeasurementTypes { get; set; }
        public bool EnableCreateMissingEquipmentTypes { get; set; }
        public bool EnableProcessIp21Records { get; set; }
        /// <summary>
        /// XmlIgnore keeps Folder out of the stored XML, so its value is never restored from
        /// settings and starts null.
        /// </summary>
        [XmlIgnore]
        public string Folder { get; set; }
        public String Ip21DynamicDataSourceName { get; set; }
        public String Ip21SpRecordNameFormat { get; set; }
        public String Ip21PvRecordNameFormat { get; set; }
        public String Ip21RepositoryName { get; set; }
        public int MaxUrlsPerAsset { get; set; }
        public int MaxSearchResultCount { get; set; }
        /// <summary>
        /// LastError and LastProcessed are not serialized, so a reloaded object starts with a null
        /// error and DateTime.MinValue.
        /// </summary>
        [XmlIgnore]
        public String LastError { get; set; }
        [XmlIgnore]
        public DateTime LastProcessed { get; set; }
        public String PdRestServerName { get; set; }
        /// <summary>
        /// The backing field gives ProcessingInterval a default of 30. Because the property is
        /// excluded from serialization, that value never comes from stored settings.
        /// </summary>
        private int processingInterval = 30;
        [XmlIgnore]
        public int ProcessingInterval { get { return this.processingInterval; } set { this.processingInterval = value; } }
        /// <summary>
        /// Both maps are fixed-size arrays, so adding an entry means assigning a new array.
        /// </summary>
        public TypeMapEntry[] TypeMap { get; set; }
        public PropertyMapEntry[] PropertyMap { get; set; }
    }

    /// <summary>
    /// One row of TypeMap. TargetSubType and LineDirection are optional and default to null.
    /// </summary>
    public class TypeMapEntry
    {
        public string SourceType { get; set; }
        public string TargetType { get; set; }
        public string TargetSubType { get; set; }
        public string MdmClass { get; set; }
        public string LineDirection { get; set; }
    }

    /// <summary>
    /// One row of PropertyMap, pairing an Aspen-side property name with the name used by the
    /// external source.
    /// </summary>
    public class PropertyMapEntry
    {
        public string AspenPropertyName { get; set; }
        public string ExternalPropertyName { get; set; }
    }
}
