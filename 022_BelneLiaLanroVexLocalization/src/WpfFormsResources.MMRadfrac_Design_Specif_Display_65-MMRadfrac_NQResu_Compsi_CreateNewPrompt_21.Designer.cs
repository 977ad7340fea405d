namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class WpfFormsResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Property Value must be between -1 and 0..
        /// </summary>
        public static string MMRadfrac_Design_Specif_Display_65 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_Display_65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property Value must be between -1 and 0+.
        /// </summary>
        public static string MMRadfrac_Design_Specif_Display_66 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_Display_66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage efficiency must be between 0+ and 1+.
        /// </summary>
        public static string MMRadfrac_Design_Specif_Display_67 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_Display_67", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All stages must be specified.
        /// </summary>
        public static string MMRadfrac_Design_Specif_Display_68 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_Display_68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property Value must be between 0+ and 1+..
        /// </summary>
        public static string MMRadfrac_Design_Specif_Display_69 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_Display_69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The value of Primary variable must be between limits..
        /// </summary>
        public static string MMRadfrac_Design_Specif_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left-Hand Variable "@1" and Right-Hand Variable "@2" cannot be the same..
        /// </summary>
        public static string MMRadfrac_Design_Specif_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Looks up a localized string similar to Value must be  between 0 and 1..
        /// </summary>
        public static string MMRadfrac_Design_Specif_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One of the DIMLES methods (MAXIT, MAXERR, or EFFDIF) is necessary. Create a Convergence/Dimless/Schedule/User object..
        /// </summary>
        public static string MMRadfrac_Dimles_Schmid_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_Schmid_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To create a Convergence/Dimless/Schmidt object..
        /// </summary>
        public static string MMRadfrac_Dimles_Schmid_CreateNewPrompt_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_Schmid_CreateNewPrompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One of the DIMLES methods (MAXIT, MAXERR, or EFFDIF) is necessary. Create a Convergence/Dimless/Sherwood/User object..
        /// </summary>
        public static string MMRadfrac_Dimles_Sherwo_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_Sherwo_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To create a Convergence/Dimless/Sherwood object..
        /// </summary>
        public static string MMRadfrac_Dimles_Sherwo_CreateNewPrompt_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_Sherwo_CreateNewPrompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of gas-phase theoretical tray not specified..
        /// </summary>
        public static string MMRadfrac_Dynam_Cond_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cond_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature must be greater than zero..
        /// </summary>
        public static string MMRadfrac_Dynam_Cond_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cond_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Area of condenser surface must be greater than zero..
        /// </summary>
        public static string MMRadfrac_Dynam_Cond_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cond_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total heat transfer coefficient must be greater than zero if specified..
        /// </summary>
        public static string MMRadfrac_Dynam_Cond_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cond_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tray flow rate must be greater than zero..
        /// </summary>
        public static string MMRadfrac_Dynam_Decant_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Decant_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retention time must be between 1 second and 5 minutes..
        /// </summary>
        public static string MMRadfrac_Dynam_Decant_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Decant_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diameter of decanter must be greater than zero..
        /// </summary>
        public static string MMRadfrac_Dynam_Decant_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Decant_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Length of decanter must be greater than zero..
        /// </summary>
        public static string MMRadfrac_Dynam_Decant_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Decant_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decanter volume must be greater than zero..
        /// </summary>
        public static string MMRadfrac_Dynam_Decant_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Decant_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ending stage number must be greater than 1 and less than the number of stages..
        /// </summary>
        public static string MMRadfrac_Dynam_Hydrau_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manufacturer not specified..
        /// </summary>
        public static string MMRadfrac_Dynam_Hydrau_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nominal size not specified..
        /// </summary>
        public static string MMRadfrac_Dynam_Hydrau_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Packing factor not specified..
        /// </summary>
        public static string MMRadfrac_Dynam_Hydrau_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recommended packing must satisfy the following criteria.  1. Nominal size is between 6 and 96.  2. Packing factor is between 10 and 60 for inch units.  3. Packing factor is between 30 and 170 for metric units.  4. Packing specific surface area is between 50 and 400 m^2/m^3..
        /// </summary>
        public static string MMRadfrac_Dynam_Hydrau_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom packing %1 does not specify the packing parameters..
        /// </summary>
        public static string MMRadfrac_Dynam_Hydrau_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %1 packing in stages %2 to %3 of %4 section must have the same specifications as the packing in stages %5 to %6..
        /// </summary>
        public static string MMRadfrac_Dynam_Hydrau_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specific surface area must be greater than zero..
        /// </summary>
        public static string MMRadfrac_Dynam_Hydrau_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total heat transfer coefficient must be greater than zero if specified..
        /// </summary>
        public static string MMRadfrac_Dynam_Reb_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Reb_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature must be greater than zero..
        /// </summary>
        public static string MMRadfrac_Dynam_Reb_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Reb_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of liquid-phase theoretical tray not specified..
        /// </summary>
        public static string MMRadfrac_Dynam_Reb_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Reb_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reboiler volume must be greater than zero..
        /// </summary>
        public static string MMRadfrac_Dynam_Reb_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Reb_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reboiler return stage not specified..
        /// </summary>
        public static string MMRadfrac_Dynam_Reb_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Reb_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of theoretical tray not specified..
        /// </summary>
        public static string MMRadfrac_Dynam_Reflux_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Reflux_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature must be greater than zero..
        /// </summary>
        public static string MMRadfrac_Dynam_Reflux_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Reflux_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Area of condenser surface must be greater than zero..
        /// </summary>
        public static string MMRadfrac_Dynam_Reflux_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Reflux_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total heat transfer coefficient must be greater than zero if specified..
        /// </summary>
        public static string MMRadfrac_Dynam_Reflux_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Reflux_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product flow rate must be greater than zero..
        /// </summary>
        public static string MMRadfrac_Dynam_Reflux_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Reflux_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid holdup volume must be greater than zero..
        /// </summary>
        public static string MMRadfrac_Dynam_Sump_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Sump_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid product flow rate must be greater than zero..
        /// </summary>
        public static string MMRadfrac_Dynam_Sump_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Sump_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interval between dynamic calculations must be greater than zero..
        /// </summary>
        public static string MMRadfrac_Dynam_Sump_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Sump_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Efficiency option must be set to use this form.  Required Input Missing..
        /// </summary>
        public static string MMRadfrac_Effici_1stliq_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_1stliq_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Starting stage is less than minimum starting stage as defined by selected holdup type.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_1stliq_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_1stliq_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Ending stage is greater than maximum ending stage as defined by selected holdup type.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_1stliq_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_1stliq_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Overall tray efficiency not specified.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_1stliq_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_1stliq_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Tray pressure drop not specified.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_1stliq_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_1stliq_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Volumetric inter-stage flow not specified.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_1stliq_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_1stliq_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Foam holdup volume not specified.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_1stliq_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_1stliq_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Liquid height not specified.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_1stliq_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_1stliq_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Efficiency option must be set to use this form.  Required Input Missing..
        /// </summary>
        public static string MMRadfrac_Effici_2ndliq_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_2ndliq_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Starting stage is less than minimum starting stage as defined by selected holdup type.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_2ndliq_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_2ndliq_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Ending stage is greater than maximum ending stage as defined by selected holdup type.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_2ndliq_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_2ndliq_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Overall tray efficiency not specified.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_2ndliq_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_2ndliq_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Tray pressure drop not specified.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_2ndliq_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_2ndliq_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Volumetric inter-stage flow not specified.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_2ndliq_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_2ndliq_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Foam holdup volume not specified.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_2ndliq_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_2ndliq_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Liquid height not specified.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_2ndliq_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_2ndliq_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Efficiency option must be set to use this form.  Required Input Missing..
        /// </summary>
        public static string MMRadfrac_Effici_2Phase_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_2Phase_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Starting stage is less than minimum starting stage as defined by selected holdup type.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_2Phase_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_2Phase_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Ending stage is greater than maximum ending stage as defined by selected holdup type.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_2Phase_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_2Phase_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Overall tray efficiency not specified.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_2Phase_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_2Phase_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Tray pressure drop not specified.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_2Phase_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_2Phase_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Volumetric inter-stage flow not specified.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_2Phase_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_2Phase_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Efficiency option must be set to use this form.  Required Input Missing..
        /// </summary>
        public static string MMRadfrac_Effici_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_Option_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Starting stage is less than minimum starting stage as defined by selected holdup type.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_Option_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Ending stage is greater than maximum ending stage as defined by selected holdup type.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_Option_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_Option_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Overall tray efficiency not specified.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_Option_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_Option_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Tray pressure drop not specified.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_Option_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_Option_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Volumetric inter-stage flow not specified.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_Option_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_Option_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Params tab: Foam holdup volume not specified.  Inconsistent Input..
        /// </summary>
        public static string MMRadfrac_Effici_Option_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Effici_Option_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid weir height must be positive (greater than zero)..
        /// </summary>
        public static string MMRadfrac_Estima_Genera_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Estima_Genera_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tray spacing must be positive (greater than zero)..
        /// </summary>
        public static string MMRadfrac_Estima_Genera_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Estima_Genera_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of draw streams must be positive integer (greater than zero)..
        /// </summary>
        public static string MMRadfrac_Estima_Genera_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Estima_Genera_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downcomer diameter or downcomer cross-sectional area must be positive (greater than zero)..
        /// </summary>
        public static string MMRadfrac_Estima_Genera_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Estima_Genera_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter tray diameter or tray cross-sectional area or tray weight distillate to feed ratio..
        /// </summary>
        public static string MMRadfrac_Estima_Genera_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Estima_Genera_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open base or bubble area must be positive (greater than zero)..
        /// </summary>
        public static string MMRadfrac_Estima_Genera_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Estima_Genera_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rating result not available if heat loss heater is specified..
        /// </summary>
        public static string MMRadfrac_Heater_Heatlo_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Heatlo_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage heater must consist of at least one stage..
        /// </summary>
        public static string MMRadfrac_Heater_Heatlo_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Heatlo_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not specify any utility yet..
        /// </summary>
        public static string MMRadfrac_Heater_Utilit_CreateNewPrompt_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_CreateNewPrompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duty must be nonnegative..
        /// </summary>
        public static string MMRadfrac_Heater_Utilit_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature must be specified..
        /// </summary>
        public static string MMRadfrac_Heater_Utilit_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rating result not available if liquid-liquid separation or utility streams in a column are specified..
        /// </summary>
        public static string MMRadfrac_Heater_Utilit_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duty Specification Method option must not be set to Both..
        /// </summary>
        public static string MMRadfrac_Heater_Utilit_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duty Specification Method option must be set to either Rate or Utility..
        /// </summary>
        public static string MMRadfrac_Heater_Utilit_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage or Flow Basis of Input option must be specified..
        /// </summary>
        public static string MMRadfrac_Heater_Utilit_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heater duty must be specified..
        /// </summary>
        public static string MMRadfrac_Heater_Utilit_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must select a utility in Utilities tab..
        /// </summary>
        public static string MMRadfrac_Heater_Utilit_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Heater_Utilit_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left-Hand Variable "@1" and Right-Hand Variable "@2" cannot be the same..
        /// </summary>
        public static string MMRadfrac_IntPrf_Compos_CreateNewPrompt_10 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Compos_CreateNewPrompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not specify any phase-->--specific property system to generate the plot for Y-axis variable..
        /// </summary>
        public static string MMRadfrac_IntPrf_Compos_CreateNewPrompt_11 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Compos_CreateNewPrompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left-Hand Variable "@1" and Right-Hand Variable "@2" cannot be the same..
        /// </summary>
        public static string MMRadfrac_IntPrf_Compos_CreateNewPrompt_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Compos_CreateNewPrompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not specify any phase-- >--specific property-system to generate the plot for X-axis variable..
        /// </summary>
        public static string MMRadfrac_IntPrf_Compos_CreateNewPrompt_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Compos_CreateNewPrompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature units must be blank or in an absolute temperature scale..
        /// </summary>
        public static string MMRadfrac_IntPrf_Compos_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Compos_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure units must be blank or in an absolute pressure scale..
        /// </summary>
        public static string MMRadfrac_IntPrf_Compos_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Compos_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A maximum of ten variables can be selected per plot. %1 variables are actually selected..
        /// </summary>
        public static string MMRadfrac_IntPrf_Compos_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Compos_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile Definition grid must have at least one variable selected..
        /// </summary>
        public static string MMRadfrac_IntPrf_Compos_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Compos_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %1 selected for X-axis generally varies as a function of %2..
        /// </summary>
        public static string MMRadfrac_IntPrf_Compos_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Compos_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %1 selected for Y-axis is a function of %2..
        /// </summary>
        public static string MMRadfrac_IntPrf_Compos_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Compos_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected stage is empty.  Please specify stage #1 under Column Internals Tab..
        /// </summary>
        public static string MMRadfrac_IntPrf_Compos_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Compos_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected stage(s) is / are empty.  Please specify stage(s) under Column Internals Tab..
        /// </summary>
        public static string MMRadfrac_IntPrf_Compos_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Compos_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left-Hand Variable "@1" and Right-Hand Variable "@2" cannot be the same..
        /// </summary>
        public static string MMRadfrac_IntPrf_Kvalue_CreateNewPrompt_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Kvalue_CreateNewPrompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left-Hand Variable "@1" and Right-Hand Variable "@2" cannot be the same..
        /// </summary>
        public static string MMRadfrac_IntPrf_Kvalue_CreateNewPrompt_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Kvalue_CreateNewPrompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A maximum of ten variables can be selected per plot. %1 variables are actually selected..
        /// </summary>
        public static string MMRadfrac_IntPrf_Kvalue_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Kvalue_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile Definition grid must have at least one variable selected..
        /// </summary>
        public static string MMRadfrac_IntPrf_Kvalue_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Kvalue_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %1 selected for X-axis is not generally a function of stage.  This plot may not be informative..
        /// </summary>
        public static string MMRadfrac_IntPrf_Kvalue_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Kvalue_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure or temperature units must be blank or in an absolute scale..
        /// </summary>
        public static string MMRadfrac_IntPrf_Kvalue_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Kvalue_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %1 selected for Y-axis is generrally not a function of %2.  This plot may not be meaningful..
        /// </summary>
        public static string MMRadfrac_IntPrf_Kvalue_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Kvalue_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %1 selected for Y-axis is not a function of %2..
        /// </summary>
        public static string MMRadfrac_IntPrf_Kvalue_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Kvalue_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage number selected for %1 must be between &apos;ID of X was defined in error message for VARY_PARAM_STAGE_IS_EMPTY .
        /// </summary>
        public static string MMRadfrac_IntPrf_Kvalue_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Kvalue_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected stage(s) is / are empty.  Please specify stage(s) under Column Internals Tab..
        /// </summary>
        public static string MMRadfrac_IntPrf_Kvalue_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Kvalue_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left-Hand Variable "@1" and Right-Hand Variable "@2" cannot be the same..
        /// </summary>
        public static string MMRadfrac_IntPrf_MTrans_CreateNewPrompt_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_MTrans_CreateNewPrompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A maximum of ten variables can be selected per plot. %1 variables are actually selected..
        /// </summary>
        public static string MMRadfrac_IntPrf_MTrans_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_MTrans_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile Definition grid must have at least one variable selected..
        /// </summary>
        public static string MMRadfrac_IntPrf_MTrans_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_MTrans_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %1 selected for Y-axis is not generally a function of %2.  This plot may not be informative..
        /// </summary>
        public static string MMRadfrac_IntPrf_MTrans_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_MTrans_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left-Hand Variable &quot;@1&quot; and Right-Hand Variable &quot;@2&quot; cannot be the same..
        /// </summary>
        public static string MMRadfrac_IntPrf_Reacti_CreateNewPrompt_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Reacti_CreateNewPrompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The X-axis property %1 is a rigorous or approximate two-phase property..
        /// </summary>
        public static string MMRadfrac_IntPrf_Reacti_CreateNewPrompt_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Reacti_CreateNewPrompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Y-axis property %1 is a rigorous or approximate two-phase property . 
        ///    .
        /// </summary>
        public static string MMRadfrac_IntPrf_Reacti_CreateNewPrompt_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Reacti_CreateNewPrompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A maximum of ten variables can be selected per plot. %1 variables are actually selected..
        /// </summary>
        public static string MMRadfrac_IntPrf_Reacti_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Reacti_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile Definition grid must have at least one variable selected..
        /// </summary>
        public static string MMRadfrac_IntPrf_Reacti_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Reacti_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %1 selected for X-axis is not generally a function of stage.  This plot may not be informative..
        /// </summary>
        public static string MMRadfrac_IntPrf_Reacti_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Reacti_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %1 selected for Y-axis is generrally not a function of %2.  This plot may not be meaningful..
        /// </summary>
        public static string MMRadfrac_IntPrf_Reacti_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Reacti_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage number selected for %1 must be between &apos;ID of X was defined in error message for VARY_PARAM_STAGE_IS_EMPTY .
        /// </summary>
        public static string MMRadfrac_IntPrf_Reacti_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Reacti_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected stage(s) is / are empty.  Please specify stage(s) under Column Internals Tab..
        /// </summary>
        public static string MMRadfrac_IntPrf_Reacti_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_IntPrf_Reacti_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Profile does not include enough flash stages. No FLASH stages added to profile..
        /// </summary>
        public static string MMRadfrac_NQCurve_FPLoca_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_FPLoca_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculations from Driving Variable (%1) to (%2) will not be performed because they are less than Starting/Ending Stages. Try to increase Tray numbers under Column &gt;--&gt;-- Internals>--&gt;-- Trays..
        /// </summary>
        public static string MMRadfrac_NQCurve_FPLoca_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_FPLoca_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculations from Driving Variable (%1) to (%2) will not be performed because they are greater than Starting/Ending Stages. Try to decrease Tray numbers under Column --&gt;-- Internals --&gt;-- Trays..
        /// </summary>
        public static string MMRadfrac_NQCurve_FPLoca_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_FPLoca_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculations from Driving Variable (%1) to (%2) will be re-calculated because Starting/Ending Stages were modified..
        /// </summary>
        public static string MMRadfrac_NQCurve_FPLoca_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_FPLoca_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flash stages are not monotonically positive. The first stage must be smaller than the second, the second smaller than the third, and so on..
        /// </summary>
        public static string MMRadfrac_NQCurve_FPLoca_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_FPLoca_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To address this problem, modify the Starting Stage box to a lower number under Profile --&gt;-- Curve --&gt;--Setup. Or, expand the column under Column --&gt;-- Internals --&gt;-- Trays and add more stages..
        /// </summary>
        public static string MMRadfrac_NQCurve_FPLoca_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_FPLoca_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flash stage %1 is out of range. The maximum value can be less than %2..
        /// </summary>
        public static string MMRadfrac_NQCurve_FPLoca_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_FPLoca_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To fix the problem, modify the Ending Stage box to a higher number under Profile --&gt;-- Curve --&gt;-- Setup. Or, expand the column First stage for numbers, stage numbers in Column --&gt;-- Internals --&gt;-- Trays..
        /// </summary>
        public static string MMRadfrac_NQCurve_FPLoca_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_FPLoca_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculations from Driving Variable (%1) to (%2) will not be performed because they are out of bound..
        /// </summary>
        public static string MMRadfrac_NQCurve_FPLoca_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_FPLoca_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum and maximum flash stage numbers are not monotonically ascending.  Please reenter..
        /// </summary>
        public static string MMRadfrac_NQCurve_FPLoca_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_FPLoca_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Profile does not include enough  PumpAround stages. No PumpAround stages added to profile..
        /// </summary>
        public static string MMRadfrac_NQCurve_PADLoca_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_PADLoca_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculations from Driving Variable (%1) to (%2) will not be performed because they are less than Starting/Ending Stages. Try to increase Tray numbers under Column &gt;-- Internals &gt;-- Trays..
        /// </summary>
        public static string MMRadfrac_NQCurve_PADLoca_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_PADLoca_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculations from Driving Variable (%1) to (%2) will not be performed because they are greater than Starting/Ending Stages. Try to decrease Tray numbers under Column --&gt;-- Internals --&gt;-- Trays..
        /// </summary>
        public static string MMRadfrac_NQCurve_PADLoca_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_PADLoca_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculations from Driving Variable (%1) to (%2) will be re-calculated because Starting/Ending Stages were modified..
        /// </summary>
        public static string MMRadfrac_NQCurve_PADLoca_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_PADLoca_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PumpAround stages are not monotonically positive. The first stage must be smaller than the second, the second smaller than the third, and so on..
        /// </summary>
        public static string MMRadfrac_NQCurve_PADLoca_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_PADLoca_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To address this problem, modify the Starting Stage box to a lower number under Profile --&gt;-- Curve --&gt;-- Setup. Or, expand the column under Column --&gt;-- Internals --&gt;-- Trays and add more stages..
        /// </summary>
        public static string MMRadfrac_NQCurve_PADLoca_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_PADLoca_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PumpAround stage %1 is out of range. The maximum value can be less than %2..
        /// </summary>
        public static string MMRadfrac_NQCurve_PADLoca_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_PADLoca_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To fix the problem, modify the Ending Stage box to a higher number under Profile --&gt;-- Curve --&gt;-- Setup. Or, expand the column First stage for numbers, stage numbers in Column --&gt;-- Internals --&gt;-- Trays..
        /// </summary>
        public static string MMRadfrac_NQCurve_PADLoca_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_PADLoca_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculations from Driving Variable (%1) to (%2) will not be performed because they are out of bound..
        /// </summary>
        public static string MMRadfrac_NQCurve_PADLoca_Display_8 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_PADLoca_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum and maximum stage numbers are not monotonically ascending.  Please reenter..
        /// </summary>
        public static string MMRadfrac_NQCurve_PADLoca_Display_9 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQCurve_PADLoca_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left-Hand Variable "@1" and Right-Hand Variable "@2" cannot be the same..
        /// </summary>
        public static string MMRadfrac_NQResu_BasRes_CreateNewPrompt_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_BasRes_CreateNewPrompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The X-axis property %1 is a rigorous or approximate two--phase property..
        /// </summary>
        public static string MMRadfrac_NQResu_BasRes_CreateNewPrompt_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_BasRes_CreateNewPrompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A maximum of ten variables can be selected per plot. %1 variables are actually selected..
        /// </summary>
        public static string MMRadfrac_NQResu_BasRes_Display_0 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_BasRes_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile Definition grid must have at least one variable selected..
        /// </summary>
        public static string MMRadfrac_NQResu_BasRes_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_BasRes_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %1 selected for X-axis is not generally a function of stage.  This plot may not be informative..
        /// </summary>
        public static string MMRadfrac_NQResu_BasRes_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_BasRes_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %1 selected for Y-axis is generally not a function of %2.  This plot may not be meaningful..
        /// </summary>
        public static string MMRadfrac_NQResu_BasRes_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_BasRes_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage number selected for &quot;%1&quot; must be between &quot;ID of X was defined in error message for VARY_PARAM_STAGE_IS_EMPTY.
        /// </summary>
        public static string MMRadfrac_NQResu_BasRes_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_BasRes_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected stage(s) is / are empty.  Please specify stage(s) under Column Internals Tab..
        /// </summary>
        public static string MMRadfrac_NQResu_BasRes_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_BasRes_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Profile does not include enough base area stages. No base area stages added to profile..
        /// </summary>
        public static string MMRadfrac_NQResu_Compsi_CreateNewPrompt_18 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_CreateNewPrompt_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left-Hand Variable "@1" and Right-Hand Variable "@2" cannot be the same..
        /// </summary>
        public static string MMRadfrac_NQResu_Compsi_CreateNewPrompt_19 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_CreateNewPrompt_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculations from Driving Variable (%1) to (%2) will not be performed because they are less than Starting/Ending Stages. Try to increase Tray numbers under Column &gt;-- Internals &gt;-- Trays..
        /// </summary>
        public static string MMRadfrac_NQResu_Compsi_CreateNewPrompt_20 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_CreateNewPrompt_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculations from Driving Variable (%1) to (%2) will not be performed because they are greater than Starting/Ending Stages. Try to decrease Tray numbers under Column --&gt;-- Internals --&gt;-- Trays..
        /// </summary>
        public static string MMRadfrac_NQResu_Compsi_CreateNewPrompt_21 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_CreateNewPrompt_21", resourceCulture);
            }
        }
    }
}
