namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {
        
        public static string MMPowerlaw_Input_Kineti_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Kineti_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Stoich_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Stoich_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Stoich_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Stoich_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Stoich_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Stoich_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Stoich_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Stoich_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Stoich_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Stoich_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Stoich_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Stoich_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Stoich_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Stoich_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPowerlaw_Input_Stoich_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Stoich_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_BlockO_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_BlockO_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_BlockO_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_BlockO_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_BlockO_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPresRelief_BlockO_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_BlockO_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPresRelief_BlockO_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_InletP_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_InletP_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_InletP_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_InletP_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_InletP_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_InletP_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_InletP_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_InletP_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_InletP_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_InletP_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_InletP_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_InletP_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_InletP_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_InletP_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_InletP_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_InletP_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_InletP_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_InletP_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_InletP_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_InletP_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_InletP_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_InletP_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_InletP_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_InletP_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_InletP_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_InletP_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Method_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Parame_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Parame_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Parame_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Parame_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Parame_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Parame_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Parame_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Parame_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Parame_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Parame_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Parame_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Parame_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Parame_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Parame_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Parame_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Parame_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Parame_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Parame_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Parame_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Parame_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_TailPi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_TailPi_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_TailPi_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_TailPi_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_TailPi_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_TailPi_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_TailPi_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_TailPi_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_TailPi_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_TailPi_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_TailPi_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_TailPi_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_TailPi_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_TailPi_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_TailPi_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_TailPi_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_TailPi_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_TailPi_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_TailPi_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_TailPi_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_TailPi_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_TailPi_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_TailPi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_TailPi_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_TailPi_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_TailPi_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Valve_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Valve_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Valve_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Valve_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Valve_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Valve_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Valve_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Valve_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Valve_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Valve_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Valve_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Valve_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Valve_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Valve_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Valve_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Valve_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Valve_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Valve_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Valve_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Valve_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Vessel_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Vessel_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Vessel_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Vessel_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Vessel_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Vessel_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Vessel_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Vessel_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Vessel_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Vessel_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Vessel_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Vessel_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Vessel_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Vessel_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Conver_Vessel_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Vessel_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Design_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Design_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Design_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Design_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Design_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Design_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Design_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Design_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Design_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Design_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Fire_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Fire_1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Fire_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Fire_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Fire_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Fire_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Fire_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Fire_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Fire_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Fire_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Fire_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Fire_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Fire_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Fire_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Fire_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Fire_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_Fire_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Fire_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_FireCr_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_FireCr_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_FireCr_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_FireCr_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_FireCr_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_FireCr_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_FireCr_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_FireCr_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_FireCr_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_FireCr_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_FireCr_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_FireCr_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_FireCr_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_FireCr_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_FireCr_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_FireCr_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_FireCr_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_FireCr_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_HeatIn_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_HeatIn_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_HeatIn_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_HeatIn_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_HeatIn_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_HeatIn_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_HeatIn_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_HeatIn_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_HeatIn_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_HeatIn_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_HeatIn_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_HeatIn_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPresRelief_Dynam1_HeatIn_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_HeatIn_MMFHeader0", resourceCulture);
            }
        }
    }
}
