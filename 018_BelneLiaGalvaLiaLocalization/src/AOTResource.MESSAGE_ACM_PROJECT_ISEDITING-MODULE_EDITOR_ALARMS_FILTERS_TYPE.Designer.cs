namespace BelneLia.GalvaLia.Localization
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class AOTResource {
        
        public static string MESSAGE_ACM_PROJECT_ISEDITING {
            get {
                return ResourceManager.GetString("MESSAGE_ACM_PROJECT_ISEDITING", resourceCulture);
            }
        }
        
        public static string MESSAGE_CANNOT_ADD_SYNCRO_INTO_SYNCRO {
            get {
                return ResourceManager.GetString("MESSAGE_CANNOT_ADD_SYNCRO_INTO_SYNCRO", resourceCulture);
            }
        }
        
        public static string MESSAGE_CANNOT_FIND_SNAPSHOT {
            get {
                return ResourceManager.GetString("MESSAGE_CANNOT_FIND_SNAPSHOT", resourceCulture);
            }
        }
        
        public static string MESSAGE_CHANGES_TAKE_EFFECT_AFTER_REBOOT {
            get {
                return ResourceManager.GetString("MESSAGE_CHANGES_TAKE_EFFECT_AFTER_REBOOT", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_ACM_ERROR_DATATABLE_FIELD_EMPTY {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_ACM_ERROR_DATATABLE_FIELD_EMPTY", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_ACM_ERROR_DATATABLE_NO_EXIST {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_ACM_ERROR_DATATABLE_NO_EXIST", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_ACM_ERROR_DUPLICATE_VARIABLE {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_ACM_ERROR_DUPLICATE_VARIABLE", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_ACM_ERROR_VARIABLE_NO_EXIST {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_ACM_ERROR_VARIABLE_NO_EXIST", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_ACM_FINISHED_LOADING {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_ACM_FINISHED_LOADING", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_ACM_LOADING {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_ACM_LOADING", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_ACM_LOADING_VALUES {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_ACM_LOADING_VALUES", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_ACM_OPENING {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_ACM_OPENING", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_ACM_READING {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_ACM_READING", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_ACM_THREADS_SNAPSHOT_RECORDER_ABORT {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_ACM_THREADS_SNAPSHOT_RECORDER_ABORT", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_ACM_THREADS_SNAPSHOTS {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_ACM_THREADS_SNAPSHOTS", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_ACM_THREADS_SNAPSHOTS_RECORDER {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_ACM_THREADS_SNAPSHOTS_RECORDER", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_ARGUMENT_CASEFILE {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_ARGUMENT_CASEFILE", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_ARGUMENT_CASENAME {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_ARGUMENT_CASENAME", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_ARGUMENT_CASEPATH {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_ARGUMENT_CASEPATH", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_ARGUMENT_OPCIPADDRESS {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_ARGUMENT_OPCIPADDRESS", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_ARGUMENT_OPCSERVERGROUP {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_ARGUMENT_OPCSERVERGROUP", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_ARGUMENT_OPCSERVERNAME {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_ARGUMENT_OPCSERVERNAME", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_ARGUMENT_SYNCHROS {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_ARGUMENT_SYNCHROS", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_FILE_NOT_EXIST_PATH {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_FILE_NOT_EXIST_PATH", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_HYSYS_ERROR_DATATABLE_FIELD_EMPTY {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_HYSYS_ERROR_DATATABLE_FIELD_EMPTY", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_HYSYS_ERROR_DATATABLE_NO_EXIST {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_HYSYS_ERROR_DATATABLE_NO_EXIST", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_HYSYS_ERROR_DUPLICATE_VARIABLE {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_HYSYS_ERROR_DUPLICATE_VARIABLE", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_HYSYS_ERROR_INVALID_DATA_HYSYS_DEFINITION {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_HYSYS_ERROR_INVALID_DATA_HYSYS_DEFINITION", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_HYSYS_ERROR_INVALID_DATA_HYSYS_NUM_VARIABLES {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_HYSYS_ERROR_INVALID_DATA_HYSYS_NUM_VARIABLES", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_HYSYS_ERROR_VARIABLE_NO_EXIST {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_HYSYS_ERROR_VARIABLE_NO_EXIST", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_HYSYS_FINISHED_LOADING {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_HYSYS_FINISHED_LOADING", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_HYSYS_LOADING {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_HYSYS_LOADING", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_HYSYS_LOADING_VALUES {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_HYSYS_LOADING_VALUES", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_HYSYS_OPENING {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_HYSYS_OPENING", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_HYSYS_READING {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_HYSYS_READING", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_HYSYS_START_INTEGRATOR {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_HYSYS_START_INTEGRATOR", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_HYSYS_STOP_INTEGRATOR {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_HYSYS_STOP_INTEGRATOR", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_LOADING_ALARMS {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_LOADING_ALARMS", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_MANAGER_THREADS {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_MANAGER_THREADS", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_MANAGER_THREADS_READER {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_MANAGER_THREADS_READER", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_MANAGER_THREADS_SYNCHRONISER {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_MANAGER_THREADS_SYNCHRONISER", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_MANAGER_THREADS_WRITER {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_MANAGER_THREADS_WRITER", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_OPC_ADD_GROUP_FAIL {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_OPC_ADD_GROUP_FAIL", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_OPC_ADD_GROUP_ITEMS_FAIL {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_OPC_ADD_GROUP_ITEMS_FAIL", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_OPC_LOADING_VALUES {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_OPC_LOADING_VALUES", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_OPC_READER_VARIABLE_FAILED {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_OPC_READER_VARIABLE_FAILED", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_OPC_READER_VARIABLE_FAILED_SHORT {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_OPC_READER_VARIABLE_FAILED_SHORT", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_OPC_WRITER_FAILED {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_OPC_WRITER_FAILED", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_OPC_WRITER_VARIABLE_FAILED {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_OPC_WRITER_VARIABLE_FAILED", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_OPC_WRITER_VARIABLE_FAILED_SHORT {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_OPC_WRITER_VARIABLE_FAILED_SHORT", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_SYNCHRONISATION_ERROR_VARIABLE_NO_EXIST {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_SYNCHRONISATION_ERROR_VARIABLE_NO_EXIST", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_ALARM_CHECKER {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_ALARM_CHECKER", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_ALARM_CHECKER_ABORT {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_ALARM_CHECKER_ABORT", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_HISTORICAL_DATA {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_HISTORICAL_DATA", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_HISTORICAL_DATA_RECORDER {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_HISTORICAL_DATA_RECORDER", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_HISTORICAL_DATA_RECORDER_ABORT {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_HISTORICAL_DATA_RECORDER_ABORT", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_HISTORICAL_DATA_SAVER {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_HISTORICAL_DATA_SAVER", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_HISTORICAL_DATA_SAVER_ABORT {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_HISTORICAL_DATA_SAVER_ABORT", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_PERFORMANCE_INDEX_DATA_RECORDER_ABORT {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_PERFORMANCE_INDEX_DATA_RECORDER_ABORT", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_READER {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_READER", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_READER_ABORT {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_READER_ABORT", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_READER_FINISH {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_READER_FINISH", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_READER_START {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_READER_START", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_SNAPSHOT_RECORDER_ABORT {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_SNAPSHOT_RECORDER_ABORT", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_SNAPSHOTS {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_SNAPSHOTS", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_SNAPSHOTS_RECORDER {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_SNAPSHOTS_RECORDER", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_START {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_START", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_STOP {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_STOP", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_SYNCHRONISER_ABORT {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_SYNCHRONISER_ABORT", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_SYNCHRONISER_FINISH {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_SYNCHRONISER_FINISH", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_SYNCHRONISER_START {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_SYNCHRONISER_START", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_WRITER {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_WRITER", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_WRITER_ABORT {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_WRITER_ABORT", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_WRITER_FINISH {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_WRITER_FINISH", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_THREADS_WRITER_START {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_THREADS_WRITER_START", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_UNISIM_FINISHED_LOADING {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_UNISIM_FINISHED_LOADING", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_UNISIM_LOADING {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_UNISIM_LOADING", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_UNISIM_LOADING_VALUES {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_UNISIM_LOADING_VALUES", resourceCulture);
            }
        }
        
        public static string MESSAGE_COMMUNICATION_VARIABLE_NOT_FOUND {
            get {
                return ResourceManager.GetString("MESSAGE_COMMUNICATION_VARIABLE_NOT_FOUND", resourceCulture);
            }
        }
        
        public static string MESSAGE_DATAGRID_PASTE_ERROR {
            get {
                return ResourceManager.GetString("MESSAGE_DATAGRID_PASTE_ERROR", resourceCulture);
            }
        }
        
        public static string MESSAGE_EDITOR_EMPTYPOINT {
            get {
                return ResourceManager.GetString("MESSAGE_EDITOR_EMPTYPOINT", resourceCulture);
            }
        }
        
        public static string MESSAGE_EDITOR_NO_SELECTED_ALARMS_EXPORT {
            get {
                return ResourceManager.GetString("MESSAGE_EDITOR_NO_SELECTED_ALARMS_EXPORT", resourceCulture);
            }
        }
        
        public static string MESSAGE_EDITOR_NO_SELECTED_STREAMS_EXPORT {
            get {
                return ResourceManager.GetString("MESSAGE_EDITOR_NO_SELECTED_STREAMS_EXPORT", resourceCulture);
            }
        }
        
        public static string MESSAGE_EDITOR_NO_SELECTED_TAGS_EXPORT {
            get {
                return ResourceManager.GetString("MESSAGE_EDITOR_NO_SELECTED_TAGS_EXPORT", resourceCulture);
            }
        }
        
        public static string MESSAGE_EDITOR_TEMPLATE_EMPTY {
            get {
                return ResourceManager.GetString("MESSAGE_EDITOR_TEMPLATE_EMPTY", resourceCulture);
            }
        }
        
        public static string MESSAGE_ERROR_OPEN_ACM_APPLICATION {
            get {
                return ResourceManager.GetString("MESSAGE_ERROR_OPEN_ACM_APPLICATION", resourceCulture);
            }
        }
        
        public static string MESSAGE_ERROR_OPEN_ACM_DOCUMENT {
            get {
                return ResourceManager.GetString("MESSAGE_ERROR_OPEN_ACM_DOCUMENT", resourceCulture);
            }
        }
        
        public static string MESSAGE_FILETYPENOTSUPPORTED {
            get {
                return ResourceManager.GetString("MESSAGE_FILETYPENOTSUPPORTED", resourceCulture);
            }
        }
        
        public static string MESSAGE_GLOBAL_PROPERTY_USER_ROLES_EXIST {
            get {
                return ResourceManager.GetString("MESSAGE_GLOBAL_PROPERTY_USER_ROLES_EXIST", resourceCulture);
            }
        }
        
        public static string MESSAGE_GLOBAL_PROPERTY_USER_ROLES_LOGONNAME_EMPTY {
            get {
                return ResourceManager.GetString("MESSAGE_GLOBAL_PROPERTY_USER_ROLES_LOGONNAME_EMPTY", resourceCulture);
            }
        }
        
        public static string MESSAGE_GLOBAL_PROPERTY_USER_ROLES_NO_ADMIN {
            get {
                return ResourceManager.GetString("MESSAGE_GLOBAL_PROPERTY_USER_ROLES_NO_ADMIN", resourceCulture);
            }
        }
        
        public static string MESSAGE_GLOBAL_PROPERTY_USER_ROLES_NO_DATA {
            get {
                return ResourceManager.GetString("MESSAGE_GLOBAL_PROPERTY_USER_ROLES_NO_DATA", resourceCulture);
            }
        }
        
        public static string MESSAGE_GLOBAL_PROPERTY_USER_ROLES_USERNAME_EMPTY {
            get {
                return ResourceManager.GetString("MESSAGE_GLOBAL_PROPERTY_USER_ROLES_USERNAME_EMPTY", resourceCulture);
            }
        }
        
        public static string MESSAGE_IMPORT_USERS_ROLES_WARNING {
            get {
                return ResourceManager.GetString("MESSAGE_IMPORT_USERS_ROLES_WARNING", resourceCulture);
            }
        }
        
        public static string MESSAGE_KEEP_SESSION_DATA {
            get {
                return ResourceManager.GetString("MESSAGE_KEEP_SESSION_DATA", resourceCulture);
            }
        }
        
        public static string MESSAGE_LOG_COPIED_CLIPBOARD {
            get {
                return ResourceManager.GetString("MESSAGE_LOG_COPIED_CLIPBOARD", resourceCulture);
            }
        }
        
        public static string MESSAGE_MODULE_EDITOR_GLOBALS_SELECT_CASE_NAME {
            get {
                return ResourceManager.GetString("MESSAGE_MODULE_EDITOR_GLOBALS_SELECT_CASE_NAME", resourceCulture);
            }
        }
        
        public static string MESSAGE_MODULE_EDITOR_SYNCHRO {
            get {
                return ResourceManager.GetString("MESSAGE_MODULE_EDITOR_SYNCHRO", resourceCulture);
            }
        }
        
        public static string MESSAGE_MODULE_EDITOR_SYNCHRO_SAVE_CHILDRENPROJECT {
            get {
                return ResourceManager.GetString("MESSAGE_MODULE_EDITOR_SYNCHRO_SAVE_CHILDRENPROJECT", resourceCulture);
            }
        }
        
        public static string MESSAGE_NOT_PERMISSION {
            get {
                return ResourceManager.GetString("MESSAGE_NOT_PERMISSION", resourceCulture);
            }
        }
        
        public static string MESSAGE_NOT_VALID_IMAGE {
            get {
                return ResourceManager.GetString("MESSAGE_NOT_VALID_IMAGE", resourceCulture);
            }
        }
        
        public static string MESSAGE_OPEN_PROJECT_FIRST {
            get {
                return ResourceManager.GetString("MESSAGE_OPEN_PROJECT_FIRST", resourceCulture);
            }
        }
        
        public static string MESSAGE_RUNTIME_CANVAS_VISIBILITY_COLLAPSED {
            get {
                return ResourceManager.GetString("MESSAGE_RUNTIME_CANVAS_VISIBILITY_COLLAPSED", resourceCulture);
            }
        }
        
        public static string MESSAGE_RUNTIME_CURVES_THREADS {
            get {
                return ResourceManager.GetString("MESSAGE_RUNTIME_CURVES_THREADS", resourceCulture);
            }
        }
        
        public static string MESSAGE_RUNTIME_CURVES_THREADS_READER {
            get {
                return ResourceManager.GetString("MESSAGE_RUNTIME_CURVES_THREADS_READER", resourceCulture);
            }
        }
        
        public static string MESSAGE_RUNTIME_CURVES_THREADS_READER_ABORT {
            get {
                return ResourceManager.GetString("MESSAGE_RUNTIME_CURVES_THREADS_READER_ABORT", resourceCulture);
            }
        }
        
        public static string MESSAGE_RUNTIME_SIMULATOR_ALREADYCLOSE_ERROR {
            get {
                return ResourceManager.GetString("MESSAGE_RUNTIME_SIMULATOR_ALREADYCLOSE_ERROR", resourceCulture);
            }
        }
        
        public static string MESSAGE_RUNTIME_WHETHER_STOP_INTEGRATORRUNNING {
            get {
                return ResourceManager.GetString("MESSAGE_RUNTIME_WHETHER_STOP_INTEGRATORRUNNING", resourceCulture);
            }
        }
        
        public static string MESSAGE_SAVE_CASE {
            get {
                return ResourceManager.GetString("MESSAGE_SAVE_CASE", resourceCulture);
            }
        }
        
        public static string MESSAGE_SAVE_CASE_BEFORE_TEST {
            get {
                return ResourceManager.GetString("MESSAGE_SAVE_CASE_BEFORE_TEST", resourceCulture);
            }
        }
        
        public static string MESSAGE_SAVE_USERS_ROLES {
            get {
                return ResourceManager.GetString("MESSAGE_SAVE_USERS_ROLES", resourceCulture);
            }
        }
        
        public static string MESSAGE_SAVE_USERS_ROLES_ROLE {
            get {
                return ResourceManager.GetString("MESSAGE_SAVE_USERS_ROLES_ROLE", resourceCulture);
            }
        }
        
        public static string MESSAGE_SAVE_USERS_ROLES_USER {
            get {
                return ResourceManager.GetString("MESSAGE_SAVE_USERS_ROLES_USER", resourceCulture);
            }
        }
        
        public static string MESSAGE_SAVE_USERS_ROLES_USER_BEFORE_ADD {
            get {
                return ResourceManager.GetString("MESSAGE_SAVE_USERS_ROLES_USER_BEFORE_ADD", resourceCulture);
            }
        }
        
        public static string MESSAGE_SEQUENCER_TAGS_LOADED {
            get {
                return ResourceManager.GetString("MESSAGE_SEQUENCER_TAGS_LOADED", resourceCulture);
            }
        }
        
        public static string MESSAGE_STARTUP_COMMAND_LINE_ARGUMENTS_NOT_CORRECT {
            get {
                return ResourceManager.GetString("MESSAGE_STARTUP_COMMAND_LINE_ARGUMENTS_NOT_CORRECT", resourceCulture);
            }
        }
        
        public static string MESSAGE_STARTUP_FILE_NOT_EXIST {
            get {
                return ResourceManager.GetString("MESSAGE_STARTUP_FILE_NOT_EXIST", resourceCulture);
            }
        }
        
        public static string MESSAGE_STARTUP_FILE_NOT_SUPPORT {
            get {
                return ResourceManager.GetString("MESSAGE_STARTUP_FILE_NOT_SUPPORT", resourceCulture);
            }
        }
        
        public static string MESSAGE_SYNCRO_EXISTS {
            get {
                return ResourceManager.GetString("MESSAGE_SYNCRO_EXISTS", resourceCulture);
            }
        }
        
        public static string MODULE_COMMUNICATIONS_LABEL_NOT_LOADED {
            get {
                return ResourceManager.GetString("MODULE_COMMUNICATIONS_LABEL_NOT_LOADED", resourceCulture);
            }
        }
        
        public static string MODULE_COMMUNICATIONS_VARIABLE_CANNOT_MODIFY {
            get {
                return ResourceManager.GetString("MODULE_COMMUNICATIONS_VARIABLE_CANNOT_MODIFY", resourceCulture);
            }
        }
        
        public static string MODULE_COMMUNICATIONS_VARIABLE_NOT_FOUND_PROCESSDATATABLE {
            get {
                return ResourceManager.GetString("MODULE_COMMUNICATIONS_VARIABLE_NOT_FOUND_PROCESSDATATABLE", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_ALARMS_ADD_NEW_ALARM {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_ALARMS_ADD_NEW_ALARM", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_ALARMS_COPIED_TO_CLIPBOARD {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_ALARMS_COPIED_TO_CLIPBOARD", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_ALARMS_DELETE_ALL_ALARMS {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_ALARMS_DELETE_ALL_ALARMS", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_ALARMS_FILTERS_AREA {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_ALARMS_FILTERS_AREA", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_ALARMS_FILTERS_CLEAR {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_ALARMS_FILTERS_CLEAR", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_ALARMS_FILTERS_NAME {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_ALARMS_FILTERS_NAME", resourceCulture);
            }
        }
        
        public static string MODULE_EDITOR_ALARMS_FILTERS_TYPE {
            get {
                return ResourceManager.GetString("MODULE_EDITOR_ALARMS_FILTERS_TYPE", resourceCulture);
            }
        }
    }
}
