namespace BelneLia.GalvaLia.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class AOTResource {

        public static string MODULE_RUNTIME_ALARMS_FILTERS_NAME {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARMS_FILTERS_NAME", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_ALARMS_FILTERS_TYPE {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARMS_FILTERS_TYPE", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_ALARMS_LABELS_AREA {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARMS_LABELS_AREA", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_ALARMS_LABELS_CONDITION {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARMS_LABELS_CONDITION", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_ALARMS_LABELS_DESCRIPTION {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARMS_LABELS_DESCRIPTION", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_ALARMS_LABELS_ENGINEERINGUNITS {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARMS_LABELS_ENGINEERINGUNITS", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_ALARMS_LABELS_NAME {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARMS_LABELS_NAME", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_ALARMS_LABELS_PRIORITY {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARMS_LABELS_PRIORITY", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_ALARMS_LABELS_SCREEN {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARMS_LABELS_SCREEN", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_ALARMS_LABELS_STATE {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARMS_LABELS_STATE", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_ALARMS_LABELS_STATUS {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARMS_LABELS_STATUS", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_ALARMS_LABELS_TAG {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARMS_LABELS_TAG", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_ALARMS_LABELS_THRESHOLD {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARMS_LABELS_THRESHOLD", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_ALARMS_LABELS_TIMESTAMP {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARMS_LABELS_TIMESTAMP", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_ALARMS_LABELS_TYPE {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARMS_LABELS_TYPE", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_ALARMS_LABELS_VALUE {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARMS_LABELS_VALUE", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_ALARMS_TITLE {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_ALARMS_TITLE", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_CHART_WINDOW_TITLE {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_CHART_WINDOW_TITLE", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_GROUPBOX_FACEPLATE {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_GROUPBOX_FACEPLATE", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_GROUPBOX_FACEPLATE_UNDOCK {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_GROUPBOX_FACEPLATE_UNDOCK", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_GROUPBOX_PLAY_BAR {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_GROUPBOX_PLAY_BAR", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_GROUPBOX_SIMULATION_TIME {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_GROUPBOX_SIMULATION_TIME", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_LABELS_INDEXCONTRIBUTION {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_LABELS_INDEXCONTRIBUTION", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_LABELS_MAX {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_LABELS_MAX", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_LABELS_MIN {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_LABELS_MIN", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_LABELS_NAME {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_LABELS_NAME", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_LABELS_PERFORMANCE_TYPE {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_LABELS_PERFORMANCE_TYPE", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_LABELS_THRESHOLD {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_LABELS_THRESHOLD", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_LABELS_UNIT {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_LABELS_UNIT", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_LABELS_VALUE {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_LABELS_VALUE", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_LABELS_WEIGHTFACTOR {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_LABELS_WEIGHTFACTOR", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_SUMMARY_INTEGRATED_VARIABLES {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_SUMMARY_INTEGRATED_VARIABLES", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_SUMMARY_TARGETINDEXVALUE {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_SUMMARY_TARGETINDEXVALUE", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_SUMMARY_TARGETINDEXVALUE_DEFALUT {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_SUMMARY_TARGETINDEXVALUE_DEFALUT", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_SUMMARY_THRESHOLD_VARIABLES {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_SUMMARY_THRESHOLD_VARIABLES", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_SUMMARY_TITLE {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_SUMMARY_TITLE", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_SUMMARY_TOTALINDEXVALUE {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_SUMMARY_TOTALINDEXVALUE", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_SUMMARY_VARIABLES {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_SUMMARY_VARIABLES", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_TITLE {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_PERFORMANCEINDE_WINDOW_TITLE", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_PROPERTIES_EXPANDER_HEADER {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_PROPERTIES_EXPANDER_HEADER", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_WINDOW_UPDATEPROJECT_LABEL_CASE_PATH {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_WINDOW_UPDATEPROJECT_LABEL_CASE_PATH", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_WINDOW_UPDATEPROJECT_LABEL_NEW_FILE_NAME {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_WINDOW_UPDATEPROJECT_LABEL_NEW_FILE_NAME", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_WINDOW_UPDATEPROJECT_LABEL_NEW_FILE_PATH {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_WINDOW_UPDATEPROJECT_LABEL_NEW_FILE_PATH", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_WINDOW_UPDATEPROJECT_LABEL_SNAPSHOTID {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_WINDOW_UPDATEPROJECT_LABEL_SNAPSHOTID", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_WINDOW_UPDATEPROJECT_MESSAGE_NEW_FILE_NAME_EMPTY {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_WINDOW_UPDATEPROJECT_MESSAGE_NEW_FILE_NAME_EMPTY", resourceCulture);
            }
        }

        public static string MODULE_RUNTIME_WINDOW_UPDATEPROJECT_MESSAGE_NEW_FILE_PATH_EMPTY {
            get {
                return ResourceManager.GetString("MODULE_RUNTIME_WINDOW_UPDATEPROJECT_MESSAGE_NEW_FILE_PATH_EMPTY", resourceCulture);
            }
        }

        public static string NoDocument {
            get {
                return ResourceManager.GetString("NoDocument", resourceCulture);
            }
        }

        public static string OPCServer_Is_Already_Open {
            get {
                return ResourceManager.GetString("OPCServer_Is_Already_Open", resourceCulture);
            }
        }

        public static string OPCServerIsAlreadyOpened {
            get {
                return ResourceManager.GetString("OPCServerIsAlreadyOpened", resourceCulture);
            }
        }

        public static string OpenDefaultBrowserFailed {
            get {
                return ResourceManager.GetString("OpenDefaultBrowserFailed", resourceCulture);
            }
        }

        public static string PLOT_MENU_SAVE_IMG {
            get {
                return ResourceManager.GetString("PLOT_MENU_SAVE_IMG", resourceCulture);
            }
        }

        public static string PLOT_MENU_SAVE_IMG_JPEG {
            get {
                return ResourceManager.GetString("PLOT_MENU_SAVE_IMG_JPEG", resourceCulture);
            }
        }

        public static string PLOT_MENU_SAVE_IMG_PNG {
            get {
                return ResourceManager.GetString("PLOT_MENU_SAVE_IMG_PNG", resourceCulture);
            }
        }

        public static string PLOT_MENU_ZOOM_IN {
            get {
                return ResourceManager.GetString("PLOT_MENU_ZOOM_IN", resourceCulture);
            }
        }

        public static string PLOT_MENU_ZOOM_OUT {
            get {
                return ResourceManager.GetString("PLOT_MENU_ZOOM_OUT", resourceCulture);
            }
        }

        public static string PLOT_MENU_ZOOM_RESET {
            get {
                return ResourceManager.GetString("PLOT_MENU_ZOOM_RESET", resourceCulture);
            }
        }

        public static string PLUGIN_COMMUNICATION_DESCRIPTION {
            get {
                return ResourceManager.GetString("PLUGIN_COMMUNICATION_DESCRIPTION", resourceCulture);
            }
        }

        public static string PLUGIN_COMMUNICATION_NAME {
            get {
                return ResourceManager.GetString("PLUGIN_COMMUNICATION_NAME", resourceCulture);
            }
        }

        public static string PLUGIN_EDITOR_DESCRIPTION {
            get {
                return ResourceManager.GetString("PLUGIN_EDITOR_DESCRIPTION", resourceCulture);
            }
        }

        public static string PLUGIN_EDITOR_NAME {
            get {
                return ResourceManager.GetString("PLUGIN_EDITOR_NAME", resourceCulture);
            }
        }

        public static string PLUGIN_HISTORICAL_DATA_DESCRIPTION {
            get {
                return ResourceManager.GetString("PLUGIN_HISTORICAL_DATA_DESCRIPTION", resourceCulture);
            }
        }

        public static string PLUGIN_HISTORICAL_DATA_NAME {
            get {
                return ResourceManager.GetString("PLUGIN_HISTORICAL_DATA_NAME", resourceCulture);
            }
        }

        public static string PLUGIN_OPCSERVER_DESCRIPTION {
            get {
                return ResourceManager.GetString("PLUGIN_OPCSERVER_DESCRIPTION", resourceCulture);
            }
        }

        public static string PLUGIN_OPCSERVER_NAME {
            get {
                return ResourceManager.GetString("PLUGIN_OPCSERVER_NAME", resourceCulture);
            }
        }

        public static string PLUGIN_RUNTIME_DESCRIPTION {
            get {
                return ResourceManager.GetString("PLUGIN_RUNTIME_DESCRIPTION", resourceCulture);
            }
        }

        public static string PLUGIN_RUNTIME_NAME {
            get {
                return ResourceManager.GetString("PLUGIN_RUNTIME_NAME", resourceCulture);
            }
        }

        public static string PLUGIN_SEQUENCER_DESCRIPTION {
            get {
                return ResourceManager.GetString("PLUGIN_SEQUENCER_DESCRIPTION", resourceCulture);
            }
        }

        public static string PLUGIN_SEQUENCER_NAME {
            get {
                return ResourceManager.GetString("PLUGIN_SEQUENCER_NAME", resourceCulture);
            }
        }

        public static string PROGRAM_NAME {
            get {
                return ResourceManager.GetString("PROGRAM_NAME", resourceCulture);
            }
        }

        public static string PROGRAM_WINDOW_TITLE {
            get {
                return ResourceManager.GetString("PROGRAM_WINDOW_TITLE", resourceCulture);
            }
        }

        public static string RIBBON_EDITOR_ALARMS_CAPTION {
            get {
                return ResourceManager.GetString("RIBBON_EDITOR_ALARMS_CAPTION", resourceCulture);
            }
        }

        public static string RIBBON_EDITOR_PALETTE_DESCRIPTION {
            get {
                return ResourceManager.GetString("RIBBON_EDITOR_PALETTE_DESCRIPTION", resourceCulture);
            }
        }

        public static string RIBBON_EDITOR_PALETTE_DESCRIPTION_HEADER {
            get {
                return ResourceManager.GetString("RIBBON_EDITOR_PALETTE_DESCRIPTION_HEADER", resourceCulture);
            }
        }

        public static string RIBBON_EDITOR_PALETTE_HIDE {
            get {
                return ResourceManager.GetString("RIBBON_EDITOR_PALETTE_HIDE", resourceCulture);
            }
        }

        public static string RIBBON_EDITOR_PALETTE_HIDE_DESCRIPTION {
            get {
                return ResourceManager.GetString("RIBBON_EDITOR_PALETTE_HIDE_DESCRIPTION", resourceCulture);
            }
        }

        public static string RIBBON_EDITOR_PALETTE_SHOW {
            get {
                return ResourceManager.GetString("RIBBON_EDITOR_PALETTE_SHOW", resourceCulture);
            }
        }

        public static string RIBBON_EDITOR_PALETTE_SHOW_DESCRIPTION {
            get {
                return ResourceManager.GetString("RIBBON_EDITOR_PALETTE_SHOW_DESCRIPTION", resourceCulture);
            }
        }

        public static string RIBBON_EDITOR_PROPERTY_DESCRIPTION {
            get {
                return ResourceManager.GetString("RIBBON_EDITOR_PROPERTY_DESCRIPTION", resourceCulture);
            }
        }

        public static string RIBBON_EDITOR_PROPERTY_DESCRIPTION_HEADER {
            get {
                return ResourceManager.GetString("RIBBON_EDITOR_PROPERTY_DESCRIPTION_HEADER", resourceCulture);
            }
        }

        public static string RIBBON_EDITOR_PROPERTY_HIDE {
            get {
                return ResourceManager.GetString("RIBBON_EDITOR_PROPERTY_HIDE", resourceCulture);
            }
        }

        public static string RIBBON_EDITOR_PROPERTY_HIDE_DESCRIPTION {
            get {
                return ResourceManager.GetString("RIBBON_EDITOR_PROPERTY_HIDE_DESCRIPTION", resourceCulture);
            }
        }

        public static string RIBBON_EDITOR_PROPERTY_SHOW {
            get {
                return ResourceManager.GetString("RIBBON_EDITOR_PROPERTY_SHOW", resourceCulture);
            }
        }

        public static string RIBBON_EDITOR_PROPERTY_SHOW_DESCRIPTION {
            get {
                return ResourceManager.GetString("RIBBON_EDITOR_PROPERTY_SHOW_DESCRIPTION", resourceCulture);
            }
        }

        public static string RIBBON_EDITOR_SHOW_CAPTION {
            get {
                return ResourceManager.GetString("RIBBON_EDITOR_SHOW_CAPTION", resourceCulture);
            }
        }

        public static string RIBBON_EDITOR_SIMULATION_CAPTION {
            get {
                return ResourceManager.GetString("RIBBON_EDITOR_SIMULATION_CAPTION", resourceCulture);
            }
        }

        public static string RIBBON_EDITOR_TAGS_CAPTION {
            get {
                return ResourceManager.GetString("RIBBON_EDITOR_TAGS_CAPTION", resourceCulture);
            }
        }

        public static string RIBBON_SEQUENCER_PALETTE_DESCRIPTION {
            get {
                return ResourceManager.GetString("RIBBON_SEQUENCER_PALETTE_DESCRIPTION", resourceCulture);
            }
        }

        public static string RIBBON_SEQUENCER_PALETTE_DESCRIPTION_HEADER {
            get {
                return ResourceManager.GetString("RIBBON_SEQUENCER_PALETTE_DESCRIPTION_HEADER", resourceCulture);
            }
        }

        public static string RIBBON_SEQUENCER_PALETTE_HIDE {
            get {
                return ResourceManager.GetString("RIBBON_SEQUENCER_PALETTE_HIDE", resourceCulture);
            }
        }

        public static string RIBBON_SEQUENCER_PALETTE_HIDE_DESCRIPTION {
            get {
                return ResourceManager.GetString("RIBBON_SEQUENCER_PALETTE_HIDE_DESCRIPTION", resourceCulture);
            }
        }

        public static string RIBBON_SEQUENCER_PALETTE_SHOW {
            get {
                return ResourceManager.GetString("RIBBON_SEQUENCER_PALETTE_SHOW", resourceCulture);
            }
        }

        public static string RIBBON_SEQUENCER_PALETTE_SHOW_DESCRIPTION {
            get {
                return ResourceManager.GetString("RIBBON_SEQUENCER_PALETTE_SHOW_DESCRIPTION", resourceCulture);
            }
        }

        public static string RIBBON_SEQUENCER_PROPERTY_DESCRIPTION {
            get {
                return ResourceManager.GetString("RIBBON_SEQUENCER_PROPERTY_DESCRIPTION", resourceCulture);
            }
        }

        public static string RIBBON_SEQUENCER_PROPERTY_DESCRIPTION_HEADER {
            get {
                return ResourceManager.GetString("RIBBON_SEQUENCER_PROPERTY_DESCRIPTION_HEADER", resourceCulture);
            }
        }

        public static string RIBBON_SEQUENCER_PROPERTY_HIDE {
            get {
                return ResourceManager.GetString("RIBBON_SEQUENCER_PROPERTY_HIDE", resourceCulture);
            }
        }

        public static string RIBBON_SEQUENCER_PROPERTY_HIDE_DESCRIPTION {
            get {
                return ResourceManager.GetString("RIBBON_SEQUENCER_PROPERTY_HIDE_DESCRIPTION", resourceCulture);
            }
        }

        public static string RIBBON_SEQUENCER_PROPERTY_SHOW {
            get {
                return ResourceManager.GetString("RIBBON_SEQUENCER_PROPERTY_SHOW", resourceCulture);
            }
        }

        public static string RIBBON_SEQUENCER_PROPERTY_SHOW_DESCRIPTION {
            get {
                return ResourceManager.GetString("RIBBON_SEQUENCER_PROPERTY_SHOW_DESCRIPTION", resourceCulture);
            }
        }

        public static string RIBBON_SEQUENCER_SHOW_CAPTION {
            get {
                return ResourceManager.GetString("RIBBON_SEQUENCER_SHOW_CAPTION", resourceCulture);
            }
        }

        public static string RibbonHeaderView {
            get {
                return ResourceManager.GetString("RibbonHeaderView", resourceCulture);
            }
        }

        public static string RUNTIME_COMMUNICATION_WINDOW_TITLE {
            get {
                return ResourceManager.GetString("RUNTIME_COMMUNICATION_WINDOW_TITLE", resourceCulture);
            }
        }

        public static string SHOW_LOG_WINDOW {
            get {
                return ResourceManager.GetString("SHOW_LOG_WINDOW", resourceCulture);
            }
        }

        public static string SHOW_LOGS_PANEL {
            get {
                return ResourceManager.GetString("SHOW_LOGS_PANEL", resourceCulture);
            }
        }

        public static string TAB_DEFAULT_COMMUNICATION_NAME {
            get {
                return ResourceManager.GetString("TAB_DEFAULT_COMMUNICATION_NAME", resourceCulture);
            }
        }

        public static string TAB_DEFAULT_EDITOR_NAME {
            get {
                return ResourceManager.GetString("TAB_DEFAULT_EDITOR_NAME", resourceCulture);
            }
        }

        public static string TAB_DEFAULT_HISTORICAL_NAME {
            get {
                return ResourceManager.GetString("TAB_DEFAULT_HISTORICAL_NAME", resourceCulture);
            }
        }

        public static string TAB_DEFAULT_OPCSERVER_NAME {
            get {
                return ResourceManager.GetString("TAB_DEFAULT_OPCSERVER_NAME", resourceCulture);
            }
        }

        public static string TAB_DEFAULT_SEQUENCER_NAME {
            get {
                return ResourceManager.GetString("TAB_DEFAULT_SEQUENCER_NAME", resourceCulture);
            }
        }

        public static string TextStatusRuning {
            get {
                return ResourceManager.GetString("TextStatusRuning", resourceCulture);
            }
        }

        public static string USER_CONTROL_ABOUT {
            get {
                return ResourceManager.GetString("USER_CONTROL_ABOUT", resourceCulture);
            }
        }

        public static string USER_CONTROL_ABOUT_DISCLAIMER {
            get {
                return ResourceManager.GetString("USER_CONTROL_ABOUT_DISCLAIMER", resourceCulture);
            }
        }

        public static string USER_CONTROL_CONFIGURATION {
            get {
                return ResourceManager.GetString("USER_CONTROL_CONFIGURATION", resourceCulture);
            }
        }

        public static string WINDOW_RUNTIME_PROPERTIES_VALVE_AUTO {
            get {
                return ResourceManager.GetString("WINDOW_RUNTIME_PROPERTIES_VALVE_AUTO", resourceCulture);
            }
        }

        public static string WINDOW_RUNTIME_PROPERTIES_VALVE_CLOSE {
            get {
                return ResourceManager.GetString("WINDOW_RUNTIME_PROPERTIES_VALVE_CLOSE", resourceCulture);
            }
        }

        public static string WINDOW_RUNTIME_PROPERTIES_VALVE_CONTROL {
            get {
                return ResourceManager.GetString("WINDOW_RUNTIME_PROPERTIES_VALVE_CONTROL", resourceCulture);
            }
        }

        public static string WINDOW_RUNTIME_PROPERTIES_VALVE_MANUAL {
            get {
                return ResourceManager.GetString("WINDOW_RUNTIME_PROPERTIES_VALVE_MANUAL", resourceCulture);
            }
        }

        public static string WINDOW_RUNTIME_PROPERTIES_VALVE_MODE {
            get {
                return ResourceManager.GetString("WINDOW_RUNTIME_PROPERTIES_VALVE_MODE", resourceCulture);
            }
        }

        public static string WINDOW_RUNTIME_PROPERTIES_VALVE_OPEN {
            get {
                return ResourceManager.GetString("WINDOW_RUNTIME_PROPERTIES_VALVE_OPEN", resourceCulture);
            }
        }

        public static string WINDOW_RUNTIME_PROPERTIES_VALVE_OPENNING {
            get {
                return ResourceManager.GetString("WINDOW_RUNTIME_PROPERTIES_VALVE_OPENNING", resourceCulture);
            }
        }

        public static string WINDOW_RUNTIME_PROPERTIES_VALVE_STATUS {
            get {
                return ResourceManager.GetString("WINDOW_RUNTIME_PROPERTIES_VALVE_STATUS", resourceCulture);
            }
        }

        public static string WORD_CANCEL {
            get {
                return ResourceManager.GetString("WORD_CANCEL", resourceCulture);
            }
        }

        public static string WORD_OK {
            get {
                return ResourceManager.GetString("WORD_OK", resourceCulture);
            }
        }

        public static string WORD_UPDATE {
            get {
                return ResourceManager.GetString("WORD_UPDATE", resourceCulture);
            }
        }
    }
}
