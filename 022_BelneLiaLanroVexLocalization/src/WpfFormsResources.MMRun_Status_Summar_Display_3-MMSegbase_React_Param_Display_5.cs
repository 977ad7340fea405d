#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    
    
    public partial class WpfFormsResources {

        /// <summary>
        /// Each property pairs its name with a string literal of the same text, and only the
        /// literal reaches GetString. Renaming the property alone keeps the old key, while editing
        /// the literal alone makes the property fetch a different entry. For example, reading
        /// MMRun_Status_Summar_Display_3 passes "MMRun_Status_Summar_Display_3" and
        /// resourceCulture, and the getter returns that call's result unchanged, with no trimming,
        /// formatting or substitution.
        /// </summary>
        public static string MMRun_Status_Summar_Display_3 {
            get {
                // The lookup runs on every get and nothing is cached, so two reads with an
                // assignment to resourceCulture between them can return text for two different
                // cultures. A caller that stores the returned string keeps the text from the
                // moment of that read, and that text does not change when the culture changes
                // later. Code that must follow a culture switch has to read the property again.
                return ResourceManager.GetString("MMRun_Status_Summar_Display_3", resourceCulture);
            }
        }

        public static string MMRun_Status_Summar_Display_4 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_Display_4", resourceCulture);
            }
        }

        /// <summary>
        /// The number at the end of each name is only part of the key text. Nothing in these
        /// getters treats it as an index or computes one key from another, so Display_5 is reached
        /// only through this property, never by adding two to Display_3.
        /// </summary>
        public static string MMRun_Status_Summar_Display_5 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_Display_5", resourceCulture);
            }
        }

        public static string MMRun_Status_Summar_Display_6 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_Display_6", resourceCulture);
            }
        }

        public static string MMRun_Status_Summar_Display_7 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_Display_7", resourceCulture);
            }
        }

        /// <summary>
        /// None of these properties has a setter, so assigning to MMRun_Status_Summar_Display_8 is
        /// a compile-time error. What it returns depends only on its key literal, the
        /// ResourceManager member and resourceCulture.
        /// </summary>
        public static string MMRun_Status_Summar_Display_8 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_Display_8", resourceCulture);
            }
        }

        public static string MMRun_Status_Summar_Display_9 {
            get {
                return ResourceManager.GetString("MMRun_Status_Summar_Display_9", resourceCulture);
            }
        }

        /// <summary>
        /// The MMRyield members, with a lowercase y, are a separate set of identifiers from the
        /// MMRYield members further down. C# names are case-sensitive, so both spellings coexist as
        /// distinct properties, and a caller must use the exact casing written here. Each literal
        /// key carries the same casing as its property name.
        /// </summary>
        public static string MMRyield_AssayA_Distl_Display_0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Distl_Display_0", resourceCulture);
            }
        }

        public static string MMRyield_AssayA_Distl_Display_1 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Distl_Display_1", resourceCulture);
            }
        }

        public static string MMRyield_AssayA_Distl_Display_2 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Distl_Display_2", resourceCulture);
            }
        }

        public static string MMRyield_AssayA_Distl_Display_3 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Distl_Display_3", resourceCulture);
            }
        }

        /// <summary>
        /// Because these members are static, they are read through the class itself, as in
        /// WpfFormsResources.MMRyield_AssayA_Grav_Display_1, without creating an instance. Every
        /// reader therefore shares the same ResourceManager and resourceCulture behind the lookup.
        /// </summary>
        public static string MMRyield_AssayA_Grav_Display_0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Grav_Display_0", resourceCulture);
            }
        }

        public static string MMRyield_AssayA_Grav_Display_1 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Grav_Display_1", resourceCulture);
            }
        }

        /// <summary>
        /// There are eight keys here, _0 through _7, and each has its own property. None of the
        /// properties takes a parameter, so a caller that wants these strings as a list must read
        /// each one by name and build the list itself, in whatever order it needs.
        /// </summary>
        public static string MMRyield_AssayA_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_Display_0", resourceCulture);
            }
        }

        public static string MMRyield_AssayA_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_Display_1", resourceCulture);
            }
        }

        public static string MMRyield_AssayA_Option_Display_2 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_Display_2", resourceCulture);
            }
        }

        public static string MMRyield_AssayA_Option_Display_3 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_Display_3", resourceCulture);
            }
        }

        public static string MMRyield_AssayA_Option_Display_4 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_Display_4", resourceCulture);
            }
        }

        public static string MMRyield_AssayA_Option_Display_5 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_Display_5", resourceCulture);
            }
        }

        public static string MMRyield_AssayA_Option_Display_6 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_Display_6", resourceCulture);
            }
        }

        public static string MMRyield_AssayA_Option_Display_7 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Option_Display_7", resourceCulture);
            }
        }

        /// <summary>
        /// Keys ending in CreateNewPrompt_n are fetched exactly like the Display keys. The word in
        /// the suffix changes only the key text passed to GetString, not how the value is looked up
        /// or returned.
        /// </summary>
        public static string MMRyield_AssayA_Prop_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Prop_CreateNewPrompt_0", resourceCulture);
            }
        }

        /// <summary>
        /// This key and the one above differ only in Prop versus Visc. When copying either
        /// property, the literal must be updated along with the name, or the new property will
        /// return the other entry's text under its own name.
        /// </summary>
        public static string MMRyield_AssayA_Visc_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRyield_AssayA_Visc_CreateNewPrompt_0", resourceCulture);
            }
        }

        /// <summary>
        /// There are two keys here, _0 and _1. The getter body has the same form as every other
        /// member, so the literal on the return line is the only thing that distinguishes this
        /// property from its neighbour.
        /// </summary>
        public static string MMRyield_Blocko_Simula_Display_0 {
            get {
                return ResourceManager.GetString("MMRyield_Blocko_Simula_Display_0", resourceCulture);
            }
        }

        public static string MMRyield_Blocko_Simula_Display_1 {
            get {
                return ResourceManager.GetString("MMRyield_Blocko_Simula_Display_1", resourceCulture);
            }
        }

        /// <summary>
        /// Each getter stands alone and changes nothing in resourceCulture or in the other
        /// properties, so the order of reads does not matter. Reading _5 before _0, or reading only
        /// _3, yields the same strings as reading all six in sequence under the same culture.
        /// </summary>
        public static string MMRyield_Dynam_HT_Display_0 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_Display_0", resourceCulture);
            }
        }

        public static string MMRyield_Dynam_HT_Display_1 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_Display_1", resourceCulture);
            }
        }

        public static string MMRyield_Dynam_HT_Display_2 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_Display_2", resourceCulture);
            }
        }

        public static string MMRyield_Dynam_HT_Display_3 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_Display_3", resourceCulture);
            }
        }

        public static string MMRyield_Dynam_HT_Display_4 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_Display_4", resourceCulture);
            }
        }

        public static string MMRyield_Dynam_HT_Display_5 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_HT_Display_5", resourceCulture);
            }
        }

        /// <summary>
        /// Every property here reads the same resourceCulture, so one assignment to it changes what
        /// all eight Vessel keys, and every other key in the class, return on their next read.
        /// There is no per-property culture.
        /// </summary>
        public static string MMRyield_Dynam_Vessel_Display_0 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_Display_0", resourceCulture);
            }
        }

        public static string MMRyield_Dynam_Vessel_Display_1 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_Display_1", resourceCulture);
            }
        }

        public static string MMRyield_Dynam_Vessel_Display_2 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_Display_2", resourceCulture);
            }
        }

        public static string MMRyield_Dynam_Vessel_Display_3 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_Display_3", resourceCulture);
            }
        }

        public static string MMRyield_Dynam_Vessel_Display_4 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_Display_4", resourceCulture);
            }
        }

        public static string MMRyield_Dynam_Vessel_Display_5 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_Display_5", resourceCulture);
            }
        }

        public static string MMRyield_Dynam_Vessel_Display_6 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_Display_6", resourceCulture);
            }
        }

        public static string MMRyield_Dynam_Vessel_Display_7 {
            get {
                return ResourceManager.GetString("MMRyield_Dynam_Vessel_Display_7", resourceCulture);
            }
        }

        /// <summary>
        /// This is the single CreateNewPrompt key for the Lump stem. Like the others, it returns
        /// whatever GetString yields for this literal and resourceCulture, and it adds no fallback
        /// text of its own.
        /// </summary>
        public static string MMRyield_Setup_Lump_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRyield_Setup_Lump_CreateNewPrompt_0", resourceCulture);
            }
        }

        /// <summary>
        /// Within this run, the members follow the text of their keys rather than numeric order.
        /// Text comparison decides at the first differing character, so "10" comes before "9"
        /// because '1' precedes '9'. The run therefore goes from _10 through _62, and Display_9
        /// sits at the end after _62. Look a key up by its full name rather than expecting it at a
        /// numeric position.
        /// </summary>
        public static string MMRYield_Setup_Specif_Display_10 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_10", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_11 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_11", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_12 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_12", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_13 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_13", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_14 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_14", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_15 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_15", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_16 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_16", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_17 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_17", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_18 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_18", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_19 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_19", resourceCulture);
            }
        }

        /// <summary>
        /// The key literal repeats the capital Y in MMRYield exactly as the property name does.
        /// Since the literal alone decides the lookup, keeping the two spellings identical is what
        /// ties this property to its entry.
        /// </summary>
        public static string MMRYield_Setup_Specif_Display_20 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_20", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_21 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_21", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_22 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_22", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_23 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_23", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_24 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_24", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_25 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_25", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_26 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_26", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_27 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_27", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_28 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_28", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_29 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_29", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_30 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_30", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_31 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_31", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_32 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_32", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_33 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_33", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_34 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_34", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_35 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_35", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_36 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_36", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_37 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_37", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_38 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_38", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_39 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_39", resourceCulture);
            }
        }

        /// <summary>
        /// Nothing in these getters limits the suffix, and this run already reaches 62. Adding
        /// another entry means writing one more property with its own matching literal, and placing
        /// it by key text keeps the existing order easy to scan.
        /// </summary>
        public static string MMRYield_Setup_Specif_Display_40 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_40", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_41 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_41", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_42 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_42", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_43 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_43", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_44 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_44", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_45 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_45", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_46 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_46", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_47 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_47", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_48 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_48", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_49 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_49", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_50 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_50", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_51 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_51", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_52 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_52", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_53 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_53", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_54 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_54", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_55 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_55", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_56 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_56", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_57 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_57", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_58 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_58", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_59 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_59", resourceCulture);
            }
        }

        /// <summary>
        /// Each read of any of these properties costs one GetString call. Code that reads many of
        /// them on every refresh repeats all those lookups. A caller that keeps the results instead
        /// takes on refreshing them after a culture change.
        /// </summary>
        public static string MMRYield_Setup_Specif_Display_60 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_60", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_61 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_61", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Display_62 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_62", resourceCulture);
            }
        }

        /// <summary>
        /// Display_9 belongs to the Setup_Specif run even though it follows _62. Its getter has the
        /// same form and passes "MMRYield_Setup_Specif_Display_9", so it behaves exactly like its
        /// neighbours.
        /// </summary>
        public static string MMRYield_Setup_Specif_Display_9 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Display_9", resourceCulture);
            }
        }

        /// <summary>
        /// The Prompt keys share the Setup_Specif stem with the Display keys above but are separate
        /// entries. MMRYield_Setup_Specif_Prompt_0 and MMRYield_Setup_Specif_Display_0 have
        /// different literals, so each is fetched by its own lookup.
        /// </summary>
        public static string MMRYield_Setup_Specif_Prompt_0 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Prompt_0", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Prompt_1 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Prompt_1", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Prompt_2 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Prompt_2", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Prompt_3 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Prompt_3", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Prompt_4 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Prompt_4", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Prompt_5 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Prompt_5", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Prompt_6 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Prompt_6", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Prompt_7 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Prompt_7", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Specif_Prompt_8 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_Prompt_8", resourceCulture);
            }
        }

        /// <summary>
        /// MMRYield_Setup_Yield_Display_n and MMRYield_Setup_Yield1_Display_n below differ only by
        /// the 1 after Yield, so MMRYield_Setup_Yield_Display_0 and MMRYield_Setup_Yield1_Display_0
        /// are different keys. The names read almost alike, and picking the wrong one still
        /// compiles.
        /// </summary>
        public static string MMRYield_Setup_Yield_Display_0 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield_Display_0", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Yield_Display_1 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield_Display_1", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Yield1_Display_0 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield1_Display_0", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Yield1_Display_1 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield1_Display_1", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Yield1_Display_2 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield1_Display_2", resourceCulture);
            }
        }

        public static string MMRYield_Setup_Yield1_Display_3 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield1_Display_3", resourceCulture);
            }
        }

        /// <summary>
        /// Conden and Connec share their first four letters but are separate stems. Connec has
        /// Display_2 through _5 and Prompt_0 and _1 just below, and a Display key and a Prompt key
        /// with the same number are still two entries.
        /// </summary>
        public static string MMScfrac_Input_Conden_Display_0 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Conden_Display_0", resourceCulture);
            }
        }

        public static string MMScfrac_Input_Conden_Display_1 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Conden_Display_1", resourceCulture);
            }
        }

        public static string MMScfrac_Input_Connec_Display_2 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_Display_2", resourceCulture);
            }
        }

        public static string MMScfrac_Input_Connec_Display_3 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_Display_3", resourceCulture);
            }
        }

        public static string MMScfrac_Input_Connec_Display_4 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_Display_4", resourceCulture);
            }
        }

        public static string MMScfrac_Input_Connec_Display_5 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_Display_5", resourceCulture);
            }
        }

        public static string MMScfrac_Input_Connec_Prompt_0 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_Prompt_0", resourceCulture);
            }
        }

        public static string MMScfrac_Input_Connec_Prompt_1 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_Prompt_1", resourceCulture);
            }
        }

        /// <summary>
        /// CreateNewPrompt_12 comes ahead of Display_0 because the keys are ordered by text and 'C'
        /// precedes 'D'. Its number and position do not link it to the Display keys, since each key
        /// is looked up on its own.
        /// </summary>
        public static string MMScfrac_Input_Specif_CreateNewPrompt_12 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_CreateNewPrompt_12", resourceCulture);
            }
        }

        /// <summary>
        /// The order here shows text ordering again. Display_1 is followed by _10 and _11, because
        /// "Display_1" is a prefix of "Display_10" and the shorter string sorts first. Only then
        /// come _2 through _9, since '1' precedes '2'.
        /// </summary>
        public static string MMScfrac_Input_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_Display_0", resourceCulture);
            }
        }

        public static string MMScfrac_Input_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_Display_1", resourceCulture);
            }
        }

        public static string MMScfrac_Input_Specif_Display_10 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_Display_10", resourceCulture);
            }
        }

        public static string MMScfrac_Input_Specif_Display_11 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_Display_11", resourceCulture);
            }
        }

        public static string MMScfrac_Input_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_Display_2", resourceCulture);
            }
        }

        public static string MMScfrac_Input_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_Display_3", resourceCulture);
            }
        }

        public static string MMScfrac_Input_Specif_Display_4 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_Display_4", resourceCulture);
            }
        }

        public static string MMScfrac_Input_Specif_Display_5 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_Display_5", resourceCulture);
            }
        }

        public static string MMScfrac_Input_Specif_Display_6 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_Display_6", resourceCulture);
            }
        }

        public static string MMScfrac_Input_Specif_Display_7 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_Display_7", resourceCulture);
            }
        }

        public static string MMScfrac_Input_Specif_Display_8 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_Display_8", resourceCulture);
            }
        }

        public static string MMScfrac_Input_Specif_Display_9 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_Display_9", resourceCulture);
            }
        }

        /// <summary>
        /// There are twelve Result_Specs keys, _0 through _11, laid out in the same text order as
        /// the Input_Specif run. The Result and Input stems are separate keys, so the two runs can
        /// hold different text even for equal numbers.
        /// </summary>
        public static string MMScfrac_Result_Specs_Display_0 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_Display_0", resourceCulture);
            }
        }

        public static string MMScfrac_Result_Specs_Display_1 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_Display_1", resourceCulture);
            }
        }

        public static string MMScfrac_Result_Specs_Display_10 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_Display_10", resourceCulture);
            }
        }

        public static string MMScfrac_Result_Specs_Display_11 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_Display_11", resourceCulture);
            }
        }

        public static string MMScfrac_Result_Specs_Display_2 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_Display_2", resourceCulture);
            }
        }

        public static string MMScfrac_Result_Specs_Display_3 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_Display_3", resourceCulture);
            }
        }

        public static string MMScfrac_Result_Specs_Display_4 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_Display_4", resourceCulture);
            }
        }

        public static string MMScfrac_Result_Specs_Display_5 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_Display_5", resourceCulture);
            }
        }

        public static string MMScfrac_Result_Specs_Display_6 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_Display_6", resourceCulture);
            }
        }

        public static string MMScfrac_Result_Specs_Display_7 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_Display_7", resourceCulture);
            }
        }

        public static string MMScfrac_Result_Specs_Display_8 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_Display_8", resourceCulture);
            }
        }

        public static string MMScfrac_Result_Specs_Display_9 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_Display_9", resourceCulture);
            }
        }

        /// <summary>
        /// The stem contains Setup twice, and both occurrences are part of the literal. Dropping
        /// either one from the string makes this property request a key with a different name.
        /// </summary>
        public static string MMScMethod_Setup_Setup_Display_0 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_Display_0", resourceCulture);
            }
        }

        public static string MMScMethod_Setup_Setup_Display_1 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_Display_1", resourceCulture);
            }
        }

        public static string MMScMethod_Setup_Setup_Display_2 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_Display_2", resourceCulture);
            }
        }

        public static string MMScMethod_Setup_Setup_Display_3 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_Display_3", resourceCulture);
            }
        }

        public static string MMScMethod_Setup_Setup_Display_4 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_Display_4", resourceCulture);
            }
        }

        public static string MMScMethod_Setup_Setup_Display_5 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_Display_5", resourceCulture);
            }
        }

        public static string MMScMethod_Setup_Setup_Display_6 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_Display_6", resourceCulture);
            }
        }

        public static string MMScMethod_Setup_Setup_Display_7 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_Display_7", resourceCulture);
            }
        }

        /// <summary>
        /// There are five SelFun keys, _0 through _4. As with every member here, the getter passes
        /// its literal straight through and returns GetString's result, so what a caller sees for a
        /// key the resources do not hold is decided by ResourceManager, not by this code.
        /// </summary>
        public static string MMScreen_Input_SelFun_Display_0 {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_Display_0", resourceCulture);
            }
        }

        public static string MMScreen_Input_SelFun_Display_1 {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_Display_1", resourceCulture);
            }
        }

        public static string MMScreen_Input_SelFun_Display_2 {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_Display_2", resourceCulture);
            }
        }

        public static string MMScreen_Input_SelFun_Display_3 {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_Display_3", resourceCulture);
            }
        }

        public static string MMScreen_Input_SelFun_Display_4 {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_Display_4", resourceCulture);
            }
        }

        /// <summary>
        /// There are two Screen result keys here. MMScreen and MMScfrac, just above, both start
        /// with MMSc but are different stems, so their keys cannot be swapped for one another.
        /// </summary>
        public static string MMScreen_Result_Summar_Display_0 {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_Display_0", resourceCulture);
            }
        }

        public static string MMScreen_Result_Summar_Display_1 {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_Display_1", resourceCulture);
            }
        }

        /// <summary>
        /// There are eight Secant input keys, _0 through _7. Numbering starts again at zero within
        /// each stem, so MMSecant_Input_Parame_Display_0 and MMScMethod_Setup_Setup_Display_0 share
        /// a suffix but name different entries.
        /// </summary>
        public static string MMSecant_Input_Parame_Display_0 {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_Display_0", resourceCulture);
            }
        }

        public static string MMSecant_Input_Parame_Display_1 {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_Display_1", resourceCulture);
            }
        }

        public static string MMSecant_Input_Parame_Display_2 {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_Display_2", resourceCulture);
            }
        }

        public static string MMSecant_Input_Parame_Display_3 {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_Display_3", resourceCulture);
            }
        }

        public static string MMSecant_Input_Parame_Display_4 {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_Display_4", resourceCulture);
            }
        }

        public static string MMSecant_Input_Parame_Display_5 {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_Display_5", resourceCulture);
            }
        }

        public static string MMSecant_Input_Parame_Display_6 {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_Display_6", resourceCulture);
            }
        }

        public static string MMSecant_Input_Parame_Display_7 {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_Display_7", resourceCulture);
            }
        }

        /// <summary>
        /// This is a single SpecHi CreateNewPrompt key under the Secant result stem. It is read the
        /// same way as the Display keys and takes no arguments.
        /// </summary>
        public static string MMSecant_Result_SpecHi_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMSecant_Result_SpecHi_CreateNewPrompt_0", resourceCulture);
            }
        }

        /// <summary>
        /// The MMSegbase keys split into this Add prompt and the Param display run below. Both go
        /// through the same ResourceManager and resourceCulture as every other member.
        /// </summary>
        public static string MMSegbase_React_Add_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Add_CreateNewPrompt_0", resourceCulture);
            }
        }

        /// <summary>
        /// There are six Param display keys, _0 through _5. Like all the rest they are independent,
        /// so removing one affects only the callers that name it, and no other property changes.
        /// </summary>
        public static string MMSegbase_React_Param_Display_0 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Param_Display_0", resourceCulture);
            }
        }

        public static string MMSegbase_React_Param_Display_1 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Param_Display_1", resourceCulture);
            }
        }

        public static string MMSegbase_React_Param_Display_2 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Param_Display_2", resourceCulture);
            }
        }

        public static string MMSegbase_React_Param_Display_3 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Param_Display_3", resourceCulture);
            }
        }

        public static string MMSegbase_React_Param_Display_4 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Param_Display_4", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last property before the class closes. To add another string, write a
        /// property of the same form before the closing brace, with a getter-only body and a
        /// literal that matches its name, so that callers and the resource entry stay tied by that
        /// one text.
        /// </summary>
        public static string MMSegbase_React_Param_Display_5 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Param_Display_5", resourceCulture);
            }
        }
    }
}
