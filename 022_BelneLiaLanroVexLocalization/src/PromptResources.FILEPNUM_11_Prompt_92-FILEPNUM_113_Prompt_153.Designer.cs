namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {

        #region 11.5 Mu INVA,INVB only cooleng PROPERTIES
        /// <summary>
        ///   Looks up a localized string similar to Fluid Dynamic Parameters.
        /// </summary>
        public static string FILEPNUM_11_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_92", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Number of Cooling Wires.
        /// </summary>
        public static string FILEPNUM_11_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_93", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mu INVB Control Volume Diameter.
        /// </summary>
        public static string FILEPNUM_11_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_94", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mu INV A to B Transition Diameter.
        /// </summary>
        public static string FILEPNUM_11_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_95", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hydraulic Diameter of Cooling Wire.
        /// </summary>
        public static string FILEPNUM_11_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_96", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mu INVA Control Volume Length.
        /// </summary>
        public static string FILEPNUM_11_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_97", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cooling Wire Arc Length.
        /// </summary>
        public static string FILEPNUM_11_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_98", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mu INVB Cooling Wire Length.
        /// </summary>
        public static string FILEPNUM_11_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_99", resourceCulture);
            }
        }
        #endregion 11.5 Mu INVA,INVB only cooleng PROPERTIES

        #region 11.2 mu INVB
        /// <summary>
        ///   Looks up a localized string similar to Additional Consumables.
        /// </summary>
        public static string FILEPNUM_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_112", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hydrogen.
        /// </summary>
        public static string FILEPNUM_112_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Area Density Of The Strip Coating.
        /// </summary>
        public static string FILEPNUM_112_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_10", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional Consumables Specific Enthalpy.
        /// </summary>
        public static string FILEPNUM_112_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_100", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional Consumables Temperature.
        /// </summary>
        public static string FILEPNUM_112_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_101", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional Consumables Rod Position State.
        /// </summary>
        public static string FILEPNUM_112_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_102", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tantalum Consumption.
        /// </summary>
        public static string FILEPNUM_112_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_103", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Aluminium Consumption.
        /// </summary>
        public static string FILEPNUM_112_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_104", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Steam Consumption.
        /// </summary>
        public static string FILEPNUM_112_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_105", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Assembly.
        /// </summary>
        public static string FILEPNUM_112_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_106", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Grid Resistance against Motion.
        /// </summary>
        public static string FILEPNUM_112_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_107", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Grid Results File.
        /// </summary>
        public static string FILEPNUM_112_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_109", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Grid Inlet Temperature.
        /// </summary>
        public static string FILEPNUM_112_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_11", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dampening fluid enthalpy.
        /// </summary>
        public static string FILEPNUM_112_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_110", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dampening Inlet Temperature.
        /// </summary>
        public static string FILEPNUM_112_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_111", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Substrate metals.
        /// </summary>
        public static string FILEPNUM_112_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_112", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Laser Beam Needed for Ablation.
        /// </summary>
        public static string FILEPNUM_112_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_113", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Substrate Initial Reflectivity.
        /// </summary>
        public static string FILEPNUM_112_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_114", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional Consumables Reflectivity.
        /// </summary>
        public static string FILEPNUM_112_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_115", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Laser Beam Multiplier.
        /// </summary>
        public static string FILEPNUM_112_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_116", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional Consumables.
        /// </summary>
        public static string FILEPNUM_112_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_12", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Molar mass of the Strip Coating.
        /// </summary>
        public static string FILEPNUM_112_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_13", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Linear Coefficient of Thermal Expansion.
        /// </summary>
        public static string FILEPNUM_112_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_14", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Legacy Linear Coefficient of Thermal Expansion.
        /// </summary>
        public static string FILEPNUM_112_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_15", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Strip Healing Volume.
        /// </summary>
        public static string FILEPNUM_112_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_16", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Melting Temperature.
        /// </summary>
        public static string FILEPNUM_112_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_17", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Enthalpy Constant.
        /// </summary>
        public static string FILEPNUM_112_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_18", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Enthalpy Exponential.
        /// </summary>
        public static string FILEPNUM_112_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_19", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional Consumables Thickness.
        /// </summary>
        public static string FILEPNUM_112_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Latent Heat of Fusion.
        /// </summary>
        public static string FILEPNUM_112_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_20", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Latent Heat of Vaporization.
        /// </summary>
        public static string FILEPNUM_112_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_21", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Slope (a).
        /// </summary>
        public static string FILEPNUM_112_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_22", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bias (b).
        /// </summary>
        public static string FILEPNUM_112_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_23", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional Consumables.
        /// </summary>
        public static string FILEPNUM_112_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_24", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nitrogen.
        /// </summary>
        public static string FILEPNUM_112_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_25", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Area Density Of The Laser Coating.
        /// </summary>
        public static string FILEPNUM_112_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_26", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional Consumables.
        /// </summary>
        public static string FILEPNUM_112_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_27", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inhibitor Gas.
        /// </summary>
        public static string FILEPNUM_112_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_28", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Specific Strip Surface Area.
        /// </summary>
        public static string FILEPNUM_112_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_29", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Metallized surfaces area.
        /// </summary>
        public static string FILEPNUM_112_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Molar mass of the Laser Coating.
        /// </summary>
        public static string FILEPNUM_112_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_30", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional Consumables.
        /// </summary>
        public static string FILEPNUM_112_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_31", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Argon.
        /// </summary>
        public static string FILEPNUM_112_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_32", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Layers of Density.
        /// </summary>
        public static string FILEPNUM_112_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_33", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional Consumables Thickness.
        /// </summary>
        public static string FILEPNUM_112_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_34", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Linear Coefficient of Thermal Expansion.
        /// </summary>
        public static string FILEPNUM_112_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_35", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Legacy Linear Coefficient of Thermal Expansion.
        /// </summary>
        public static string FILEPNUM_112_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_36", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Laser Area.
        /// </summary>
        public static string FILEPNUM_112_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_37", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Melting Temperature.
        /// </summary>
        public static string FILEPNUM_112_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_38", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Enthalpy Constant.
        /// </summary>
        public static string FILEPNUM_112_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_39", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reference volume gas consumption.
        /// </summary>
        public static string FILEPNUM_112_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Enthalpy Exponential.
        /// </summary>
        public static string FILEPNUM_112_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_40", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Latent Heat of Fusion.
        /// </summary>
        public static string FILEPNUM_112_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_41", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Latent Heat of Vaporization.
        /// </summary>
        public static string FILEPNUM_112_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_42", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Slope (a).
        /// </summary>
        public static string FILEPNUM_112_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_43", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bias (b).
        /// </summary>
        public static string FILEPNUM_112_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_44", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Recoil Recombination.
        /// </summary>
        public static string FILEPNUM_112_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_45", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Multiplier.
        /// </summary>
        public static string FILEPNUM_112_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_46", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Beam Area Fraction hitting the strip rod.
        /// </summary>
        public static string FILEPNUM_112_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_47", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Heat Removed from Strip Relative.
        /// </summary>
        public static string FILEPNUM_112_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_48", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Time to Fully Heal Strip Coating.
        /// </summary>
        public static string FILEPNUM_112_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_49", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional Consumables.
        /// </summary>
        public static string FILEPNUM_112_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Enable Coating Electron Cloud.
        /// </summary>
        public static string FILEPNUM_112_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_50", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Average Speed of Secondary in Coating.
        /// </summary>
        public static string FILEPNUM_112_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_51", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional Consumables.
        /// </summary>
        public static string FILEPNUM_112_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_52", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Oxygen.
        /// </summary>
        public static string FILEPNUM_112_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_53", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Metallized Surfaces Area.
        /// </summary>
        public static string FILEPNUM_112_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_54", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reference Volume Gas Consumption.
        /// </summary>
        public static string FILEPNUM_112_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_55", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional Consumables.
        /// </summary>
        public static string FILEPNUM_112_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_56", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tantalum Tritride.
        /// </summary>
        public static string FILEPNUM_112_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_57", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Thickness of Strip Coating.
        /// </summary>
        public static string FILEPNUM_112_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_58", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Thickness of Laser Coating.
        /// </summary>
        public static string FILEPNUM_112_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_59", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional Consumables.
        /// </summary>
        public static string FILEPNUM_112_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_6", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Emissivity of the discharge tube.
        /// </summary>
        public static string FILEPNUM_112_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_60", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Active Potential Difference.
        /// </summary>
        public static string FILEPNUM_112_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_61", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Specific Strip Surface.
        /// </summary>
        public static string FILEPNUM_112_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_62", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Molar mass of the Tantalum Tritride.
        /// </summary>
        public static string FILEPNUM_112_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_63", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional Consumables.
        /// </summary>
        public static string FILEPNUM_112_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_64", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Temperature Correlation Parameter.
        /// </summary>
        public static string FILEPNUM_112_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_65", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Template Temperature.
        /// </summary>
        public static string FILEPNUM_112_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_66", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional Consumables.
        /// </summary>
        public static string FILEPNUM_112_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_67", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Aluminium.
        /// </summary>
        public static string FILEPNUM_112_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_68", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Electrical Resistance Of Strip.
        /// </summary>
        public static string FILEPNUM_112_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_69", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Area Density Of The Strip Coating.
        /// </summary>
        public static string FILEPNUM_112_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_7", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Recoil Stopping Power Factor.
        /// </summary>
        public static string FILEPNUM_112_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_71", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Resistance Versus Thickness Constant (on powers of 10).
        /// </summary>
        public static string FILEPNUM_112_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_72", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Resistance Versus Thickness Exponential (on powers of 10).
        /// </summary>
        public static string FILEPNUM_112_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_73", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional Consumables.
        /// </summary>
        public static string FILEPNUM_112_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_74", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Water.
        /// </summary>
        public static string FILEPNUM_112_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_75", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Area Density Of The Strip Coating.
        /// </summary>
        public static string FILEPNUM_112_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_76", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional Consumables.
        /// </summary>
        public static string FILEPNUM_112_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_77", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cryopanel.
        /// </summary>
        public static string FILEPNUM_112_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_78", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Specific Strip Surface Area.
        /// </summary>
        public static string FILEPNUM_112_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_79", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Discharge tube Thermal Mass Flow Rate.
        /// </summary>
        public static string FILEPNUM_112_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_8", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cryopanel Rod Spacing.
        /// </summary>
        public static string FILEPNUM_112_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_80", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Time Interval Tolerance for Timebased Renovation.
        /// </summary>
        public static string FILEPNUM_112_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_81", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Area Density Tolerance for Timebased Renovation.
        /// </summary>
        public static string FILEPNUM_112_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_82", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Additional Consumables.
        /// </summary>
        public static string FILEPNUM_112_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_83", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Parasitic.
        /// </summary>
        public static string FILEPNUM_112_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_84", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Porous Getter Area Density.
        /// </summary>
        public static string FILEPNUM_112_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_85", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Feedstock Parameters.
        /// </summary>
        public static string FILEPNUM_112_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_86", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dampening Device Electrical Resistance Multiplier.
        /// </summary>
        public static string FILEPNUM_112_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_87", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Active Potential Difference Multiplier.
        /// </summary>
        public static string FILEPNUM_112_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_88", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Audits Email Recipients.
        /// </summary>
        public static string FILEPNUM_112_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_89", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cryopanels.
        /// </summary>
        public static string FILEPNUM_112_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_9", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Update Get Stored Variables (set to 1 to update values in tables at the next heartbeat, and return to 0 to finish).
        /// </summary>
        public static string FILEPNUM_112_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_90", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Print Get Stored Variables (set to 1 to print values in tables at the next heartbeat, and return to 0).
        /// </summary>
        public static string FILEPNUM_112_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_91", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_112_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_92", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_112_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_93", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_112_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_94", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_112_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_95", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_112_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_96", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_112_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_97", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_112_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_98", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_112_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_112_Prompt_99", resourceCulture);
            }
        }
        #endregion 11.2 mu INVB

        #region 11.3 Mu INVC
        /// <summary>
        ///   Looks up a localized string similar to Probe Table for Ion Source Signal.
        /// </summary>
        public static string FILEPNUM_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_113", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Voltage Points.
        /// </summary>
        public static string FILEPNUM_113_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mu 3rd Momentum Exit Ratio.
        /// </summary>
        public static string FILEPNUM_113_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_10", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Initializing High Voltage Magnets.
        /// </summary>
        public static string FILEPNUM_113_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_100", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Set Values for High Voltage Magnets minimum.
        /// </summary>
        public static string FILEPNUM_113_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_101", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Require specified threshold duration above power threshold before transitioning.
        /// </summary>
        public static string FILEPNUM_113_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_102", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Duration To Confirm High Voltage Magnets Power.
        /// </summary>
        public static string FILEPNUM_113_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_103", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Waiting For Startup Current.
        /// </summary>
        public static string FILEPNUM_113_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_104", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Set Values for High Voltage Startup Current.
        /// </summary>
        public static string FILEPNUM_113_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_105", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Transition Right Away.
        /// </summary>
        public static string FILEPNUM_113_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_106", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Waiting For Ion Source To Charge.
        /// </summary>
        public static string FILEPNUM_113_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_107", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Set Values for Waiting On Ion Source To Charge.
        /// </summary>
        public static string FILEPNUM_113_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_108", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Transition Right Away.
        /// </summary>
        public static string FILEPNUM_113_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_109", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Require Startup Pulse.
        /// </summary>
        public static string FILEPNUM_113_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_11", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Simulating Turbopumps.
        /// </summary>
        public static string FILEPNUM_113_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_110", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Set Values for Simulating Turbopumps.
        /// </summary>
        public static string FILEPNUM_113_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_111", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Duration To Simulate Turbopumps.
        /// </summary>
        public static string FILEPNUM_113_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_112", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Turning Off Turbopumps.
        /// </summary>
        public static string FILEPNUM_113_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_113", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Set Values for Turning Off Turbopumps.
        /// </summary>
        public static string FILEPNUM_113_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_114", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Duration To Turn Off Turbopumps.
        /// </summary>
        public static string FILEPNUM_113_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_115", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Idling.
        /// </summary>
        public static string FILEPNUM_113_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_116", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Set Values for Off.
        /// </summary>
        public static string FILEPNUM_113_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_117", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Allow Resuming.
        /// </summary>
        public static string FILEPNUM_113_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_118", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Created.
        /// </summary>
        public static string FILEPNUM_113_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_119", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mu 3rd Momentum Exit Bias.
        /// </summary>
        public static string FILEPNUM_113_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_12", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Set Values for Created.
        /// </summary>
        public static string FILEPNUM_113_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_120", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ready To Produce.
        /// </summary>
        public static string FILEPNUM_113_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_121", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Set Values for Ready To Produce.
        /// </summary>
        public static string FILEPNUM_113_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_122", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Allow Resuming.
        /// </summary>
        public static string FILEPNUM_113_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_123", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Auto Transitioning.
        /// </summary>
        public static string FILEPNUM_113_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_124", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Set Values for Auto Transitioning.
        /// </summary>
        public static string FILEPNUM_113_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_125", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Allow Entering Normal State.
        /// </summary>
        public static string FILEPNUM_113_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_126", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Require chill valve signal to indicate chilling before advancing.
        /// </summary>
        public static string FILEPNUM_113_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_127", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Require specified threshold duration above chill valve signal threshold before transitioning.
        /// </summary>
        public static string FILEPNUM_113_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_128", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Duration To Confirm Chilling Valve Signal.
        /// </summary>
        public static string FILEPNUM_113_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_129", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inlet Mass Flow.
        /// </summary>
        public static string FILEPNUM_113_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_13", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Waiting On Chilling Valve Signal.
        /// </summary>
        public static string FILEPNUM_113_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_130", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Set Values for Tantalum Oven.
        /// </summary>
        public static string FILEPNUM_113_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_131", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Require chill valve signal to indicate chilling before advancing.
        /// </summary>
        public static string FILEPNUM_113_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_132", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Require specified threshold duration above chill valve signal threshold before transitioning.
        /// </summary>
        public static string FILEPNUM_113_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_133", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Duration To Confirm Chilling Valve Signal.
        /// </summary>
        public static string FILEPNUM_113_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_134", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Waiting On Chilling Valve Signal.
        /// </summary>
        public static string FILEPNUM_113_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_135", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Set Values for Tantalum Oven.
        /// </summary>
        public static string FILEPNUM_113_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_136", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Allow Resuming.
        /// </summary>
        public static string FILEPNUM_113_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_137", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Allow Entering Normal State.
        /// </summary>
        public static string FILEPNUM_113_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_138", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Require chill valve signal to indicate chilling before advancing.
        /// </summary>
        public static string FILEPNUM_113_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_139", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ionizer Power.
        /// </summary>
        public static string FILEPNUM_113_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_14", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Require specified threshold duration above chill valve signal threshold before transitioning.
        /// </summary>
        public static string FILEPNUM_113_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_140", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Duration To Confirm Chilling Valve Signal.
        /// </summary>
        public static string FILEPNUM_113_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_141", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Waiting On Chilling Valve Signal.
        /// </summary>
        public static string FILEPNUM_113_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_142", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Set Values for Tantalum Oven.
        /// </summary>
        public static string FILEPNUM_113_Prompt_143 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_143", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Allow Resuming.
        /// </summary>
        public static string FILEPNUM_113_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_144", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Allow Entering Normal State.
        /// </summary>
        public static string FILEPNUM_113_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_145", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Require chill valve signal to indicate chilling before advancing.
        /// </summary>
        public static string FILEPNUM_113_Prompt_146 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_146", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Require specified threshold duration above chill valve signal threshold before transitioning.
        /// </summary>
        public static string FILEPNUM_113_Prompt_147 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_147", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Duration To Confirm Chilling Valve Signal.
        /// </summary>
        public static string FILEPNUM_113_Prompt_148 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_148", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Waiting On Chilling Valve Signal.
        /// </summary>
        public static string FILEPNUM_113_Prompt_149 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_149", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mu 3rd Momentum Exit Sensitivity.
        /// </summary>
        public static string FILEPNUM_113_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_15", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Set Values for Tantalum Oven.
        /// </summary>
        public static string FILEPNUM_113_Prompt_150 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_150", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Allow Resuming.
        /// </summary>
        public static string FILEPNUM_113_Prompt_151 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_151", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Allow Entering Normal State.
        /// </summary>
        public static string FILEPNUM_113_Prompt_152 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_152", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Set Values for Tantalum Oven.
        /// </summary>
        public static string FILEPNUM_113_Prompt_153 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_153", resourceCulture);
            }
        }
        #endregion 11.3 Mu INVC
    }
}
