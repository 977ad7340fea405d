namespace BelneLia.GalvaLia.Localization {
    public partial class AOTResource {
        
        public static string MODULE_EDITOR_ALARMS_LABELS_AREA {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_ALARMS_LABELS_AREA", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_ALARMS_LABELS_CONDITION {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_ALARMS_LABELS_CONDITION", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_ALARMS_LABELS_DESCRIPTION {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_ALARMS_LABELS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_ALARMS_LABELS_ENGINEERINGUNITS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_ALARMS_LABELS_ENGINEERINGUNITS", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_ALARMS_LABELS_NAME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_ALARMS_LABELS_NAME", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_ALARMS_LABELS_PRIORITY {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_ALARMS_LABELS_PRIORITY", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_ALARMS_LABELS_SCREEN {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_ALARMS_LABELS_SCREEN", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_ALARMS_LABELS_TAG {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_ALARMS_LABELS_TAG", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_ALARMS_LABELS_THRESHOLD {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_ALARMS_LABELS_THRESHOLD", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_ALARMS_LABELS_TIMESTAMP {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_ALARMS_LABELS_TIMESTAMP", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_ALARMS_LABELS_TYPE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_ALARMS_LABELS_TYPE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_ALARMS_LABELS_VALUE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_ALARMS_LABELS_VALUE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_ALARMS_TITLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_ALARMS_TITLE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_BLOCKS_EXPANDER_HEADER {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_BLOCKS_EXPANDER_HEADER", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_BROWSER_EXPANDER_HEADER {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_BROWSER_EXPANDER_HEADER", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CANVAS_CLOSE_TAB {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CANVAS_CLOSE_TAB", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CANVAS_LOADED_NEW_INSTACE_TYPE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CANVAS_LOADED_NEW_INSTACE_TYPE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CANVAS_TABLE_COLUMNS_EDITOR_TITLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CANVAS_TABLE_COLUMNS_EDITOR_TITLE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CANVAS_TITLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CANVAS_TITLE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CONTEXTMENU_CLEAR {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CONTEXTMENU_CLEAR", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CONTEXTMENU_COPY {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CONTEXTMENU_COPY", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CONTEXTMENU_CUT {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CONTEXTMENU_CUT", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CONTEXTMENU_DELETE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CONTEXTMENU_DELETE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CONTEXTMENU_PASTE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CONTEXTMENU_PASTE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CONTEXTMENU_SELECTALL {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CONTEXTMENU_SELECTALL", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CONTEXTMENU_SELECTCOLUMN {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CONTEXTMENU_SELECTCOLUMN", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CURVES_ADDNEW_VARIABLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CURVES_ADDNEW_VARIABLE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CURVES_CURVE_ADDNEW {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CURVES_CURVE_ADDNEW", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CURVES_CURVE_NAME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CURVES_CURVE_NAME", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CURVES_GRAPHIC_BACKGROUND {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CURVES_GRAPHIC_BACKGROUND", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CURVES_GRAPHIC_NAME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CURVES_GRAPHIC_NAME", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CURVES_GROUP_NAME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CURVES_GROUP_NAME", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CURVES_MAPS_ADDNEW {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CURVES_MAPS_ADDNEW", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CURVES_MAPS_TITLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CURVES_MAPS_TITLE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CURVES_MAX_SCALE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CURVES_MAX_SCALE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CURVES_MIN_SCALE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CURVES_MIN_SCALE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CURVES_OP_POINT_X {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CURVES_OP_POINT_X", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CURVES_OP_POINT_Y {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CURVES_OP_POINT_Y", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CURVES_STATIC_CURVES {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CURVES_STATIC_CURVES", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CURVES_STYLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CURVES_STYLE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CURVES_TAG {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CURVES_TAG", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CURVES_TITLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CURVES_TITLE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CURVES_TRENDS_ADDNEW {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CURVES_TRENDS_ADDNEW", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CURVES_TRENDS_TITLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CURVES_TRENDS_TITLE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CURVES_TYPE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CURVES_TYPE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CURVES_VARIABLE_NAME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CURVES_VARIABLE_NAME", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_CUSTOM_FACEPLATE_EDITOR_TITLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_CUSTOM_FACEPLATE_EDITOR_TITLE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_DATATABLE_IMPORT_BUTTON_IMPORT {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_DATATABLE_IMPORT_BUTTON_IMPORT", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_DATATABLE_IMPORT_COLUMN_HEADER {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_DATATABLE_IMPORT_COLUMN_HEADER", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_DATATABLE_IMPORT_TITLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_DATATABLE_IMPORT_TITLE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_ALARMLEVELS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_ALARMLEVELS", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_ALARMLEVELS_HIGH {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_ALARMLEVELS_HIGH", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_ALARMLEVELS_HIGHHIGH {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_ALARMLEVELS_HIGHHIGH", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_ALARMLEVELS_LOW {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_ALARMLEVELS_LOW", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_ALARMLEVELS_LOWLOW {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_ALARMLEVELS_LOWLOW", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_CONTROLLEROUTPUT {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_CONTROLLEROUTPUT", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_CONTROLLEROUTPUTMAX {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_CONTROLLEROUTPUTMAX", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_CONTROLLEROUTPUTMIN {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_CONTROLLEROUTPUTMIN", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_DERIVATIVE_TIME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_DERIVATIVE_TIME", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_GAIN {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_GAIN", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_HEADER_BASIC {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_HEADER_BASIC", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_HEADER_PARAMETERS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_HEADER_PARAMETERS", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_HHSTATUS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_HHSTATUS", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_HSTATUS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_HSTATUS", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_INTEGRAL_TIME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_INTEGRAL_TIME", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_LLSTATUS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_LLSTATUS", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_LSTATUS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_LSTATUS", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_MODE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_MODE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_MODE2 {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_MODE2", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_PREPOPULATE_TAGS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_PREPOPULATE_TAGS", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_SENSORVALUEMAX {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_SENSORVALUEMAX", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_SETPOINT {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_SETPOINT", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_SETPOINT2 {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_SETPOINT2", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_SETVALUE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_SETVALUE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_SETVALUEMIN {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_CONTROLLER_EDITOR_SETVALUEMIN", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_NO_MATCH {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_NO_MATCH", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_VALVE_ACTUATORFAIL {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_VALVE_ACTUATORFAIL", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_VALVE_CLOSEACTION {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_VALVE_CLOSEACTION", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_VALVE_CLOSEACTIONISACTIVE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_VALVE_CLOSEACTIONISACTIVE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_VALVE_EDITOR_PREPOPULATE_TAGS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_VALVE_EDITOR_PREPOPULATE_TAGS", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_VALVE_FAILPOSITION {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_VALVE_FAILPOSITION", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_VALVE_FAILREASON {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_VALVE_FAILREASON", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_VALVE_FAILSTATEISACTIVE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_VALVE_FAILSTATEISACTIVE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_VALVE_HASFAILEDISACTIVE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_VALVE_HASFAILEDISACTIVE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_VALVE_OPENACTION {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_VALVE_OPENACTION", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_VALVE_OPENACTIONISACTIVE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_VALVE_OPENACTIONISACTIVE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_VALVE_OPENPERCENTISACTIVE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_VALVE_OPENPERCENTISACTIVE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_FACE_PLATE_VALVE_VALVEOPENING {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_FACE_PLATE_VALVE_VALVEOPENING", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_ALARM_SETTINGS_TITLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_ALARM_SETTINGS_TITLE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_ALARM_SOUND_FILE_CRITICAL {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_ALARM_SOUND_FILE_CRITICAL", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_ALARM_SOUND_FILE_WARNING {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_ALARM_SOUND_FILE_WARNING", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_BUTTON_EDIT_CASE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_BUTTON_EDIT_CASE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_BUTTON_EDIT_CASE_TIP {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_BUTTON_EDIT_CASE_TIP", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_BUTTON_SELECT_CASE_TIP {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_BUTTON_SELECT_CASE_TIP", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_CASE_LEAVE_OPENED {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_CASE_LEAVE_OPENED", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_CASE_NAME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_CASE_NAME", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_CASE_PATH {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_CASE_PATH", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_CASE_RUNTIME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_CASE_RUNTIME", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_CASE_VISIBLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_CASE_VISIBLE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_CLOSE_SIMIT {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_CLOSE_SIMIT", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_CONNECTION_TYPE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_CONNECTION_TYPE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_DELTAV_WORKSTATION_NAME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_DELTAV_WORKSTATION_NAME", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_DESIRED_REAL_TIME_FACTOR {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_DESIRED_REAL_TIME_FACTOR", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_DESIRED_REAL_TIME_FACTOR_UNITS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_DESIRED_REAL_TIME_FACTOR_UNITS", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_DISABLE_ALARM_SOUND {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_DISABLE_ALARM_SOUND", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_EDITWINDOW {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_EDITWINDOW", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_EXECUTE_STEP_BY_STEP {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_EXECUTE_STEP_BY_STEP", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_EXECUTE_STEP_BY_STEP_STEPS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_EXECUTE_STEP_BY_STEP_STEPS", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_FACEPLATE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_FACEPLATE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_GRAPHIC_X_AXIS_UNITS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_GRAPHIC_X_AXIS_UNITS", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_HOST_NAME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_HOST_NAME", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_HOST_PORT {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_HOST_PORT", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_KILL_CASE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_KILL_CASE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_LANGUAGE_ID {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_LANGUAGE_ID", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_MOUSE_OVER {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_MOUSE_OVER", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_OPC_GROUP {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_OPC_GROUP", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_OPC_GROUP_RATE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_OPC_GROUP_RATE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_OPC_IP_ADDRESS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_OPC_IP_ADDRESS", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_OPC_SERVER_NAME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_OPC_SERVER_NAME", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_OPC_SERVER_TYPE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_OPC_SERVER_TYPE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_OPC_SETTINGS_TITLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_OPC_SETTINGS_TITLE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_OPC_SNAPSHOT_ID {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_OPC_SNAPSHOT_ID", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_OPC_UASERVER_ADDRESS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_OPC_UASERVER_ADDRESS", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_OTHERS_SETTINGS_TITLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_OTHERS_SETTINGS_TITLE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_REFRESH_TIME_VALUES {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_REFRESH_TIME_VALUES", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_SETTINGS_TITLE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_SETTINGS_TITLE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_GLOBALS_SIMIT_FILE_NAME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_GLOBALS_SIMIT_FILE_NAME", resourceCulture);
            }
        }
    }
}
