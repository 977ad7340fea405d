/*
 * Exposes a set of localized prompt strings as static read-only properties, and each one looks up
 * a single resource entry by a fixed key through the class's ResourceManager, together with its
 * resourceCulture member. Every getter passes a key whose text is the same as the property's own
 * name, so reading a property returns the entry stored under that name. No property keeps a copy
 * of its result. Each read performs a new lookup, so the text returned follows whatever
 * resourceCulture holds at the moment of the read. The getters need no particular call order, and
 * the only class members they use are ResourceManager and resourceCulture.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class TormedorComboPromptResource {

        /// <summary>
        /// The key string must match an entry in the resource data exactly, including case and
        /// underscores. Renaming the property alone leaves the lookup unchanged. Editing only the
        /// string literal makes the property read a different entry than its name suggests.
        /// </summary>
        public static string block_batchsep_jc_thermalfd_cc8_prompt {
            // Only a getter is declared, so callers cannot assign these strings. Changing the text
            // means editing the resource data stored under the key.
            get {
                // resourceCulture is read on every call rather than captured once. Assigning it a
                // new value changes the text returned by the next read of this property and of
                // every other property here.
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_cc8_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Like the rest, this getter supplies no fallback text of its own. What a caller receives
        /// when the entry is absent depends entirely on what the ResourceManager lookup returns.
        /// </summary>
        public static string block_batchsep_jc_thermalfd_chemtherm_prompt {
            get {
                // The key is a string literal rather than nameof(...), so the compiler does not
                // tie it to the property name. A typo in it still compiles and only shows up when
                // the lookup runs.
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_chemtherm_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Seven dwthrm keys follow, with the suffixes a, g, j, mx, q, rp and t. mx sorts between j
        /// and q because its first letter m is compared before the x is reached.
        /// </summary>
        public static string block_batchsep_jc_thermalfd_dwthrma_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_dwthrma_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_dwthrmg_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_dwthrmg_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_dwthrmj_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_dwthrmj_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_dwthrmmx_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_dwthrmmx_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_dwthrmq_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_dwthrmq_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_dwthrmrp_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_dwthrmrp_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_dwthrmt_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_dwthrmt_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Nine ethanol keys run from 10 to 90 in steps of 10. Every number in this run has two
        /// digits, so text order and numeric order agree here, unlike the sodchl keys further down.
        /// </summary>
        public static string block_batchsep_jc_thermalfd_ethanol10_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_ethanol10_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_ethanol20_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_ethanol20_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_ethanol30_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_ethanol30_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_ethanol40_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_ethanol40_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_ethanol50_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_ethanol50_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_ethanol60_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_ethanol60_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_ethanol70_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_ethanol70_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_ethanol80_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_ethanol80_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_ethanol90_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_ethanol90_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The ethglyc keys repeat the same nine suffixes, 10 through 90, as the ethanol run. They
        /// sort after it because at the fourth character the letter g in ethglyc follows the letter
        /// a in ethanol.
        /// </summary>
        public static string block_batchsep_jc_thermalfd_ethglyc10_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_ethglyc10_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_ethglyc20_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_ethglyc20_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_ethglyc30_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_ethglyc30_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_ethglyc40_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_ethglyc40_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_ethglyc50_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_ethglyc50_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_ethglyc60_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_ethglyc60_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_ethglyc70_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_ethglyc70_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_ethglyc80_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_ethglyc80_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_ethglyc90_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_ethglyc90_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// A single key with no numeric suffix. It sits between the ethglyc and mblthrm runs purely
        /// because of its leading letters.
        /// </summary>
        public static string block_batchsep_jc_thermalfd_marlthrm_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_marlthrm_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Three mblthrm keys use the suffixes 3, 5 and l. The letter suffix l comes last because
        /// digits sort before letters in character order.
        /// </summary>
        public static string block_batchsep_jc_thermalfd_mblthrm3_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_mblthrm3_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_mblthrm5_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_mblthrm5_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_mblthrml_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_mblthrml_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Another nine-key run, from 10 to 90. methnl sorts after mblthrm because at the second
        /// character e follows b.
        /// </summary>
        public static string block_batchsep_jc_thermalfd_methnl10_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_methnl10_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_methnl20_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_methnl20_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_methnl30_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_methnl30_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_methnl40_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_methnl40_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_methnl50_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_methnl50_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_methnl60_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_methnl60_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_methnl70_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_methnl70_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_methnl80_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_methnl80_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_methnl90_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_methnl90_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Nine prpgly keys with the same 10 to 90 suffixes, placed after methnl because p follows
        /// m.
        /// </summary>
        public static string block_batchsep_jc_thermalfd_prpgly10_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_prpgly10_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_prpgly20_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_prpgly20_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_prpgly30_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_prpgly30_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_prpgly40_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_prpgly40_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_prpgly50_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_prpgly50_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_prpgly60_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_prpgly60_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_prpgly70_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_prpgly70_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_prpgly80_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_prpgly80_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_prpgly90_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_prpgly90_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Six sodchl keys are listed in text order: 12, 16, 20, 24, 4, 8. The keys 4 and 8 come
        /// after 24 because only their first character is compared, and both exceed 2. Read as
        /// numbers, they step by four from 4 to 24.
        /// </summary>
        public static string block_batchsep_jc_thermalfd_sodchl12_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_sodchl12_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_sodchl16_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_sodchl16_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_sodchl20_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_sodchl20_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_sodchl24_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_sodchl24_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_sodchl4_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_sodchl4_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_sodchl8_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_sodchl8_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The sylthrm pair uses the suffixes 8 and x, and the digit sorts first.
        /// </summary>
        public static string block_batchsep_jc_thermalfd_sylthrm8_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_sylthrm8_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_sylthrmx_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_sylthrmx_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// thrmfg1 comes before the thrmln keys because at the fifth character f precedes l.
        /// </summary>
        public static string block_batchsep_jc_thermalfd_thrmfg1_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_thrmfg1_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Three thrmln keys, 55, 60 and 80, come before the thrmnl keys because at the fifth
        /// character l precedes n.
        /// </summary>
        public static string block_batchsep_jc_thermalfd_thrmln55_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_thrmln55_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_thrmln60_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_thrmln60_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_thrmln80_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_thrmln80_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Five two-digit thrmnl keys, 44, 55, 60, 66 and 77, come before the thrmnlf and thrmnlv
        /// keys. After the shared thrmnl prefix, a digit sorts before any letter.
        /// </summary>
        public static string block_batchsep_jc_thermalfd_thrmnl44_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_thrmnl44_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_thrmnl55_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_thrmnl55_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_thrmnl60_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_thrmnl60_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_thrmnl66_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_thrmnl66_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_thrmnl77_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_thrmnl77_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Four thrmnlf keys numbered 0 to 3 come next, followed by thrmnlv1. f comes before v, so
        /// the whole f group is listed first.
        /// </summary>
        public static string block_batchsep_jc_thermalfd_thrmnlf0_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_thrmnlf0_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_thrmnlf1_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_thrmnlf1_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_thrmnlf2_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_thrmnlf2_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_thrmnlf3_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_thrmnlf3_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_thermalfd_thrmnlv1_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_thrmnlv1_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The last key of the jc_thermalfd run. water sorts after every thrm key because w follows
        /// t.
        /// </summary>
        public static string block_batchsep_jc_thermalfd_water_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_thermalfd_water_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Two jc_uopt keys, film and overall, close the jc keys. uopt follows thermalfd because u
        /// follows t.
        /// </summary>
        public static string block_batchsep_jc_uopt_film_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_uopt_film_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jc_uopt_overall_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jc_uopt_overall_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The jh keys begin here with the filmhtcop pair, correlation and fixed. Every jh key
        /// sorts after every jc key because h follows c.
        /// </summary>
        public static string block_batchsep_jh_filmhtcop_correlation_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_filmhtcop_correlation_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_filmhtcop_fixed_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_filmhtcop_fixed_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Six jh_opt keys follow: duty, lmtd, mass_br, mole_br, steam and temp. mass_br and
        /// mole_br differ only at their second letter, a against o, which fixes their order.
        /// </summary>
        public static string block_batchsep_jh_opt_duty_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_opt_duty_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_opt_lmtd_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_opt_lmtd_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_opt_mass_br_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_opt_mass_br_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_opt_mole_br_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_opt_mole_br_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_opt_steam_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_opt_steam_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_opt_temp_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_opt_temp_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The propopt pair, library and property, follows the opt keys because opt and propopt
        /// differ at the first letter, and o comes before p.
        /// </summary>
        public static string block_batchsep_jh_propopt_library_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_propopt_library_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_propopt_property_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_propopt_property_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// steamlimt, with duty and heat, sorts before steamspec because at the sixth character l
        /// precedes s.
        /// </summary>
        public static string block_batchsep_jh_steamlimt_duty_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_steamlimt_duty_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_steamlimt_heat_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_steamlimt_heat_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The steamspec pair, pressure and temperature, is the last jh group before the
        /// jh_thermalfd keys.
        /// </summary>
        public static string block_batchsep_jh_steamspec_pressure_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_steamspec_pressure_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_steamspec_temperature_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_steamspec_temperature_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Seven cc keys, 12, 16, 20, 24, 28, 4 and 8, follow the same text ordering as the sodchl
        /// keys, so 4 and 8 come after 28. Read as numbers, they step by four from 4 to 28.
        /// </summary>
        public static string block_batchsep_jh_thermalfd_cc12_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_cc12_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_cc16_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_cc16_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_cc20_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_cc20_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_cc24_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_cc24_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_cc28_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_cc28_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_cc4_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_cc4_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_cc8_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_cc8_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// From chemtherm to sylthrm8, the jh_thermalfd keys carry the same suffixes, in the same
        /// order, as the jc_thermalfd keys over that span. They differ only in the jc or jh
        /// segment, so a lookup under the wrong segment reads a different entry.
        /// </summary>
        public static string block_batchsep_jh_thermalfd_chemtherm_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_chemtherm_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// Copying a jc getter to make a jh one requires changing both the property name and the
        /// key literal. Changing only one of them leaves the name and the looked-up entry out of
        /// step.
        /// </summary>
        public static string block_batchsep_jh_thermalfd_dwthrma_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_dwthrma_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_dwthrmg_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_dwthrmg_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_dwthrmj_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_dwthrmj_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_dwthrmmx_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_dwthrmmx_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_dwthrmq_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_dwthrmq_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_dwthrmrp_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_dwthrmrp_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_dwthrmt_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_dwthrmt_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_ethanol10_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethanol10_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_ethanol20_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethanol20_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_ethanol30_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethanol30_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_ethanol40_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethanol40_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_ethanol50_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethanol50_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_ethanol60_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethanol60_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_ethanol70_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethanol70_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_ethanol80_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethanol80_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_ethanol90_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethanol90_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_ethglyc10_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethglyc10_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_ethglyc20_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethglyc20_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_ethglyc30_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethglyc30_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_ethglyc40_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethglyc40_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_ethglyc50_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethglyc50_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_ethglyc60_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethglyc60_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_ethglyc70_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethglyc70_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_ethglyc80_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethglyc80_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_ethglyc90_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_ethglyc90_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_marlthrm_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_marlthrm_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_mblthrm3_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_mblthrm3_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_mblthrm5_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_mblthrm5_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_mblthrml_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_mblthrml_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_methnl10_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_methnl10_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_methnl20_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_methnl20_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_methnl30_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_methnl30_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_methnl40_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_methnl40_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_methnl50_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_methnl50_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_methnl60_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_methnl60_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_methnl70_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_methnl70_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_methnl80_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_methnl80_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_methnl90_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_methnl90_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_prpgly10_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_prpgly10_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_prpgly20_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_prpgly20_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_prpgly30_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_prpgly30_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_prpgly40_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_prpgly40_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_prpgly50_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_prpgly50_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_prpgly60_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_prpgly60_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_prpgly70_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_prpgly70_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_prpgly80_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_prpgly80_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_prpgly90_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_prpgly90_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The jh sodchl run keeps the same text order as its jc counterpart, so sodchl4 and
        /// sodchl8 again sit after sodchl24.
        /// </summary>
        public static string block_batchsep_jh_thermalfd_sodchl12_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_sodchl12_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_sodchl16_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_sodchl16_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_sodchl20_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_sodchl20_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_sodchl24_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_sodchl24_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_sodchl4_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_sodchl4_prompt", resourceCulture);
            }
        }

        public static string block_batchsep_jh_thermalfd_sodchl8_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_sodchl8_prompt", resourceCulture);
            }
        }

        /// <summary>
        /// The last property of the class body. Like every getter above it, it reads the entry on
        /// demand and returns it unchanged, so any formatting or placeholder filling is left to the
        /// caller.
        /// </summary>
        public static string block_batchsep_jh_thermalfd_sylthrm8_prompt {
            get {
                return ResourceManager.GetString("block_batchsep_jh_thermalfd_sylthrm8_prompt", resourceCulture);
            }
        }
    }
}
