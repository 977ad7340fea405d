//------------------------------------------------------------------------------
// Strongly typed access to the add-in's resources (BelneLia.ASWXL.Properties.Resources). The .resx that
// held the texts and images is not in the tree: each member returns what the embedded resources hold,
// null when they hold nothing.
//------------------------------------------------------------------------------

namespace BelneLia.ASWXL.Properties {
    
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("BelneLia.ASWXL.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        
        private static object GetObject(string name) {
            try {
                return ResourceManager.GetObject(name, resourceCulture);
            }
            catch (global::System.Resources.MissingManifestResourceException) {
                return null;
            }
        }
        
        internal static string ApplicationTitle {
            get { return GetObject("ApplicationTitle") as string; }
        }
        
        internal static string ASWXL_ZALDETIA_Config {
            get { return GetObject("ASWXL_ZALDETIA_Config") as string; }
        }
        
        internal static string AccessFeatureMap {
            get { return GetObject("AccessFeatureMap") as string; }
        }
        
        internal static global::System.Drawing.Bitmap ASW {
            get { return (global::System.Drawing.Bitmap)GetObject("ASW"); }
        }
        
        internal static global::System.Drawing.Bitmap Add_16 {
            get { return (global::System.Drawing.Bitmap)GetObject("Add_16"); }
        }
        
        internal static global::System.Drawing.Bitmap CmdImage_Default {
            get { return (global::System.Drawing.Bitmap)GetObject("CmdImage_Default"); }
        }
        
        internal static global::System.Drawing.Bitmap CmdImage_ManualUpdate_32 {
            get { return (global::System.Drawing.Bitmap)GetObject("CmdImage_ManualUpdate_32"); }
        }
        
        internal static global::System.Drawing.Bitmap CmdImage_Pause_16 {
            get { return (global::System.Drawing.Bitmap)GetObject("CmdImage_Pause_16"); }
        }
        
        internal static global::System.Drawing.Bitmap CmdImage_Restart_16 {
            get { return (global::System.Drawing.Bitmap)GetObject("CmdImage_Restart_16"); }
        }
        
        internal static global::System.Drawing.Bitmap CmdImage_Run_16 {
            get { return (global::System.Drawing.Bitmap)GetObject("CmdImage_Run_16"); }
        }
        
        internal static global::System.Drawing.Bitmap CmdImage_SimInitialize_16 {
            get { return (global::System.Drawing.Bitmap)GetObject("CmdImage_SimInitialize_16"); }
        }
        
        internal static global::System.Drawing.Bitmap CmdImage_Step_16 {
            get { return (global::System.Drawing.Bitmap)GetObject("CmdImage_Step_16"); }
        }
        
        internal static global::System.Drawing.Bitmap CmdImage_Stop_16 {
            get { return (global::System.Drawing.Bitmap)GetObject("CmdImage_Stop_16"); }
        }
        
        internal static global::System.Drawing.Bitmap Excel_Icons_check_links {
            get { return (global::System.Drawing.Bitmap)GetObject("Excel_Icons_check_links"); }
        }
        
        internal static global::System.Drawing.Bitmap Excel_Icons_check_tables {
            get { return (global::System.Drawing.Bitmap)GetObject("Excel_Icons_check_tables"); }
        }
        
        internal static global::System.Drawing.Bitmap RbnImage_AssignMacro_16 {
            get { return (global::System.Drawing.Bitmap)GetObject("RbnImage_AssignMacro_16"); }
        }
        
        internal static global::System.Drawing.Bitmap RbnImage_AutoBackupNow_16 {
            get { return (global::System.Drawing.Bitmap)GetObject("RbnImage_AutoBackupNow_16"); }
        }
        
        internal static global::System.Drawing.Bitmap RbnImage_DeleteWorkbook_16 {
            get { return (global::System.Drawing.Bitmap)GetObject("RbnImage_DeleteWorkbook_16"); }
        }
        
        internal static global::System.Drawing.Bitmap RbnImage_Help_32 {
            get { return (global::System.Drawing.Bitmap)GetObject("RbnImage_Help_32"); }
        }
        
        internal static global::System.Drawing.Bitmap RbnImage_ImportTags_16 {
            get { return (global::System.Drawing.Bitmap)GetObject("RbnImage_ImportTags_16"); }
        }
        
        internal static global::System.Drawing.Bitmap RbnImage_InsertPicture_16 {
            get { return (global::System.Drawing.Bitmap)GetObject("RbnImage_InsertPicture_16"); }
        }
        
        internal static global::System.Drawing.Bitmap RbnImage_LiveChat_32 {
            get { return (global::System.Drawing.Bitmap)GetObject("RbnImage_LiveChat_32"); }
        }
        
        internal static global::System.Drawing.Bitmap RbnImage_LoadSnapshot_16 {
            get { return (global::System.Drawing.Bitmap)GetObject("RbnImage_LoadSnapshot_16"); }
        }
        
        internal static global::System.Drawing.Bitmap RbnImage_SendToSupport_32 {
            get { return (global::System.Drawing.Bitmap)GetObject("RbnImage_SendToSupport_32"); }
        }
        
        internal static global::System.Drawing.Bitmap RbnImage_SupportCenter_32 {
            get { return (global::System.Drawing.Bitmap)GetObject("RbnImage_SupportCenter_32"); }
        }
        
        internal static global::System.Drawing.Bitmap RbnImage_Tag2Model_16 {
            get { return (global::System.Drawing.Bitmap)GetObject("RbnImage_Tag2Model_16"); }
        }
        
        internal static global::System.Drawing.Bitmap RbnImage_Training_32 {
            get { return (global::System.Drawing.Bitmap)GetObject("RbnImage_Training_32"); }
        }
        
        internal static global::System.Drawing.Bitmap Table_Actions {
            get { return (global::System.Drawing.Bitmap)GetObject("Table_Actions"); }
        }
        
        internal static global::System.Drawing.Bitmap Troubleshoot32 {
            get { return (global::System.Drawing.Bitmap)GetObject("Troubleshoot32"); }
        }
        
        internal static global::System.Drawing.Bitmap aspenleaf {
            get { return (global::System.Drawing.Bitmap)GetObject("aspenleaf"); }
        }
        
        internal static global::System.Drawing.Bitmap asw_icons_Copy_Table {
            get { return (global::System.Drawing.Bitmap)GetObject("asw_icons_Copy_Table"); }
        }
        
        internal static global::System.Drawing.Bitmap asw_icons_Instant_Table {
            get { return (global::System.Drawing.Bitmap)GetObject("asw_icons_Instant_Table"); }
        }
        
        internal static global::System.Drawing.Bitmap asw_icons_Model_Tag {
            get { return (global::System.Drawing.Bitmap)GetObject("asw_icons_Model_Tag"); }
        }
        
        internal static global::System.Drawing.Bitmap asw_icons_Not_Protected {
            get { return (global::System.Drawing.Bitmap)GetObject("asw_icons_Not_Protected"); }
        }
        
        internal static global::System.Drawing.Bitmap asw_icons_Paste_Table {
            get { return (global::System.Drawing.Bitmap)GetObject("asw_icons_Paste_Table"); }
        }
        
        internal static global::System.Drawing.Bitmap asw_icons_Profile_Table {
            get { return (global::System.Drawing.Bitmap)GetObject("asw_icons_Profile_Table"); }
        }
        
        internal static global::System.Drawing.Bitmap asw_icons_Protected {
            get { return (global::System.Drawing.Bitmap)GetObject("asw_icons_Protected"); }
        }
        
        internal static global::System.Drawing.Bitmap asw_icons_Scenario_Table {
            get { return (global::System.Drawing.Bitmap)GetObject("asw_icons_Scenario_Table"); }
        }
        
        internal static global::System.Drawing.Bitmap asw_icons_Simulator_Visable {
            get { return (global::System.Drawing.Bitmap)GetObject("asw_icons_Simulator_Visable"); }
        }
        
        internal static global::System.Drawing.Bitmap asw_icons_Simulator_not_visable {
            get { return (global::System.Drawing.Bitmap)GetObject("asw_icons_Simulator_not_visable"); }
        }
        
        internal static global::System.Drawing.Bitmap asw_icons_Table {
            get { return (global::System.Drawing.Bitmap)GetObject("asw_icons_Table"); }
        }
        
        internal static global::System.Drawing.Bitmap asw_icons_Tag_Table {
            get { return (global::System.Drawing.Bitmap)GetObject("asw_icons_Tag_Table"); }
        }
        
        internal static global::System.Drawing.Bitmap asw_icons_Template_Manager {
            get { return (global::System.Drawing.Bitmap)GetObject("asw_icons_Template_Manager"); }
        }
        
        internal static global::System.Drawing.Bitmap asw_icons_Variable_Table {
            get { return (global::System.Drawing.Bitmap)GetObject("asw_icons_Variable_Table"); }
        }
        
        internal static global::System.Drawing.Bitmap connection_Connected {
            get { return (global::System.Drawing.Bitmap)GetObject("connection_Connected"); }
        }
        
        internal static global::System.Drawing.Bitmap connection_Disconnected {
            get { return (global::System.Drawing.Bitmap)GetObject("connection_Disconnected"); }
        }
        
        internal static global::System.Drawing.Bitmap o_16_smooth1_sat_60 {
            get { return (global::System.Drawing.Bitmap)GetObject("o_16_smooth1_sat_60"); }
        }
        
        internal static global::System.Drawing.Bitmap y_16_sat_60 {
            get { return (global::System.Drawing.Bitmap)GetObject("y_16_sat_60"); }
        }
    }
}
