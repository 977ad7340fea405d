namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        /// <summary>
        /// Each property here returns the text stored under a key that repeats the property name
        /// exactly. If the key string and the .resx entry name drift apart,
        /// ResourceManager.GetString finds nothing and returns null, with no exception, so a UI
        /// label silently goes blank.
        /// </summary>
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                // The lookup is repeated on every read and nothing is cached here. A change to
                // resourceCulture shows up the next time the property is read. Text that was read
                // earlier is not updated.
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys that differ only by a trailing word, like _DirtyWater, _FreeWater and _Liquid, are
        /// separate entries. Changing one of them leaves the others untouched.
        /// </summary>
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMAnalysis_BiAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        /// The bare _Display key and the numbered _Display_1.._3 keys are independent entries. The
        /// number is part of the key name and does not select from a list, so nothing here keeps
        /// them in order or contiguous.
        /// </summary>
        public static string MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        /// A numbered suffix has no meaning in this code. Deleting one key and renumbering the rest
        /// changes which text every later number returns.
        /// </summary>
        public static string MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_Increments {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_Increments", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_List {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_List", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_Points {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_Points", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_Range {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_DBVari_ViewModel__CxvMultiMapOption_Display_Range", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Diag_ViewModel__SimulationLabel_Calculation {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Diag_ViewModel__SimulationLabel_Calculation", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Diag_ViewModel__SimulationLabel_Simulation {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Diag_ViewModel__SimulationLabel_Simulation", resourceCulture);
            }
        }
        
        /// <summary>
        /// This group uses suffixes _1 to _12. Because the keys are strings, _10 through _12 sort
        /// between _1 and _2 here, but the lookup depends only on the exact name and not on
        /// position.
        /// </summary>
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// _10 is a key of its own, not _1 followed by a zero. Editors that filter by prefix will
        /// list it next to _1.
        /// </summary>
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Runs of underscores in these keys, such as "Point_s__without_flash" and
        /// "Pressure___enthalpy", are part of the key name. The .resx entry must contain the same
        /// number of underscores, or the lookup returns null.
        /// </summary>
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Point_s__without_flash {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Point_s__without_flash", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Points_along_a_flash_curve {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Points_along_a_flash_curve", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three underscores separate the two quantity words in this key. Collapsing them to one in
        /// either the property or the resource file breaks the match.
        /// </summary>
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fraction {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fraction", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Reference_flowsheet_stream {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Reference_flowsheet_stream", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Specify_component_flow {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Specify_component_flow", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Temperature___enthalpy {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Temperature___enthalpy", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Temperature___pressure {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Temperature___pressure", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Temperature___vapor_fraction {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Temperature___vapor_fraction", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry has the same tail as the BiAnalysis Vapor_Liquid key, but it is stored
        /// separately under its own prefix. Editing one translation does not change the other.
        /// </summary>
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a tooltip text, not an option label. It is read through the same GetString path
        /// and gives null when the key is absent.
        /// </summary>
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvCmdButtonProperty_ToolTipText_Range_List {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvCmdButtonProperty_ToolTipText_Range_List", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Gen_In_Vari group has a bare _Display key plus _1.._9. The named keys that follow,
        /// such as Heat_duty and Mass_flow, are distinct entries, not aliases of the numbered ones.
        /// </summary>
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Heat_duty {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Heat_duty", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_flow {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_flow", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_flow {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_flow", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_flow {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_flow", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_fraction {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_StdVol_fraction", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CxvSpecOption keys form a group separate from the CxvMultiMapOption keys of the same
        /// view-model prefix. Pressure, Temperature and Vapor_fraction exist in both groups as
        /// independent texts.
        /// </summary>
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvSpecOption_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvSpecOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Vapor_fraction {
            get {
                return ResourceManager.GetString("MMAnalysis_Gen_In_Vari_ViewModel__CxvSpecOption_Display_Vapor_fraction", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has no double underscore between the view-model prefix and the rest, unlike
        /// most keys here. The exact form must be kept when the resource is renamed or copied.
        /// </summary>
        public static string MMAnalysis_Mix_In_Stream_ViewModel_List_variable_value {
            get {
                return ResourceManager.GetString("MMAnalysis_Mix_In_Stream_ViewModel_List_variable_value", resourceCulture);
            }
        }
        
        /// <summary>
        /// "_uptofive" is just the end of the key name. The returned text is not checked or limited
        /// here, so any limit it describes is not enforced by this property.
        /// </summary>
        public static string MMAnalysis_Mix_In_Stream_ViewModel_List_variable_value_uptofive {
            get {
                return ResourceManager.GetString("MMAnalysis_Mix_In_Stream_ViewModel_List_variable_value_uptofive", resourceCulture);
            }
        }
        
        /// <summary>
        /// PAnalysis and Pure_In_Pure both have All, List_of_values, Overall_range, Thermodynamic
        /// and Transport keys. They are separate entries and can be translated differently.
        /// </summary>
        public static string MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_All {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_All", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_List_of_values {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_List_of_values", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Overall_range {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Overall_range", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Thermodynamic {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Thermodynamic", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Transport {
            get {
                return ResourceManager.GetString("MMAnalysis_PAnalysis_DB_ViewModel__CxvMultiMapOption_Display_Transport", resourceCulture);
            }
        }
        
        /// <summary>
        /// ProfileTer has a bare _Display key plus _1 and _2, followed by named keys. As elsewhere,
        /// the numbers and names do not depend on each other.
        /// </summary>
        public static string MMAnalysis_ProfileTer_DB_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAnalysis_ProfileTer_DB_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ProfileTer_DB_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_ProfileTer_DB_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ProfileTer_DB_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_ProfileTer_DB_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ProfileTer_DB_ViewModel__CxvMultiMapOption_Display_Azeotrope {
            get {
                return ResourceManager.GetString("MMAnalysis_ProfileTer_DB_ViewModel__CxvMultiMapOption_Display_Azeotrope", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ProfileTer_DB_ViewModel__CxvMultiMapOption_Display_Equilibrium_compositions {
            get {
                return ResourceManager.GetString("MMAnalysis_ProfileTer_DB_ViewModel__CxvMultiMapOption_Display_Equilibrium_compositions", resourceCulture);
            }
        }
        
        public static string MMAnalysis_ProfileTer_DB_ViewModel__CxvMultiMapOption_Display_Phase_envelope {
            get {
                return ResourceManager.GetString("MMAnalysis_ProfileTer_DB_ViewModel__CxvMultiMapOption_Display_Phase_envelope", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key uses "Simulation_" where the Gen_In_Diag pair at the SimulationLabel keys uses
        /// "SimulationLabel_". The two pairs are not interchangeable.
        /// </summary>
        public static string MMAnalysis_PTEn_In_Diag_ViewModel__Simulation_Calculation {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Diag_ViewModel__Simulation_Calculation", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Diag_ViewModel__Simulation_Simulation {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Diag_ViewModel__Simulation_Simulation", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Reference_flowsheet_stream and Specify_component_flow keys appear under
        /// Gen_In_System, PTEn_In_PTEn and PTEn_In_Syst. Each prefix has its own entry.
        /// </summary>
        public static string MMAnalysis_PTEn_In_PTEn_ViewModel__CxvMultiMapOption_Display_Reference_flowsheet_stream {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_ViewModel__CxvMultiMapOption_Display_Reference_flowsheet_stream", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_PTEn_ViewModel__CxvMultiMapOption_Display_Specify_component_flow {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_PTEn_ViewModel__CxvMultiMapOption_Display_Specify_component_flow", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Display_Reference_flowsheet_stream {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Display_Reference_flowsheet_stream", resourceCulture);
            }
        }
        
        public static string MMAnalysis_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Display_Specify_component_flow {
            get {
                return ResourceManager.GetString("MMAnalysis_PTEn_In_Syst_ViewModel__CxvMultiMapOption_Display_Specify_component_flow", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a tooltip key for the table-spec command button. A null result leaves the
        /// tooltip empty rather than raising an error.
        /// </summary>
        public static string MMAnalysis_Pure_In_Prop_ViewModel__CxvCmdButtonProperty_ToolTipText_TableSpec {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Prop_ViewModel__CxvCmdButtonProperty_ToolTipText_TableSpec", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Pure_ViewModel__CxvMultiMapOption_Display_All {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Pure_ViewModel__CxvMultiMapOption_Display_All", resourceCulture);
            }
        }
        
        /// <summary>
        /// "EOSTest" is used as it stands in the key. It must match the resource entry letter for
        /// letter, including case, because the default ResourceManager lookup is case-sensitive.
        /// </summary>
        public static string MMAnalysis_Pure_In_Pure_ViewModel__CxvMultiMapOption_Display_EOSTest {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Pure_ViewModel__CxvMultiMapOption_Display_EOSTest", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Pure_ViewModel__CxvMultiMapOption_Display_List_of_values {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Pure_ViewModel__CxvMultiMapOption_Display_List_of_values", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Pure_ViewModel__CxvMultiMapOption_Display_Overall_range {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Pure_ViewModel__CxvMultiMapOption_Display_Overall_range", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Pure_ViewModel__CxvMultiMapOption_Display_Thermodynamic {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Pure_ViewModel__CxvMultiMapOption_Display_Thermodynamic", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Pure_ViewModel__CxvMultiMapOption_Display_Transport {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Pure_ViewModel__CxvMultiMapOption_Display_Transport", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Vari_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Vari_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Vari_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Vari_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Vari_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Vari_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Vari_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Vari_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// List_of_values and List_of_values_1 are two keys. The _1 variant is not derived from the
        /// base text, so each needs its own translation.
        /// </summary>
        public static string MMAnalysis_Pure_In_Vari_ViewModel__CxvMultiMapOption_Display_List_of_values {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Vari_ViewModel__CxvMultiMapOption_Display_List_of_values", resourceCulture);
            }
        }
        
        public static string MMAnalysis_Pure_In_Vari_ViewModel__CxvMultiMapOption_Display_List_of_values_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Vari_ViewModel__CxvMultiMapOption_Display_List_of_values_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Overall_range and Overall_range_1 are likewise separate entries. If only one of them is
        /// edited, the two screens that read them will show different wording.
        /// </summary>
        public static string MMAnalysis_Pure_In_Vari_ViewModel__CxvMultiMapOption_Display_Overall_range {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Vari_ViewModel__CxvMultiMapOption_Display_Overall_range", resourceCulture);
            }
        }
        
        /// <summary>
        /// When a culture has no entry for a key, ResourceManager falls back through parent
        /// cultures to the neutral resources. It returns null only if no level has the key.
        /// </summary>
        public static string MMAnalysis_Pure_In_Vari_ViewModel__CxvMultiMapOption_Display_Overall_range_1 {
            get {
                return ResourceManager.GetString("MMAnalysis_Pure_In_Vari_ViewModel__CxvMultiMapOption_Display_Overall_range_1", resourceCulture);
            }
        }
    }
}
