namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class WpfFormsResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Flowing Mass Quality-&gt;Mixture Mass.
        /// </summary>
        public static string MMPipe_Result_Profil_Display_8 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Profil_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Velocities of Flowing Phases.
        /// </summary>
        public static string MMPipe_Result_Profil_Display_9 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Profil_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet Stream.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_0 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cold Cost.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_1 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard Liq Vol.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_10 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ave Std Liq Dens.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_11 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Molecular Weight.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_12 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mole Volume.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_13 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure Drop.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_14 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Net Work.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_15 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enthalpy.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_16 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entropy.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_17 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Density.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_18 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enthalpy Flow.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_19 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard Vapor Volumetric Flow.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_2 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entropy Flow.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_20 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Av Density.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_21 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vap Phs Enthalpy.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_22 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vap Phs Entropy.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_23 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liq Phs Enthalpy.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_24 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liq Phs Entropy.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_25 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Capacity Flow.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_26 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rachford-Rice Flow.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_27 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mach Number.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_28 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vap Heat Capacity.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_29 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Petroleum Liquid Volume.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_3 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liq Heat Capacity.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_30 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vap Thermal Conductivity.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_31 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liq Thermal Conductivity.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_32 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vap Phs Viscosity.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_33 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liq Phs Viscosity.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_34 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to R Factor.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_35 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Critical Ratio.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_36 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Two Phase Velocities.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_37 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Velocity Head.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_38 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Molecular Weight Correction Factor.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_39 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Std Vap/Std Vol.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_4 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pseudo-Component Molecule Weight.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_40 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume Average Boiling Point.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_41 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ratio Of Heat Capacity (cP/cV).
        /// </summary>
        public static string MMPipe_Result_Stream_Display_42 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vap Phs Hydro Dens.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_43 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liq Phs Hydro Dens.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_44 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to API Gravity.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_45 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vap Phs Soln Parameter.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_46 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liq Phs Soln Parameter.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_47 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Two Phase Interfacial Tension (Gas-Oil).
        /// </summary>
        public static string MMPipe_Result_Stream_Display_48 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Two Phase Interfacial Tension (Oil-Water).
        /// </summary>
        public static string MMPipe_Result_Stream_Display_49 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conditional Properties.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_5 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Two Phase Interfacial Tension (Gas-Water).
        /// </summary>
        public static string MMPipe_Result_Stream_Display_50 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hydrate Formation Pressure.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_51 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hydrate Formation Temperature.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_52 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_53 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_54 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_55 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_56 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_57 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_58 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_59 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comp Mole Flow.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_6 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Vap Rate.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_7 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Liq Rate.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_8 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Petrolem Liq Rate.
        /// </summary>
        public static string MMPipe_Result_Stream_Display_9 {
            get {
                return ResourceManager.GetString("MMPipe_Result_Stream_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default_method.
        /// </summary>
        public static string MMPipeline_Conver_Correl_Display_0 {
            get {
                return ResourceManager.GetString("MMPipeline_Conver_Correl_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modified Colebrook.
        /// </summary>
        public static string MMPipeline_Conver_Correl_Display_1 {
            get {
                return ResourceManager.GetString("MMPipeline_Conver_Correl_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Billir-Byrd-Bender (BBB).
        /// </summary>
        public static string MMPipeline_Conver_Correl_Display_2 {
            get {
                return ResourceManager.GetString("MMPipeline_Conver_Correl_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driscoll.
        /// </summary>
        public static string MMPipeline_Conver_Correl_Display_3 {
            get {
                return ResourceManager.GetString("MMPipeline_Conver_Correl_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Damped SOR.
        /// </summary>
        public static string MMPipeline_Conver_Correl_Display_4 {
            get {
                return ResourceManager.GetString("MMPipeline_Conver_Correl_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tuned.
        /// </summary>
        public static string MMPipeline_Conver_Correl_Display_5 {
            get {
                return ResourceManager.GetString("MMPipeline_Conver_Correl_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adams.
        /// </summary>
        public static string MMPipeline_Conver_Integr_Display_0 {
            get {
                return ResourceManager.GetString("MMPipeline_Conver_Integr_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gear.
        /// </summary>
        public static string MMPipeline_Conver_Integr_Display_1 {
            get {
                return ResourceManager.GetString("MMPipeline_Conver_Integr_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mid-Point.
        /// </summary>
        public static string MMPipeline_Conver_Integr_Display_2 {
            get {
                return ResourceManager.GetString("MMPipeline_Conver_Integr_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4th-order Runge-Kutta.
        /// </summary>
        public static string MMPipeline_Conver_Integr_Display_3 {
            get {
                return ResourceManager.GetString("MMPipeline_Conver_Integr_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pipeline.
        /// </summary>
        public static string MMPipeline_Dialog_Edit_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMPipeline_Dialog_Edit_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Node.
        /// </summary>
        public static string MMPipeline_Result_Profil_CreateNewPrompt_10 {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Profil_CreateNewPrompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actual Volumetric Flowrate.
        /// </summary>
        public static string MMPipeline_Result_Profil_Display_0 {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Profil_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure Drops.
        /// </summary>
        public static string MMPipeline_Result_Profil_Display_1 {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Profil_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enthalpies and Entropies.
        /// </summary>
        public static string MMPipeline_Result_Profil_Display_2 {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Profil_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressures, Temperatures and Flowing Masses.
        /// </summary>
        public static string MMPipeline_Result_Profil_Display_3 {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Profil_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowing Mass Liq1-&gt;Mixture Mass.
        /// </summary>
        public static string MMPipeline_Result_Profil_Display_4 {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Profil_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowing Mass Liq2-&gt;Mixture Mass.
        /// </summary>
        public static string MMPipeline_Result_Profil_Display_5 {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Profil_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowing Mass Liq3-Mixture Mass.
        /// </summary>
        public static string MMPipeline_Result_Profil_Display_6 {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Profil_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowing Mass Vap-&gt;Mixture Mass.
        /// </summary>
        public static string MMPipeline_Result_Profil_Display_7 {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Profil_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowing Mass Quality-&gt;Mixture Mass.
        /// </summary>
        public static string MMPipeline_Result_Profil_Display_8 {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Profil_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Velocities of Flowing Phases.
        /// </summary>
        public static string MMPipeline_Result_Profil_Display_9 {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Profil_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Node.
        /// </summary>
        public static string MMPipeline_Result_Stream_CreateNewPrompt_2 {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Stream_CreateNewPrompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation Step Number.
        /// </summary>
        public static string MMPipeline_Result_Stream_Display_0 {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Stream_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mixture Mass Enthalpy.
        /// </summary>
        public static string MMPipeline_Result_Stream_Display_1 {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Stream_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Segment.
        /// </summary>
        public static string MMPipeline_Result_Summar_Display_0 {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Summar_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Segment.
        /// </summary>
        public static string MMPipeline_Result_Summar_Display_1 {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Summar_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Segment.
        /// </summary>
        public static string MMPipeline_Result_Summar_Display_2 {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Summar_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Segment.
        /// </summary>
        public static string MMPipeline_Result_Summar_Display_3 {
            get {
                return ResourceManager.GetString("MMPipeline_Result_Summar_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified Value.
        /// </summary>
        public static string MMPipeline_Setup_Config_Display_0 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculated Value.
        /// </summary>
        public static string MMPipeline_Setup_Config_Display_1 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Length = Sum.
        /// </summary>
        public static string MMPipeline_Setup_Config_Display_10 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_Display_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sum as Calc.
        /// </summary>
        public static string MMPipeline_Setup_Config_Display_11 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_Display_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outlet Stream Name.
        /// </summary>
        public static string MMPipeline_Setup_Config_Display_2 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet Stream Name.
        /// </summary>
        public static string MMPipeline_Setup_Config_Display_3 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solids Present.
        /// </summary>
        public static string MMPipeline_Setup_Config_Display_4 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solids Free.
        /// </summary>
        public static string MMPipeline_Setup_Config_Display_5 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure Holdup Option.
        /// </summary>
        public static string MMPipeline_Setup_Config_Display_6 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Size Change.
        /// </summary>
        public static string MMPipeline_Setup_Config_Display_7 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Node.
        /// </summary>
        public static string MMPipeline_Setup_Config_Display_8 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Geometry Data.
        /// </summary>
        public static string MMPipeline_Setup_Config_Display_9 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Config_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connections.
        /// </summary>
        public static string MMPipeline_Setup_Connec_Display_0 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Connec_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Geometry.
        /// </summary>
        public static string MMPipeline_Setup_Connec_Display_1 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Connec_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nox-Newtonian, free slip, 4/3.
        /// </summary>
        public static string MMPipeline_Setup_FlashO_Display_10 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_Display_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nox-Newtonian, no slip.
        /// </summary>
        public static string MMPipeline_Setup_FlashO_Display_11 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_Display_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nox-Newtonian, no slip, 1.5.
        /// </summary>
        public static string MMPipeline_Setup_FlashO_Display_12 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_Display_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nox-Newtonian, no slip, 4/3.
        /// </summary>
        public static string MMPipeline_Setup_FlashO_Display_13 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_Display_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non-Newtonian.
        /// </summary>
        public static string MMPipeline_Setup_FlashO_Display_14 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_Display_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rational_IPR.
        /// </summary>
        public static string MMPipeline_Setup_FlashO_Display_15 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_Display_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recommended.
        /// </summary>
        public static string MMPipeline_Setup_FlashO_Display_16 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_Display_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recommended, skip vap discharge.
        /// </summary>
        public static string MMPipeline_Setup_FlashO_Display_17 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_Display_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recommended Switch.
        /// </summary>
        public static string MMPipeline_Setup_FlashO_Display_18 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_Display_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rescale.
        /// </summary>
        public static string MMPipeline_Setup_FlashO_Display_19 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_Display_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Holdup Method.
        /// </summary>
        public static string MMPipeline_Setup_FlashO_Prompt_0 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_Prompt_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Friction Factor Correlation.
        /// </summary>
        public static string MMPipeline_Setup_FlashO_Prompt_1 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Homogeneous Velocity Head Option.
        /// </summary>
        public static string MMPipeline_Setup_FlashO_Prompt_2 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Homogeneous Kinetic Energy Correction Factor.
        /// </summary>
        public static string MMPipeline_Setup_FlashO_Prompt_3 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lockhart-Martinelli Holdup Option.
        /// </summary>
        public static string MMPipeline_Setup_FlashO_Prompt_4 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lockhart-Martinelli Kinetic Energy Correction Factor.
        /// </summary>
        public static string MMPipeline_Setup_FlashO_Prompt_5 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beggs-Brill Holdup Option.
        /// </summary>
        public static string MMPipeline_Setup_FlashO_Prompt_6 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beggs-Brill Kinetic Energy Correction Factor.
        /// </summary>
        public static string MMPipeline_Setup_FlashO_Prompt_7 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beggs-Brill-Moody Friction Factor Option.
        /// </summary>
        public static string MMPipeline_Setup_FlashO_Prompt_8 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced Prompt.
        /// </summary>
        public static string MMPipeline_Setup_FlashO_Prompt_9 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_FlashO_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flow Direction.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_0 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FlowDirection.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_1 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure Drop Available.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_10 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actual Velocity.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_11 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flow.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_12 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calc.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_13 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actual Std Volumetric Flow.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_14 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass Flow.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_15 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Std Vapor Volumetric Flow Rate.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_16 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Std.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_17 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Std Liquid Volumetric Flow Rate.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_18 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_19 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actual Flow Rate Per Cross-Sectional Area.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_2 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure Available.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_20 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculated.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_21 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass Flow Rate.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_22 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Std Velocity.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_23 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Std Pressure.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_24 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Std Liquid Rate Per Cross-Sectional Area.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_25 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Std Vap Rate*Rho/k.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_26 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Std Vap Rate/k.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_27 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Std Vap Rate)/k/Rho.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_28 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Std Vap Flow.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_29 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Std Std.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_3 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Velocity Head.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_30 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vap Inertial/Gravity.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_31 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liq Inertial/Gravity.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_32 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liq Rate Per Cross-Sectional Area.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_33 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Std Vap.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_34 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Std Liq.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_35 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Std Mass.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_36 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Condition - actual.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_37 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Condition - std.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_38 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actual.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_39 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure Drop.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_4 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Std Gas Volumetric Flow.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_40 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Std Liquid Volumetric Flow.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_41 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor Superficial Velocity.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_42 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid Superficial Velocity.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_43 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2 Phase Velocity.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_44 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PWallần4fL/D+v2/(2*g*ConF*Conf*UnitE).
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_45 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PWallần4fL/D+v2/(2*g*gc*Conf*Conf*UnitE).
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_46 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Slip.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_47 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Homogeneous.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_48 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_49 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inclination Angle.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_5 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full Iterative.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_50 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gas-Liquid.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_51 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid-Liquid.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_52 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_52", resourceCulture);
            }
        }
    }
}
