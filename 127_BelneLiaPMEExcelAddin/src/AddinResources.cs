/*
 * Turns integer message IDs into localized strings for the add-in and keeps one loaded locale
 * finder per LCID in a shared cache. GetLocalizedString maps a zero or negative LCID to 1033 and
 * asks GetLocaleFinder for that locale's finder. If none can be had, it falls back to the English
 * finder and then looks the string up through IAtLocalization.GetStringByLocale. GetLocaleFinder
 * returns a cached finder, or builds a resource directory from a registry path under
 * HKEY_LOCAL_MACHINE plus the assembly name, loads it with LoadEx and caches it. Dispose calls
 * UnloadEx on every finder held in the cache.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using System.Security.Permissions;

using BelneLia.Globalization;

using Microsoft.Win32;

namespace BelneLia.PME.ExcelAddin
{
    #region Resources class
    /// <summary>
    /// Static holder for message IDs and the locale lookup, so every caller shares one cache of
    /// loaded finders.
    /// </summary>
    public static class AddinResources
    {
        #region Message IDs
        /// <summary>
        /// General UI and error message IDs, each passed as the id argument of GetLocalizedString
        /// and so needing a matching entry in the loaded resource. Plain messages run from 1 and
        /// errors from 501. Some numbers such as 58 and 541 to 547 have no field. The fields are
        /// static readonly rather than const, so they cannot appear as case labels in a switch
        /// statement.
        /// </summary>
        public static readonly int
    IDS_OK = 1,
    IDS_CANCEL = 2,
    IDS_APPLY = 3,
    IDS_HELP = 4,
    IDS_FAILED = 5,
    IDS_EXCEPTION = 6,
    IDS_SUCCESS = 7,
    IDS_TXT_START_TIME = 8,
    IDS_TXT_ADD = 9,
    IDS_TXT_EDIT = 10,
    IDS_TXT_DELETE = 11,
    IDS_TXT_MOVEUP = 12,
    IDS_TXT_MOVEDOWN = 13,
    IDS_TXT_CLEAR = 14,
    IDS_TXT_DAY_OFFSET = 15,
    IDS_TITLE_TIME = 16,
    IDS_TXT_RESOLVED_TIME = 17,
    IDS_TXT_END_TIME = 18,
    IDS_TXT_OFFSETS = 19,
    IDS_TXT_DAY = 20,
    IDS_TXT_HOUR = 21,
    IDS_TXT_MINUTE = 22,
    IDS_TXT_SECOND = 23,
    IDS_TXT_TEMPLATE_NAME = 24,
    IDS_TXT_AVAILABLE_ITEM = 25,
    IDS_TXT_SELECT_ITEM = 26,
    IDS_TXT_SELECT = 27,
    IDS_TXT_REFERENCE = 28,
    IDS_TXT_CELLREF = 29,
    IDS_TXT_TEMPLATES = 30,
    IDS_TXT_TIME_CHAR = 31,
    IDS_TXT_SPECIFY_TIME = 32,
    IDS_TXT_ABSOLUTE = 33,
    IDS_TXT_RELATIVE_DAY = 34,
    IDS_TXT_RELATIVE_TIME = 35,
    IDS_TIP_DATETIME_RANGE = 36,
    IDS_TXT_SAVEAS_TEMPLATE = 37,
    IDS_TXT_SAVEAS_TEMPLATE_CAP = 38,
    IDS_TXT_FIELDS = 39,
    IDS_TXT_ORGANIZE_TEMPLATE = 40,
    IDS_TXT_TIME_SPECIFICATION = 41,
    IDS_MSG_OUTPUT_RANGE = 42,
    IDS_TXT_ADDIN = 43,
    IDS_MSG_PASTPDADDIN_LOADED = 44,
    IDS_MSG_PASTIPADDIN_LOADED = 45,
    IDS_TXT_SELECT_RANGE = 46,
    IDS_TXT_CELL_REF = 47,
    IDS_TIP_TAGBROWSER = 48,
    IDS_TITLE_START_TIME = 49,
    IDS_TITLE_END_TIME = 50,
    IDS_TXT_DESCRIPTION = 51,
    IDS_TXT_GRAPH_MAXIMUM = 52,
    IDS_TXT_GRAPH_MINIMUM = 53,
    IDS_TXT_TYPE = 54,
    IDS_TXT_ADVANCED = 55,
    IDS_MENU_NEW = 56,
    IDS_MENU_TEMPLATES = 57,
    IDS_MENU_PASTADDIN = 59,
    IDS_MSG_PASTAPRMADDIN_LOADED = 60,
    IDS_MENU_ORGANIZE_TEMPLATES = 61,
    IDS_TIP_NEW_TEMPLATE = 62,
    IDS_TIP_SELECT_TEMPLATES = 63,
    IDS_TIP_ORGANIZE_TEMPLATES = 64,
    IDS_CHK_SHOWHEADING = 65,
    IDS_TXT_OUTPUT_AS_ARRAY = 66,
    IDS_TXT_FOMULA_VOLATILE = 67,
    IDS_TXT_CELL_FORMAT = 68,
    IDS_TXT_REVERSE_TIME = 69,
    IDS_TXT_VALUE_AS_STRING = 70,
    IDS_TXT_FILL_EMPTY = 71,
    IDS_TITLE_MINUTES = 72,
    IDS_TITLE_SECONDS = 73,
    IDS_TXT_FORMULA_LOCATION = 74,
    IDS_TIP_FORMULA_LOCATION = 75,
    IDS_TXT_OUTPUT_LOCATION = 76,
    IDS_TIP_OUTPUT_LOCATION = 77,
    IDS_TITLE_NAME = 78,
    IDS_TIP_ADVANCED = 79,
    IDS_TXT_DAYS = 80,
    IDS_TXT_HOURS = 81,
    IDS_TXT_MINUTES = 82,
    IDS_TXT_SECONDS = 83,
    IDS_TXT_REPLACE = 84,
    IDS_PLEASE_SPECIFY_THE_MAP_OR_ITS_LOCATION = 85,
    IDS_TIP_PLEASE_SPECIFY_THE_TAG_NAME_OR_LOCATION = 86,
    IDS_TIME_RANGE = 87,
    IDS_START_TIME = 88,
    IDS_TXT_UNITS = 89,
    IDS_TXT_OUTPUTS = 90,
    IDS_TITLE_SQLPLUS_ADVANCED = 91,
    IDS_TITLE_START_TIMES = 92,
    IDS_TIP_STARTTIME = 93,
    IDS_TIP_ENDTIME = 94,
    IDS_APRM_INSTANCE_TRIGGER = 95,
    IDS_APRM_INSTANCE_AUTO = 96,
    IDS_APRM_INSTANCE_NEXT = 97,
    IDS_APRM_INSTANCE_LAST = 98,
    IDS_APRM_INSTANCE_FIRST = 99,
    IDS_APRM_INSTANCE_ANY = 100,
    IDS_HELP_APRM_ONLINE_TRAINING = 101,
    IDS_HELP_APRM_ONLINE_DOCUMENT = 102,
    IDS_APRM_ADDIN_HELP = 103,
    IDS_HELP_PD_ONLINE_TRAINING = 104,
    IDS_HELP_PD_ONLINE_DOCUMENT = 105,
    IDS_TIP_CHARACTERISTIC_BROWSER = 106,
    IDS_TIP_TIME_SPECIFICATION_DIALOG = 107,
    IDS_TXT_AND = 108,
    IDS_TXT_OR = 109,
    IDS_ERR_EXCEL_NOTFOUND = 501,
    IDS_ERR_ACTIVE_WORKSHEET_NOTFOUND = 502,
    IDS_ERR_RANGE_NOTFOUND = 503,
    IDS_ERR_REMOVE_CACHE = 504,
    IDS_ERR_DATETIME_FORMAT = 505,
    IDS_ERR_SHOW_DATAASARRAY = 506,
    IDS_ERR_STARTTIME_LT_ENDTIME = 507,
    IDS_ERR_TARGET_NOT_BOOLEAN = 508,
    IDS_ERR_TARGET_NOT_INTEGER = 509,
    IDS_ERR_TARGET_NOT_STRING = 510,
    IDS_ERR_TARGET_NOT_LOGICOP = 511,
    IDS_ERR_INVALID_VALUE_RANGE = 512,
    IDS_ERR_TARGET_NOT_RANGE = 513,
    IDS_ERR_TARGET_NOT_DAYTIME = 514,
    IDS_ERR_TARGET_NOT_TIMERANGE = 515,
    IDS_ERR_CONVERT_BOOL_TO_STRING = 516,
    IDS_ERR_STRING_NOT_CONVERT = 517,
    IDS_ERR_FORMULA_ARRAY_LENGTH = 518,
    IDS_ERR_PROPERTY_CONSTANT = 519,
    IDS_ERR_PROPERTY_UNARY_CONSTNAT = 520,
    IDS_ERR_PROPERTY_MEMBER = 521,
    IDS_ERR_SETTING_TEMPLATE_SOURCE = 522,
    IDS_ERR_LOADING_TEMPLATES = 523,
    IDS_ERR_SAVING_TEMPLATE = 524,
    IDS_ERR_CALLER_CELL_NOTFOUND = 525,
    IDS_ERR_PARSING_OUTPUT = 526,
    IDS_ERR_FORMULA_OVER_OUTPUT = 527,
    IDS_ERR_POSTPROCESSING_FORMULA = 528,
    IDS_ERR_OVERWRITE_EXISTING_DATA = 529,
    IDS_ERR_CELL_INUSE = 530,
    IDS_ERR_EXCEED_MAXROWS = 531,
    IDS_ERR_EXCEED_MAXCOLS = 532,
    IDS_ERR_INVALID_FORMULA_LOCATION = 533,
    IDS_ERR_INVALID_OUTPUT_LOCATION = 534,
    IDS_NOT_DEFINED = 535,
    IDS_ERR_RANGE_ONECELL = 536,
    IDS_ERR_MORE_THAN_255 = 537,
    IDS_ERR_WRITING_FORMULA = 538,
    IDS_MSG_NO_DATA = 539,    
    IDS_ERR_DATASOURCE_REQUIRED = 540,    
    
    IDS_HELP_ONLINE_TRAINING    = 548,
    IDS_HELP_ONLINE_SUPPORT     = 549,
    IDS_ERR_ARRARY_RANGE_OVERLIMIT = 550,
    IDS_ERROR_GETTING_AREAS = 551,
    IDS_ERROR_GETTING_CONNECTION_STRING_INFORMATION = 552,

    IDS_ERROR_INVALID_HELPID = 553,
    IDS_ERROR_HEADING_TRUNCATED = 554,
    IDS_ERROR_DATA_TRUNCATED = 555,
    IDS_ERROR_AVOID_TRUNCATE = 556,
    IDS_ERROR_LOADING_DATASOURCES = 557,
    IDS_ERROR_DATA_OVERFLOW = 558,
    IDS_ERROR_OUTPUT_FORMAT = 559,
    IDS_ERROR_SECURITY_DENIED = 560
    ;

        #region IP21 related IDs
        /// <summary>
        /// Second ID block, starting at 3001. The numbering has gaps where no field is declared,
        /// for example 3037, 3072 to 3073, 3076, 3082, 3118 and 3139 to 3141. Any new ID must avoid
        /// values already used here, since lookups are by number only.
        /// </summary>
        public static readonly int
        IDS_TOOLTIP_TAGNAME                 = 3001,
        IDS_TOOLTIP_IOTAGNAME               = 3002, 
        IDS_TOOLTIP_VALUE_FORMAT            = 3003,
        IDS_TOOLTIP_LOW_LOW_LIMIT           = 3004,
        IDS_TOOLTIP_LOW_LIMIT               = 3005,
        IDS_TOOLTIP_HIGH_LIMIT              = 3006,	
        IDS_TOOLTIP_GRAPH_MAXOMUM           = 3007,
        IDS_TOOLTIP_GRAPH_MINIMUM           = 3008,
        IDS_TOOLTIP_PLANT_AREA              = 3009,
        IDS_TOOLTIP_ENG_UNITS               = 3010,
        IDS_TOOLTIP_DESCRIPTION             = 3011,
        IDS_TOOLTIP_HIGH_HIGH_LIMIT         = 3012,
        IDS_TOOLTIP_IO_DEVICE               = 3013,
        IDS_TOOLTIP_IO_TYPE                 = 3014,
        IDS_TOOLTIP_TAG_TYPE                = 3015,
        IDS_TOOLTIP_IO_FREQUENCY            = 3016,
        IDS_TOOLTIP_IO_REPOSITORY           = 3017,
        IDS_TOOLTIP_IP21_FIELDNAME          = 3018,
        IDS_TOOLTIP_COLUMNREF               = 3019,
        
        IDS_HEADER_FIELDNAME                = 3020,
        IDS_HEADER_Column_HEADING           = 3021,
        IDS_STATUS_START                    = 3022,
        IDS_TXT_NODIFF                      = 3023,
        IDS_TXT_DIFF_MSG                    = 3024,
        IDS_TXT_RECORD_NOTEXIST             = 3025,
        IDS_TXT_RECORD_DELETE               = 3026,
        IDS_TXT_CURRENT_VALUE               = 3027,
        IDS_TXT_OCCURENCE_DELETE            = 3028,
        IDS_ERR_FIELD_NOTCHANGED            = 3029,
        IDS_ERR_FIELD_LENGTH_EXCEED         = 3030,
        IDS_TITLE_SAVE_MAPPING_TEMP         = 3031,
        IDS_STATUS_RECORD_NUMBER            = 3032,
        IDS_TXT_CHANGE_SUMMARY              = 3033,      
        IDS_TXT_CREATE_MAINTENANCE          = 3034,
        IDS_TITLE_UPDATA_IP21               = 3035,
        IDS_TXT_TARGET_IP21                 = 3036,
        IDS_TXT_DEFINITION_RECORD           = 3038,
        IDS_TXT_RECORD_FILTER               = 3039,
        IDS_TXT_RECORD_NAME                 = 3040,
        IDS_TXT_REPEAT_AREA                 = 3041,
        IDS_TXT_APPEND                      = 3042,
        IDS_TXT_TAG                         = 3043,
        IDS_TXT_OTHER_DEFINITION            = 3044,
        IDS_TXT_RECORD_CRITERIA             = 3045,
        IDS_TXT_UPDATES                     = 3046,
        IDS_TITLE_IP21_UPDATE_SUMMARY       = 3047,
        IDS_TXT_AUTO_MAP                    = 3048,
        IDS_TXT_DEVICE_NAME                 = 3049,
        IDS_TXT_SAVE_TEMPLATE_AS            = 3050,
        IDS_TXT_SAVE_TEMPLATE               = 3051,
        IDS_TXT_POLL_INTERVAL               = 3052,
        IDS_TOOLTIP_ADVANCED                = 3053,
        
        IDS_TXT_MAPPING_TEMPLATE            = 3054,
        IDS_TXT_IP21_TAG_TYPE               = 3055,
        IDS_TXT_LOAD_FROM_TEMPLATE          = 3056,
        
        IDS_TXT_TAG_COLUMN                  = 3057,
        
        IDS_TITLE_MAPPING                   = 3058,
        IDS_TXT_TAG_NAME                    = 3059,
        IDS_TXT_IP21_INSTRUCTION            = 3060,
        
        IDS_TXT_SELECT_IP21                 = 3061,
        IDS_TXT_EXECUTE                     = 3062,
        IDS_TITLE_ADD_UPDATE_IP21           = 3063,
        IDS_TXT_IO_TYPE                     = 3064,
        IDS_TXT_HIGH_HIGH_LIMIT             = 3065,
        IDS_TXT_ADVANCE                     = 3066,
        IDS_TXT_HISTORY_REPOSITORY          = 3067,
        IDS_TXT_VALUE_FORMAT                = 3068,
        IDS_TXT_LOW_LOW_LIMIT               = 3069,
        IDS_TXT_LOW_LIMIT                   = 3070,
        IDS_TXT_HIHG_LIMIT                  = 3071,
        
        IDS_TXT_PLANT_AREA                  = 3074,
        IDS_TXT_ENGINEERING_UNITS           = 3075,
        IDS_TXT_SHOW_DIFFERENCE             = 3077,

        IDS_TXT_RECORD_COUNT                = 3078,
        IDS_TXT_BEGIN_RECORDS               = 3079,
        IDS_TXT_TOTAL_RECORDS               = 3080,
        IDS_TXT_CALCULAT_DIFF               = 3081,
        
        IDS_TXT_PROCESS_RECORD              = 3083,
        IDS_TXT_PROCESSED_RECORDS           = 3084,
        IDS_TXT_GENERATE_SUMMARY            = 3085,
        IDS_TXT_CANCELING                   = 3086,
        IDS_TXT_REPORT_SUMMARY              = 3087,

        IDS_TXT_TAG_FILTER                  = 3088,
        IDS_TXT_TAG_TYPE                    = 3089,
        IDS_TXT_TAG_CRITERIA                = 3090,
        IDS_TXT_REAL                        = 3091,

        IDS_MSG_50_RECORDS_RETURNED         = 3092,
        IDS_TXT_ERRORS_REPORTED             = 3093,

        IDS_TXT_CREATED                     = 3094,
        IDS_TXT_DELETED                     = 3095,
        IDS_TXT_MODIFIED                    = 3096,

        IDS_TXT_REPEAT_AREA_DELETED         = 3097,
        IDS_TXT_REPEAT_AREA_DELETED2        = 3098,
        IDS_TXT_REPEAT_AREA_ADDED           = 3099,
        IDS_TXT_REPEAT_AREA_ADDED2          = 3100,

        IDS_TXT_NO_UPDATE                   = 3101,
        IDS_TXT_NO_UPDATE2                  = 3102,

        
        IDS_TXT_DATABASE_UPDATE             = 3103, 
        IDS_TXT_DATABASE_UPDATE2            = 3104,
        IDS_TXT_SUMMARY_UPDATE              = 3105, 
        IDS_TOOLTIP_IP21_DATASOURCE        = 3106,
        IDS_TOOLTIP_SELECT_MAPTEMP         = 3107,
        IDS_TOOLTIP_AUTO_MAP               = 3108,
        IDS_TOOLTIP_SAME_TEMPLATE          = 3109,
        IDS_TOOLTIP_SAME_TEMPLATE_AS       = 3110,
        IDS_TOOLTIP_EXECUTE                = 3111,

        IDS_TXT_LESS                       = 3112,
        IDS_TOOLTIP_HIDEFIELD               = 3113,
        IDS_TXT_MORE                       = 3114,
        IDS_TOOLTIP_MORE                   = 3115,
        IDS_TXT_SIMPLE                     = 3116,
        IDS_TOOLTIP_SIMPLE                 = 3117,
        IDS_RIBBON_ASPEN_CONFIGURATION     = 3119,
        IDS_RIBBON_CONFIG_WIZARD           = 3120,
        IDS_TIP_CONFIG_WIZARD              = 3121,
        IDS_RIBBON_SHOW_DIFF               = 3122,
        IDS_TIP_SHOW_DIFF                  = 3123,
        IDS_TXT_NEXT=3124,
        IDS_TIP_NEXT=3125,
        IDS_TXT_PREVIOUS=3126,
        IDS_TIP_PREVIOUS=3127,
        IDS_RIBBON_MANAGE_RECORDS=3128,
        IDS_TIP_MANAGE_RECORDS=3129,
        IDS_TIP_UPDATE_IP21=3130,
        IDS_RIBBON_PAST_ADDIN=3131,
        IDS_TIP_PAST_ADDIN=3132,
        IDS_RIBBON_IP21=3133,

        IDS_RIBBON_BCGETRECORD=3134,
        IDS_RIBBON_BCOPENRECORD=3135,
        IDS_RIBBON_BCUPDATETAG=3136,
        IDS_RIBBON_BCCREATETAG=3137,
        IDS_RIBBON_BCGETTAG=3138,
        IDS_TXT_CLOSE=3142,
        IDS_TITLE_REPEAT_AREA=3143,

        IDS_TXT_RECORD_CREATED=3144,
        IDS_TXT_RECORD_CREATED2=3145,
        IDS_TXT_RECORD_DELETED=3146,
        IDS_TXT_RECORD_DELETED2=3147,
        IDS_TXT_RECORD_MODIFIED=3148,
        IDS_TXT_RECORD_MODIFIED2=3149,

        IDS_TXT_TYPE_COLON = 3150,
        IDS_TOOLTIP_ACCOUNTING_RECORDS = 3151,
        IDS_TITLE_ACCOUNTING_RECORDS = 3152,
        IDS_TITLE_GRAPH_MAXIMUM = 3153,
        IDS_TITLE_GRAPH_MINIMUM = 3154,
        IDS_TITLE_DESCRIPTION = 3155,

        IDS_TXT_YES = 3156,
        IDS_TXT_NO = 3157,
        IDS_TXT_CANNOTDELETEDATABOUNDCOLUMN = 3158,
        IDS_TXT_LISTOBJECTNAMEFORMAT = 3159,
        IDS_TXT_SAVECONFIGURATIONERRORFORMAT = 3160,
        IDS_TXT_LOADCONFIGURATIONERRORFORMAT = 3161,
        IDS_ADDIN_MESTITLE = 3162,
        IDS_IP21_ADDIN_HELP = 3163,
        IDS_TXT_BEST_FIT_REPOSITORY=3164;
        #endregion
        #region Aspen Profit related Ids
        /// <summary>
        /// Third ID block, numbered from 4001 to 4044 with 4013 left unassigned. Like the other
        /// blocks, it only supplies keys, and the text comes from the resource loaded for the
        /// requested LCID.
        /// </summary>
        public static readonly int
        IDS_ASPEN_PROFIT=4001,
        IDS_TXT_CONFIGURATION=4002,
        IDS_TXT_DAILY_COSTS=4003,
        IDS_TXT_DAILY_FLOW=4004,
        IDS_TXT_CONFIGURE=4005,
        IDS_TXT_EDIT_COSTS=4006,
        IDS_TXT_VERIFY_FLOWS=4007,
        IDS_TXT_SAVE=4008,
        IDS_TXT_UPDATE=4009,
        IDS_TXT_UPDATE_PROFIT=4010,
        IDS_CONFIG_PROFIT=4011,
        IDS_ENTER_PLANT_COSTS=4012,
        IDS_TXT_TEMPLATEPLANT=4014,
        IDS_TXT_PLANT=4015,
        IDS_TXT_TAG_BROWSER=4016,
        IDS_ERR_NOLATER_THAN=4017,
        IDS_PROFIT_SERVER=4018,
        IDS_ERR_DATA_REQUIRED=4019,
        IDS_ERR_INVALID_FORMAT=4020,
        IDS_ERR_INVALID_DATE=4021,
        IDS_ERR_INVALID_EMAIL=4022,
        IDS_ERR_DATA_TOOLONG=4023,
        IDS_ERR_DUPLICATE_NAME=4024,
        IDS_ERR_WRONG_COSTSHEET=4025,
        IDS_ERR_COST_VALIDATION=4026,
        IDS_ERR_WRONG_CONFIGSHEET=4027,
        IDS_ERR_CONFIG_VALIDATION=4028,
        IDS_ERR_WRONG_FLOWSHEET=4029,
        IDS_ERR_FLOW_VALIDATION=4030,
        IDS_ERR_CONFIG_EDITMODE=4031,
        IDS_MSG_CONFIG_SUCCESS=4032,
        IDS_ERR_CONFIG_FAILED=4033,
        IDS_ERR_SAVE_EDITMODE=4034,
        IDS_ERR_INVALID_DATASOURCE=4035,
        IDS_ERR_INVALID_TAG=4036,
        IDS_ERR_INVALID_UNIT=4037,
        IDS_ERR_PRICE_EDITMODE=4038,
        IDS_MSG_UPDATE_SUCCESS=4039,
        IDS_ERR_UPDATE_FAILED=4040,
        IDS_ERR_UPDATE_EDITMODE=4041,
        IDS_ERR_FLOW_EDITMODE=4042,
        IDS_MSG_TOTAL_UPDATED=4043,
        IDS_ERR_INVALID_PLANTNAME=4044;
        #endregion
        #endregion
        #region Private Member variables
        /// <summary>
        /// Cache of loaded finders keyed by boxed int LCID, with values of type LocaleFinder. Only
        /// GetLocaleFinder adds entries, and Dispose reads them back with a cast to LocaleFinder.
        /// </summary>
        private static Hashtable m_localeFinders = new Hashtable();
        #endregion

        #region Private Methods
        /// <summary>
        /// Returns the finder for one LCID, loading and caching it on first use. It returns null
        /// when lcid is not positive, when the registry path is empty, or when anything in the load
        /// throws. Failed loads are not cached, so a later call for the same LCID reads the
        /// registry and tries LoadEx again.
        /// </summary>
        private static LocaleFinder GetLocaleFinder( int lcid )
		{
			LocaleFinder localeFinder = null;

			// A zero or negative LCID skips all work and yields null. GetLocalizedString normally
			// replaces such values with 1033 before calling here.
			if (lcid > 0)
			{
				try
				{
                    // Recreates the table if it is null, so the lookup below never dereferences a
                    // null cache.
                    if (m_localeFinders == null)
                    {
                        m_localeFinders = new Hashtable();
                    }

					if (m_localeFinders != null)
					{
						// A cache hit returns the already loaded finder without touching the
						// registry or calling LoadEx again.
						if ( m_localeFinders.ContainsKey( lcid ) )
						{
							localeFinder = (LocaleFinder)m_localeFinders[lcid];
						}
						else
						{
							// Reads the base install directory from HKEY_LOCAL_MACHINE. An empty
							// or null result sends control to the error log branch below.
							String aspenCommonDir = Utils.GetPathFromRegistry(Microsoft.Win32.Registry.LocalMachine, @"SOFTWARE\BELNELIA\SETUP", "ASPENCOMMON");
                            
                            // The assembly's simple name becomes the last folder of the resource
                            // path, so the directory depends on which assembly hosts this class.
                            Assembly executingAssembly = Assembly.GetExecutingAssembly();

							if ( !String.IsNullOrEmpty( aspenCommonDir ) )
							{
								// Joins the parts with plain concatenation, so the registry value
								// must already end with a backslash. For example, "C:\Base\" with
								// assembly name "MyAddin" gives "C:\Base\ExcelAddin\MyAddin".
								String resDir = aspenCommonDir + @"ExcelAddin\" + executingAssembly.GetName().Name;

                                // A build whose assembly name ends in ".Net35" (any letter case)
                                // shares the resource folder of the plain name.
                                // "C:\Base\ExcelAddin\MyAddin.Net35" becomes
                                // "C:\Base\ExcelAddin\MyAddin".
                                if ( resDir.EndsWith( ".Net35", StringComparison.CurrentCultureIgnoreCase ) )
								{
									resDir = resDir.Substring( 0, resDir.Length - ".Net35".Length );
								}


								// A new finder object is created for each LCID; finders are not
								// shared between locales.
								localeFinder = new LocaleFinderClass();

								if ( localeFinder != null )
								{
                                    ( (IAtLocalization)localeFinder ).LoadEx( resDir, "", lcid );
									
                                    // The finder is cached only after LoadEx returns normally. If
                                    // LoadEx throws, control jumps to the catch block and nothing
                                    // is stored for this LCID.
                                    m_localeFinders[lcid] = localeFinder;
								}
							}
							else
							{
                                // With no base directory, no finder can be built; the method logs
                                // and returns null, and the caller may then try the English
                                // locale.
                                AddinLogging.Logging.OutputError("Resources::Error:Can't find the 'ASPENCOMMON' registry key.");                               
							}
						}
					}
				}
				catch (Exception e)
				{
					// Resets the result so a finder whose load threw is never handed back, even
					// though it was already constructed.
					localeFinder = null; 
                    AddinLogging.Logging.OutputError( "Resources::GetLocaleFinder. Error: " + e.Message );                        
				}
			}

			// Null here means "no usable finder"; GetLocalizedString treats that as the signal to
			// fall back to English.
			return localeFinder;
		}
        #endregion
        #region Public methods

        /// <summary>
        /// Shortcut that always asks for LCID 1033 (English, United States), regardless of the
        /// current thread culture.
        /// </summary>
        public static string GetLocalizedString(int id)
        {
            // Delegates to the two-argument overload, so the fallback and error handling there
            // apply here too.
            return GetLocalizedString(id, 1033);
        }

        /// <summary>
        /// Resolves a string ID for a locale. On success it returns the resource text; with no
        /// finder it returns a diagnostic message; after an exception it returns String.Empty.
        /// </summary>
        public static string GetLocalizedString(int id, int lcid)
        {
            try
            {
                // A negative LCID is only logged here; the next check still maps it to English
                // instead of failing.
                if (lcid < 0)
                {
                    string errorMessage = "Resources.GetLocalizedString: Negative lcid passed in";
                    AddinLogging.Logging.OutputError(errorMessage);
                }

                // Both zero and negative values become 1033. For example, lcid = -5 is logged and
                // then looked up as 1033.
                if (lcid <= 0)
                {
                    lcid = 1033;
                }

                // May trigger a registry read and a resource load on the first request for this
                // LCID.
                LocaleFinder localeFinder = GetLocaleFinder(lcid);

                ////
                // If the string is not found in the local resource, get it from the English resource
                ////
                if (localeFinder == null)
                {
                    // Get from the English resource
                    localeFinder = GetLocaleFinder(1033);

                    // The LCID is switched to 1033 only when the English finder exists, so the
                    // lookup below passes the same locale that finder was loaded with.
                    if (localeFinder != null)
                    {
                        lcid = 1033;
                    }
                }

                // Reached when neither the requested locale nor English could be loaded.
                if (localeFinder == null)
                {
                    // When the English fallback also failed, lcid still holds the originally
                    // requested value, so the message reports that locale.
                    string errorMessage = string.Format("Unable to find the resource file for LCID( {0} ) or English resource file.", lcid);
                    AddinLogging.Logging.OutputError(errorMessage);

                    // Returns the diagnostic text itself as the result, so a caller that displays
                    // the string shows this message instead of a blank.
                    return errorMessage;
                }

                // The finder's own lookup decides what comes back for an ID absent from the
                // resource. Any exception it throws is handled by the catch below.
                return ((IAtLocalization)localeFinder).GetStringByLocale(id, lcid);
            }
            catch (Exception e)
            {
                // The exception path logs both IDs and the exception text but returns an empty
                // string, unlike the missing-resource path above, which returns its message.
                string errorMessage = string.Format("Unable to find string resource: Locale ID:{0}, String ID:{1}", lcid, id);
                AddinLogging.Logging.OutputError(errorMessage);
                AddinLogging.Logging.OutputError(e.Message);

                return String.Empty;
            }
        }

        #endregion

        /// <summary>
        /// Static cleanup that calls UnloadEx on every cached finder. It is a plain static method,
        /// not an IDisposable implementation, so it runs only when some caller invokes it.
        /// </summary>
        public static void Dispose()
        { 
            // With a null table there is nothing to unload and the method returns without doing
            // anything.
            if(m_localeFinders != null)
            {
                // Walks key and value pairs with an IDictionaryEnumerator. Each value is cast back
                // through LocaleFinder to IAtLocalization, which holds because GetLocaleFinder is
                // the only code that adds entries.
                IDictionaryEnumerator enumerator = m_localeFinders.GetEnumerator();

                // Each finder is unloaded once per call, in the table's own enumeration order,
                // which Hashtable does not tie to LCID value or insertion order.
                while( enumerator.MoveNext() ) 
                {
                    ((IAtLocalization)(LocaleFinder)enumerator.Value).UnloadEx();

                }
            }
        }
        
    }
    #endregion

}
