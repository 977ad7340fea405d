namespace BelneLia.GalvaLia.Localization {
    public partial class AOTResource {
        
        public static string MENU_FILE_TOOLS_HISTORICAL_DATA_CLOSE{
            get {
                return ResourceManager.GetString("MENU_FILE_TOOLS_HISTORICAL_DATA_CLOSE", resourceCulture);
            }
        }
        
        public static string MENU_FILE_TOOLS_HISTORICAL_DATA_CLOSE_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_FILE_TOOLS_HISTORICAL_DATA_CLOSE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_FILE_TOOLS_SEQUENCER{
            get {
                return ResourceManager.GetString("MENU_FILE_TOOLS_SEQUENCER", resourceCulture);
            }
        }
        
        public static string MENU_FILE_TOOLS_SEQUENCER_CLOSE{
            get {
                return ResourceManager.GetString("MENU_FILE_TOOLS_SEQUENCER_CLOSE", resourceCulture);
            }
        }
        
        public static string MENU_FILE_TOOLS_SEQUENCER_CLOSE_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_FILE_TOOLS_SEQUENCER_CLOSE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_FILE_TOOLS_SEQUENCER_NEW{
            get {
                return ResourceManager.GetString("MENU_FILE_TOOLS_SEQUENCER_NEW", resourceCulture);
            }
        }
        
        public static string MENU_FILE_TOOLS_SEQUENCER_NEW_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_FILE_TOOLS_SEQUENCER_NEW_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_FILE_TOOLS_SEQUENCER_OPEN{
            get {
                return ResourceManager.GetString("MENU_FILE_TOOLS_SEQUENCER_OPEN", resourceCulture);
            }
        }
        
        public static string MENU_FILE_TOOLS_SEQUENCER_OPEN_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_FILE_TOOLS_SEQUENCER_OPEN_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_FILE_TOOLS_SEQUENCER_SAVE{
            get {
                return ResourceManager.GetString("MENU_FILE_TOOLS_SEQUENCER_SAVE", resourceCulture);
            }
        }
        
        public static string MENU_FILE_TOOLS_SEQUENCER_SAVE_AS{
            get {
                return ResourceManager.GetString("MENU_FILE_TOOLS_SEQUENCER_SAVE_AS", resourceCulture);
            }
        }
        
        public static string MENU_FILE_TOOLS_SEQUENCER_SAVE_AS_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_FILE_TOOLS_SEQUENCER_SAVE_AS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_FILE_TOOLS_SEQUENCER_SAVE_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_FILE_TOOLS_SEQUENCER_SAVE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_HELP{
            get {
                return ResourceManager.GetString("MENU_HELP", resourceCulture);
            }
        }
        
        public static string MENU_HELP_ABOUT{
            get {
                return ResourceManager.GetString("MENU_HELP_ABOUT", resourceCulture);
            }
        }
        
        public static string MENU_HELP_ABOUT_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_HELP_ABOUT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_HELP_DOC_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_HELP_DOC_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_MODULES{
            get {
                return ResourceManager.GetString("MENU_MODULES", resourceCulture);
            }
        }
        
        public static string MENU_MODULES_COMMUNICATION{
            get {
                return ResourceManager.GetString("MENU_MODULES_COMMUNICATION", resourceCulture);
            }
        }
        
        public static string MENU_MODULES_EDITOR{
            get {
                return ResourceManager.GetString("MENU_MODULES_EDITOR", resourceCulture);
            }
        }
        
        public static string MENU_MODULES_RUNTIME{
            get {
                return ResourceManager.GetString("MENU_MODULES_RUNTIME", resourceCulture);
            }
        }
        
        public static string MENU_MODULES_TOOLS{
            get {
                return ResourceManager.GetString("MENU_MODULES_TOOLS", resourceCulture);
            }
        }
        
        public static string MENU_NEW{
            get {
                return ResourceManager.GetString("MENU_NEW", resourceCulture);
            }
        }
        
        public static string MENU_NEW_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_NEW_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_OPCSERVER{
            get {
                return ResourceManager.GetString("MENU_OPCSERVER", resourceCulture);
            }
        }
        
        public static string MENU_OPCSERVER_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_OPCSERVER_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_OPCSERVER_INTEGRATOR{
            get {
                return ResourceManager.GetString("MENU_OPCSERVER_INTEGRATOR", resourceCulture);
            }
        }
        
        public static string MENU_OPCSERVER_INTEGRATOR_START{
            get {
                return ResourceManager.GetString("MENU_OPCSERVER_INTEGRATOR_START", resourceCulture);
            }
        }
        
        public static string MENU_OPCSERVER_INTEGRATOR_START_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_OPCSERVER_INTEGRATOR_START_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_OPCSERVER_INTEGRATOR_STOP{
            get {
                return ResourceManager.GetString("MENU_OPCSERVER_INTEGRATOR_STOP", resourceCulture);
            }
        }
        
        public static string MENU_OPCSERVER_INTEGRATOR_STOP_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_OPCSERVER_INTEGRATOR_STOP_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_OPCSERVER_THREADS{
            get {
                return ResourceManager.GetString("MENU_OPCSERVER_THREADS", resourceCulture);
            }
        }
        
        public static string MENU_OPCSERVER_THREADS_START{
            get {
                return ResourceManager.GetString("MENU_OPCSERVER_THREADS_START", resourceCulture);
            }
        }
        
        public static string MENU_OPCSERVER_THREADS_START_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_OPCSERVER_THREADS_START_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_OPCSERVER_THREADS_STOP{
            get {
                return ResourceManager.GetString("MENU_OPCSERVER_THREADS_STOP", resourceCulture);
            }
        }
        
        public static string MENU_OPCSERVER_THREADS_STOP_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_OPCSERVER_THREADS_STOP_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_OPEN{
            get {
                return ResourceManager.GetString("MENU_OPEN", resourceCulture);
            }
        }
        
        public static string MENU_OPEN_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_OPEN_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_OPEN_SYNCHRO{
            get {
                return ResourceManager.GetString("MENU_OPEN_SYNCHRO", resourceCulture);
            }
        }
        
        public static string MENU_OPTION{
            get {
                return ResourceManager.GetString("MENU_OPTION", resourceCulture);
            }
        }
        
        public static string MENU_OPTIONS{
            get {
                return ResourceManager.GetString("MENU_OPTIONS", resourceCulture);
            }
        }
        
        public static string MENU_RECENT{
            get {
                return ResourceManager.GetString("MENU_RECENT", resourceCulture);
            }
        }
        
        public static string MENU_RECENT_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RECENT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES{
            get {
                return ResourceManager.GetString("MENU_RESOURCES", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_CheckforUpdates{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_CheckforUpdates", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_CheckforUpdatesContent{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_CheckforUpdatesContent", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_CheckforUpdatesTip{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_CheckforUpdatesTip", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_Community{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_Community", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_CommunityContent{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_CommunityContent", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_CommunityTip{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_CommunityTip", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_DisplayTheHelpContent{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_DisplayTheHelpContent", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_Examples{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_Examples", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_ExamplesContent{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_ExamplesContent", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_ExamplesTip{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_ExamplesTip", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_Help{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_Help", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_LiveChat{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_LiveChat", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_LiveChatContent{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_LiveChatContent", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_LiveChatTip{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_LiveChatTip", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_SendtoSupport{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_SendtoSupport", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_SendtoSupportContent{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_SendtoSupportContent", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_SendtoSupportTip{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_SendtoSupportTip", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_ShowHelpTip{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_ShowHelpTip", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_SupportCenter{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_SupportCenter", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_SupportCenterContent{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_SupportCenterContent", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_SupportCenterTip{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_SupportCenterTip", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_WhatsNew{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_WhatsNew", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_WhatsNewContent{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_WhatsNewContent", resourceCulture);
            }
        }
        
        public static string MENU_RESOURCES_WhatsNewTip{
            get {
                return ResourceManager.GetString("MENU_RESOURCES_WhatsNewTip", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME{
            get {
                return ResourceManager.GetString("MENU_RUNTIME", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_ALARMS{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_ALARMS", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_ALARMS_ACKNOWLEDGE_ALL{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_ALARMS_ACKNOWLEDGE_ALL", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_ALARMS_ACKNOWLEDGE_ALL_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_ALARMS_ACKNOWLEDGE_ALL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_ALARMS_ACKNOWLEDGE_SELECTED{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_ALARMS_ACKNOWLEDGE_SELECTED", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_ALARMS_ACKNOWLEDGE_SELECTED_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_ALARMS_ACKNOWLEDGE_SELECTED_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_ALARMS_DISABLE{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_ALARMS_DISABLE", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_ALARMS_DISABLE_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_ALARMS_DISABLE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_ALARMS_ENABLE{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_ALARMS_ENABLE", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_ALARMS_ENABLE_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_ALARMS_ENABLE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_BASIC{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_BASIC", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_COMMUNICATION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_COMMUNICATION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_COMMUNICATION_OPEN{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_COMMUNICATION_OPEN", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_COMMUNICATION_OPEN_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_COMMUNICATION_OPEN_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_HISTORY{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_HISTORY", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_HYSYS{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_HYSYS", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_HYSYS_INTEGRATOR_START{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_HYSYS_INTEGRATOR_START", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_HYSYS_INTEGRATOR_START_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_HYSYS_INTEGRATOR_START_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_HYSYS_INTEGRATOR_STOP{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_HYSYS_INTEGRATOR_STOP", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_HYSYS_INTEGRATOR_STOP_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_HYSYS_INTEGRATOR_STOP_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_HYSYS_INVISIBLE{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_HYSYS_INVISIBLE", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_HYSYS_INVISIBLE_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_HYSYS_INVISIBLE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_HYSYS_VISIBLE{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_HYSYS_VISIBLE", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_HYSYS_VISIBLE_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_HYSYS_VISIBLE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_REPORTS{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_REPORTS", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_REPORTS_HISTORICAL_DATA{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_REPORTS_HISTORICAL_DATA", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_REPORTS_HISTORICAL_DATA_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_REPORTS_HISTORICAL_DATA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_REPORTS_PERFORMANCE_INDEX{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_REPORTS_PERFORMANCE_INDEX", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_REPORTS_PERFORMANCE_INDEX_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_REPORTS_PERFORMANCE_INDEX_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_SETSPEED{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_SETSPEED", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_SIMULATOR_SHOWOPCSERVER{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_SIMULATOR_SHOWOPCSERVER", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_SIMULATOR_SHOWOPCSERVER_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_SIMULATOR_SHOWOPCSERVER_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_SPEED{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_SPEED", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_THREADS{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_THREADS", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_THREADS_START{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_THREADS_START", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_THREADS_START_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_THREADS_START_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_THREADS_STOP{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_THREADS_STOP", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_THREADS_STOP_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_THREADS_STOP_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_ACTIONLOG_END{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_ACTIONLOG_END", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_ACTIONLOG_END_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_ACTIONLOG_END_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_ACTIONLOG_START{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_ACTIONLOG_START", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_ACTIONLOG_START_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_ACTIONLOG_START_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_EXECUTE_SEQUENCE_START{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_EXECUTE_SEQUENCE_START", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_EXECUTE_SEQUENCE_START_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_EXECUTE_SEQUENCE_START_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_EXECUTE_SEQUENCE_STOP{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_EXECUTE_SEQUENCE_STOP", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_EXECUTE_SEQUENCE_STOP_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_EXECUTE_SEQUENCE_STOP_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_FIND_TAG{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_FIND_TAG", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_FIND_TAG_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_FIND_TAG_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_HISTORIFY_START{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_HISTORIFY_START", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_HISTORIFY_START_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_HISTORIFY_START_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_HISTORIFY_STOP{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_HISTORIFY_STOP", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_HISTORIFY_STOP_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_HISTORIFY_STOP_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_LOAD_SNAPSHOT{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_LOAD_SNAPSHOT", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_LOAD_SNAPSHOT_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_LOAD_SNAPSHOT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_PLAY_SESSION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_PLAY_SESSION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_PLAY_SESSION_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_PLAY_SESSION_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_SAVE_SNAPSHOT{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_SAVE_SNAPSHOT", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_SAVE_SNAPSHOT_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_SAVE_SNAPSHOT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_SERVER{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_SERVER", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_SERVER_START{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_SERVER_START", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_SERVER_START_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_SERVER_START_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_SERVER_STOP{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_SERVER_STOP", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_SERVER_STOP_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_SERVER_STOP_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_SNAPSHOT_START{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_SNAPSHOT_START", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_SNAPSHOT_START_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_SNAPSHOT_START_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_SNAPSHOT_STOP{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_SNAPSHOT_STOP", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_SNAPSHOT_STOP_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_SNAPSHOT_STOP_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_UPDATE_PROJECT{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_UPDATE_PROJECT", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_TOOLS_UPDATE_PROJECT_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_TOOLS_UPDATE_PROJECT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_WATCHDOG{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_WATCHDOG", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_WATCHDOG_DISABLE{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_WATCHDOG_DISABLE", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_WATCHDOG_DISABLE_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_WATCHDOG_DISABLE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_WATCHDOG_ENABLE{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_WATCHDOG_ENABLE", resourceCulture);
            }
        }
        
        public static string MENU_RUNTIME_WATCHDOG_ENABLE_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_RUNTIME_WATCHDOG_ENABLE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_SAVE{
            get {
                return ResourceManager.GetString("MENU_SAVE", resourceCulture);
            }
        }
        
        public static string MENU_SAVE_AS{
            get {
                return ResourceManager.GetString("MENU_SAVE_AS", resourceCulture);
            }
        }
        
        public static string MENU_SAVE_AS_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_SAVE_AS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_SAVE_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_SAVE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string MENU_TOOLS_SEQUENCER{
            get {
                return ResourceManager.GetString("MENU_TOOLS_SEQUENCER", resourceCulture);
            }
        }
        
        public static string MENU_TOOLS_SEQUENCER_TAGS{
            get {
                return ResourceManager.GetString("MENU_TOOLS_SEQUENCER_TAGS", resourceCulture);
            }
        }
        
        public static string MENU_TOOLS_SEQUENCER_TAGS_LOAD_TAGS{
            get {
                return ResourceManager.GetString("MENU_TOOLS_SEQUENCER_TAGS_LOAD_TAGS", resourceCulture);
            }
        }
        
        public static string MENU_TOOLS_SEQUENCER_TAGS_LOAD_TAGS_DESCRIPTION{
            get {
                return ResourceManager.GetString("MENU_TOOLS_SEQUENCER_TAGS_LOAD_TAGS_DESCRIPTION", resourceCulture);
            }
        }
    }
}
