namespace BelneLia.GalvaLia.Localization {
    public partial class AOTResource {
        
        public static string MODULE_EDITOR_GLOBALS_SIMULATION_TIME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_SIMULATION_TIME", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_GLOBALS_SIMULATION_TIME_REAL {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_SIMULATION_TIME_REAL", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_GLOBALS_SIMULATION_TIME_TAG {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_SIMULATION_TIME_TAG", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_GLOBALS_SIMULATION_VERSION {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_SIMULATION_VERSION", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_GLOBALS_START_OPC_SERVER_AUTOMATICALLY {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_START_OPC_SERVER_AUTOMATICALLY", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_GLOBALS_TITLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_TITLE", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_GLOBALS_TOOLTIP {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_TOOLTIP", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_EXPORT_ALARMS_FAIL {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_EXPORT_ALARMS_FAIL", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_EXPORT_ALARMS_SUCCESS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_EXPORT_ALARMS_SUCCESS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_EXPORT_STREAMS_FAIL {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_EXPORT_STREAMS_FAIL", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_EXPORT_STREAMS_SUCCESS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_EXPORT_STREAMS_SUCCESS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_EXPORT_TAGS_FAIL {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_EXPORT_TAGS_FAIL", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_EXPORT_TAGS_SUCCESS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_EXPORT_TAGS_SUCCESS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_IMPORT_ALARMS_FAIL {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_IMPORT_ALARMS_FAIL", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_IMPORT_ALARMS_MODIFIED {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_IMPORT_ALARMS_MODIFIED", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_IMPORT_ALARMS_NO {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_IMPORT_ALARMS_NO", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_IMPORT_ALARMS_SUCCESS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_IMPORT_ALARMS_SUCCESS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_IMPORT_STREAMS_FAIL {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_IMPORT_STREAMS_FAIL", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_IMPORT_STREAMS_SUCCESS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_IMPORT_STREAMS_SUCCESS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_IMPORT_TAGS_FAIL {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_IMPORT_TAGS_FAIL", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_IMPORT_TAGS_MODIFIED {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_IMPORT_TAGS_MODIFIED", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_IMPORT_TAGS_NO {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_IMPORT_TAGS_NO", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_IMPORT_TAGS_NO_HYSYS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_IMPORT_TAGS_NO_HYSYS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_IMPORT_TAGS_SUCCESS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_IMPORT_TAGS_SUCCESS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_LOADING_CANVAS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_LOADING_CANVAS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_LOADING_GLOBALS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_LOADING_GLOBALS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_LOADING_TAGS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_LOADING_TAGS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_LOADING_TEMPLATE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_LOADING_TEMPLATE", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_MESSAGES_LOADING_TEMPLATE_COVER {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_MESSAGES_LOADING_TEMPLATE_COVER", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_PALETTE_EXPANDER_HEADER {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_PALETTE_EXPANDER_HEADER", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_PROPERTIES_EXPANDER_HEADER {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_PROPERTIES_EXPANDER_HEADER", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_REDIM_CANVAS_NEW_HEIGHT {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_REDIM_CANVAS_NEW_HEIGHT", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_REDIM_CANVAS_NEW_WIDTH {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_REDIM_CANVAS_NEW_WIDTH", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_REDIM_CANVAS_TITLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_REDIM_CANVAS_TITLE", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_STATIC_POINTS_EDITOR_WINDOW_TITLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_STATIC_POINTS_EDITOR_WINDOW_TITLE", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_STATIC_POINTS_WINDOW_TITLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_STATIC_POINTS_WINDOW_TITLE", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_STREAM_IMPORT_COLUMN_NAME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_STREAM_IMPORT_COLUMN_NAME", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_STREAM_IMPORT_COLUMN_TYPE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_STREAM_IMPORT_COLUMN_TYPE", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_STREAM_IMPORT_TITLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_STREAM_IMPORT_TITLE", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_STREAMS_ADD_NEW_STREAM {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_STREAMS_ADD_NEW_STREAM", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_STREAMS_DELETE_ALL_STREAMS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_STREAMS_DELETE_ALL_STREAMS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_STREAMS_IMPORT_SIMULATORSTREAM {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_STREAMS_IMPORT_SIMULATORSTREAM", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_STREAMS_LABELS_HISTORIFY {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_STREAMS_LABELS_HISTORIFY", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_STREAMS_LABELS_HYSYSVAR {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_STREAMS_LABELS_HYSYSVAR", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_STREAMS_LABELS_IS_MASTER {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_STREAMS_LABELS_IS_MASTER", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_STREAMS_LABELS_NAME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_STREAMS_LABELS_NAME", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_STREAMS_LABELS_NUMDECIMALS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_STREAMS_LABELS_NUMDECIMALS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_STREAMS_LABELS_PI_DEFINITION {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_STREAMS_LABELS_PI_DEFINITION", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_STREAMS_LABELS_PI_DEFINITION_DEFINITION {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_STREAMS_LABELS_PI_DEFINITION_DEFINITION", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_STREAMS_LABELS_PI_DEFINITION_WEIGHTFACTOR {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_STREAMS_LABELS_PI_DEFINITION_WEIGHTFACTOR", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_STREAMS_LABELS_PI_IS_PART_OF {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_STREAMS_LABELS_PI_IS_PART_OF", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_STREAMS_LABELS_STREAMTABLENAME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_STREAMS_LABELS_STREAMTABLENAME", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_STREAMS_LABELS_STREAMTYPE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_STREAMS_LABELS_STREAMTYPE", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_STREAMS_LABELS_TOOLTIP {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_STREAMS_LABELS_TOOLTIP", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_STREAMS_TITLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_STREAMS_TITLE", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_SYNCHROS_ADD_NEW {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_SYNCHROS_ADD_NEW", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_SYNCHROS_BUTTON_EDITPROJECTCASE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_SYNCHROS_BUTTON_EDITPROJECTCASE", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_SYNCHROS_BUTTON_EDITPROJECTCASE_TIP {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_SYNCHROS_BUTTON_EDITPROJECTCASE_TIP", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_SYNCHROS_BUTTON_SELECTROJECTCASE_TIP {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_SYNCHROS_BUTTON_SELECTROJECTCASE_TIP", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_SYNCHROS_CANNOT_SELECT_MULTISYNCHRO {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_SYNCHROS_CANNOT_SELECT_MULTISYNCHRO", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_SYNCHROS_CHECKBOX_TOOLTIP {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_SYNCHROS_CHECKBOX_TOOLTIP", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_SYNCHROS_COLUMN_ISMASTER {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_SYNCHROS_COLUMN_ISMASTER", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_SYNCHROS_COLUMN_PATH {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_SYNCHROS_COLUMN_PATH", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_SYNCHROS_TITLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_SYNCHROS_TITLE", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TABLECOLUMNS_EDITOR_NAME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TABLECOLUMNS_EDITOR_NAME", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TABLECOLUMNS_EDITOR_WIDTH {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TABLECOLUMNS_EDITOR_WIDTH", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TABLEROWS_EDITOR_NAME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TABLEROWS_EDITOR_NAME", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TABLEROWS_EDITOR_NEWROW {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TABLEROWS_EDITOR_NEWROW", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TABLEROWS_EDITOR_TAG {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TABLEROWS_EDITOR_TAG", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TABLEROWS_EDITOR_UNITS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TABLEROWS_EDITOR_UNITS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_ADD_NEW_TAG {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_ADD_NEW_TAG", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_AREA_DEFAULT_VALUE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_AREA_DEFAULT_VALUE", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_CLEAR_SEL_TAGS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_CLEAR_SEL_TAGS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_COPIED_TO_CLIPBOARD {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_COPIED_TO_CLIPBOARD", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_COPY_SEL_TAGS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_COPY_SEL_TAGS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_DELETE_ALL_TAGS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_DELETE_ALL_TAGS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_DELETE_SEL_ROWS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_DELETE_SEL_ROWS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_DELETE_SEL_TAGS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_DELETE_SEL_TAGS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_EXPORT_SEL_TAGS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_EXPORT_SEL_TAGS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_FILTERS_CLEAR {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_FILTERS_CLEAR", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_FILTERS_DEFAULTVALUE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_FILTERS_DEFAULTVALUE", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_FILTERS_HIGHLIMIT {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_FILTERS_HIGHLIMIT", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_FILTERS_HYSYSVAR {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_FILTERS_HYSYSVAR", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_FILTERS_HYSYSVARTYPE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_FILTERS_HYSYSVARTYPE", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_FILTERS_HYSYSVARUNIT {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_FILTERS_HYSYSVARUNIT", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_FILTERS_LOWLIMIT {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_FILTERS_LOWLIMIT", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_FILTERS_NAME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_FILTERS_NAME", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_FILTERS_NUMDECIMALS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_FILTERS_NUMDECIMALS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_FILTERS_PAR1 {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_FILTERS_PAR1", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_FILTERS_PAR2 {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_FILTERS_PAR2", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_IMPORT_DATATABLES {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_IMPORT_DATATABLES", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_IMPORT_SEL_TAGS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_IMPORT_SEL_TAGS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_DEFAULTVALUE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_DEFAULTVALUE", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_HIGHLIMIT {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_HIGHLIMIT", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_HISTORIFY {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_HISTORIFY", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_HYSYSVAR {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_HYSYSVAR", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_HYSYSVARTYPE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_HYSYSVARTYPE", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_HYSYSVARUNIT {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_HYSYSVARUNIT", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_IS_MASTER {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_IS_MASTER", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_ISCONTANT {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_ISCONTANT", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_LOWLIMIT {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_LOWLIMIT", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_NAME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_NAME", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_NUMDECIMALS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_NUMDECIMALS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_PAR1 {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_PAR1", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_PAR2 {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_PAR2", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_PI_DEFINITION {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_PI_DEFINITION", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_PI_DEFINITION_DEFINITION {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_PI_DEFINITION_DEFINITION", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_PI_DEFINITION_THRESHOLD_MAX {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_PI_DEFINITION_THRESHOLD_MAX", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_PI_DEFINITION_THRESHOLD_MIN {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_PI_DEFINITION_THRESHOLD_MIN", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_PI_DEFINITION_TYPE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_PI_DEFINITION_TYPE", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_PI_DEFINITION_WEIGHTFACTOR {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_PI_DEFINITION_WEIGHTFACTOR", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_PI_IS_PART_OF {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_PI_IS_PART_OF", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_PI_ThresholdMax {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_PI_ThresholdMax", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_PI_ThresholdMin {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_PI_ThresholdMin", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_PI_TYPE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_PI_TYPE", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_PI_WeightFactor {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_PI_WeightFactor", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_LABELS_TOOLTIP {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_LABELS_TOOLTIP", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_PASTE_SEL_TAGS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_PASTE_SEL_TAGS", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_SELECT_BUTTON_SELECT {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_SELECT_BUTTON_SELECT", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_SELECT_TITLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_SELECT_TITLE", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TAGS_TITLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TAGS_TITLE", resourceCulture);
            }
        }
        public static string MODULE_EDITOR_TOOLS_EXPANDER_HEADER {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_TOOLS_EXPANDER_HEADER", resourceCulture);
            }
        }
        public static string MODULE_OPCSERVER_WRONG_COMMUNICATION_DATA {
            get {
                return ResourceManager.GetString("MODULE_OPCSERVER_WRONG_COMMUNICATION_DATA", resourceCulture);
            }
        }
        public static string MODULE_OPCSERVER_WRONG_COMMUNICATION_TYPE {
            get {
                return ResourceManager.GetString("MODULE_OPCSERVER_WRONG_COMMUNICATION_TYPE", resourceCulture);
            }
        }
        public static string MODULE_RUNTIME_ALARM_ALARMSNOTACKNOWLEDGED_LABEL {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARM_ALARMSNOTACKNOWLEDGED_LABEL", resourceCulture);
            }
        }
        public static string MODULE_RUNTIME_ALARM_ALARMSNOTACKNOWLEDGED_LABEL_DESCRIPTION {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARM_ALARMSNOTACKNOWLEDGED_LABEL_DESCRIPTION", resourceCulture);
            }
        }
        public static string MODULE_RUNTIME_ALARM_TOTALNUMBEROFALARMS_LABEL {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARM_TOTALNUMBEROFALARMS_LABEL", resourceCulture);
            }
        }
        public static string MODULE_RUNTIME_ALARM_TOTALNUMBEROFALARMS_LABEL_DESCRIPTION {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARM_TOTALNUMBEROFALARMS_LABEL_DESCRIPTION", resourceCulture);
            }
        }
        public static string MODULE_RUNTIME_ALARMS_FILTERS_AREA {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARMS_FILTERS_AREA", resourceCulture);
            }
        }
        public static string MODULE_RUNTIME_ALARMS_FILTERS_CLEAR {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARMS_FILTERS_CLEAR", resourceCulture);
            }
        }
    }
}
