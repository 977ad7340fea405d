#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {
        
        /// <summary>
        /// Starts the MMCyclon_Input header entries, with suffixes 0 through 5. The members are
        /// arranged in case-insensitive alphabetical order of name, so new ones go at their sorted
        /// position. The quoted key and the property name are separate: renaming only the property
        /// still compiles and keeps the old lookup, while mistyping only the literal also compiles
        /// and just queries a different key.
        /// </summary>
        public static string MMCyclon_Input_MMFHeader0 {
            get {
                // resourceCulture is read at the moment of each call, not captured once. Changing
                // it therefore affects every later read of this and all other properties in the
                // class, and a value already returned to a caller does not change.
                return ResourceManager.GetString("MMCyclon_Input_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Identical in shape to the getter above; only the key literal differs. Numeric suffixes
        /// are part of the key text, not an index, so there is no array or loop behind them and
        /// each entry must be fetched by its own property.
        /// </summary>
        public static string MMCyclon_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_MMFHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Opens the nine MMCyclon_Input_Ratios content entries, suffixes 0 through 8. They sit
        /// before the Ratios headers because names are compared case-insensitively: at the first
        /// difference, '_' in "MMF_Content" sorts before 'h' in "MMFHeader".
        /// </summary>
        public static string MMCyclon_Input_Ratios_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Ratios_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Ratios_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Ratios_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Ratios_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Ratios_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Ratios_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Ratios_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Ratios_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two Ratios header keys, suffixes 0 and 1, placed after the nine content entries of the
        /// same prefix by the case-insensitive name ordering.
        /// </summary>
        public static string MMCyclon_Input_Ratios_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Ratios_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four MMCyclon_Input_Solids content keys, suffixes 0 through 3, followed by a single
        /// Solids header with suffix 0.
        /// </summary>
        public static string MMCyclon_Input_Solids_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Solids_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Solids_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Solids_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Solids_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Solids_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Solids_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Solids_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only Solids header in the family. Its key follows the same "MMFHeader" spelling as the
        /// others, so a caller looking for a different header number would find no property for it
        /// here.
        /// </summary>
        public static string MMCyclon_Input_Solids_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Solids_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Begins the thirteen MMCyclon_Input_Specif content keys, suffixes 0 through 12. Because
        /// ordering is by name text, not by number, the sequence reads 0, 1, 10, 11, 12, 2, 3, and
        /// so on up to 9.
        /// </summary>
        public static string MMCyclon_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content10 follows Content1 because "Content1" is a prefix of "Content10", and it
        /// precedes Content2 because the character '1' sorts before '2'. Content11 and Content12
        /// follow for the same reason.
        /// </summary>
        public static string MMCyclon_Input_Specif_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMF_Content12", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resumes the single-digit Specif content keys after the two-digit ones. Content2 through
        /// Content9 run in order from here, ending the content entries before the four Specif
        /// headers.
        /// </summary>
        public static string MMCyclon_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four MMCyclon_Input_Specif header keys, suffixes 0 through 3. Like every getter here,
        /// each returns whatever the lookup yields for the current resourceCulture, without further
        /// formatting or checks.
        /// </summary>
        public static string MMCyclon_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three MMCyclon_Result header keys, suffixes 0 through 2. "MMFHeader" sorts before
        /// "Summar", so they come ahead of the summary texts that share the MMCyclon_Result prefix.
        /// </summary>
        public static string MMCyclon_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCyclon_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCyclon_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts eighteen MMCyclon_Result_Summar text keys, suffixes 0 through 17. This group uses
        /// "MMFText" rather than "MMF_Content" or "MMFLabel" in its keys, so those spellings must
        /// not be mixed when a key is added.
        /// </summary>
        public static string MMCyclon_Result_Summar_MMFText0 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_MMFText0", resourceCulture);
            }
        }
        
        public static string MMCyclon_Result_Summar_MMFText1 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_MMFText1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text10 through Text17 are placed between Text1 and Text2 by the textual ordering. For
        /// example, "Text17" precedes "Text2" because '1' sorts before '2' at the first differing
        /// character.
        /// </summary>
        public static string MMCyclon_Result_Summar_MMFText10 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_MMFText10", resourceCulture);
            }
        }
        
        public static string MMCyclon_Result_Summar_MMFText11 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_MMFText11", resourceCulture);
            }
        }
        
        public static string MMCyclon_Result_Summar_MMFText12 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_MMFText12", resourceCulture);
            }
        }
        
        public static string MMCyclon_Result_Summar_MMFText13 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_MMFText13", resourceCulture);
            }
        }
        
        public static string MMCyclon_Result_Summar_MMFText14 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_MMFText14", resourceCulture);
            }
        }
        
        public static string MMCyclon_Result_Summar_MMFText15 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_MMFText15", resourceCulture);
            }
        }
        
        public static string MMCyclon_Result_Summar_MMFText16 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_MMFText16", resourceCulture);
            }
        }
        
        public static string MMCyclon_Result_Summar_MMFText17 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_MMFText17", resourceCulture);
            }
        }
        
        /// <summary>
        /// Single-digit Summar texts resume here with Text2 and run through Text9, which closes the
        /// MMCyclon prefix before the MMData entries begin.
        /// </summary>
        public static string MMCyclon_Result_Summar_MMFText2 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_MMFText2", resourceCulture);
            }
        }
        
        public static string MMCyclon_Result_Summar_MMFText3 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_MMFText3", resourceCulture);
            }
        }
        
        public static string MMCyclon_Result_Summar_MMFText4 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_MMFText4", resourceCulture);
            }
        }
        
        public static string MMCyclon_Result_Summar_MMFText5 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_MMFText5", resourceCulture);
            }
        }
        
        public static string MMCyclon_Result_Summar_MMFText6 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_MMFText6", resourceCulture);
            }
        }
        
        public static string MMCyclon_Result_Summar_MMFText7 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_MMFText7", resourceCulture);
            }
        }
        
        public static string MMCyclon_Result_Summar_MMFText8 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_MMFText8", resourceCulture);
            }
        }
        
        public static string MMCyclon_Result_Summar_MMFText9 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_Summar_MMFText9", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMData_Pure_Input_Data has one header and one label, both suffix 0. The MMData_ prefix
        /// sorts ahead of MMDataFit_ because '_' comes before 'f' in the case-insensitive
        /// comparison.
        /// </summary>
        public static string MMData_Pure_Input_Data_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Data_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMData_Pure_Input_Data_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Data_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three MMData_Pure_Input header keys, suffixes 0 through 2. "MMFHeader" sorts before
        /// "Setup", so they come ahead of the Setup entries that share the MMData_Pure_Input
        /// prefix.
        /// </summary>
        public static string MMData_Pure_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMData_Pure_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMData_Pure_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Five MMData_Pure_Input_Setup content keys, suffixes 0 through 4, followed by one Setup
        /// header with suffix 0.
        /// </summary>
        public static string MMData_Pure_Input_Setup_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Setup_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMData_Pure_Input_Setup_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Setup_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMData_Pure_Input_Setup_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Setup_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMData_Pure_Input_Setup_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Setup_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMData_Pure_Input_Setup_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Setup_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMData_Pure_Input_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMData_Pure_Input_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Five MMDataFit_Diagno keys spelled with an underscore, "MMF_Content", suffixes 0 through
        /// 4. Two more keys below use "MMFContent" without the underscore.
        /// </summary>
        public static string MMDataFit_Diagno_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDataFit_Diagno_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Diagno_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDataFit_Diagno_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMDataFit_Diagno_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDataFit_Diagno_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMDataFit_Diagno_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDataFit_Diagno_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMDataFit_Diagno_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMDataFit_Diagno_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        /// "MMFContent0" and "MMF_Content0" are different strings and so different entries, not
        /// aliases. Each spelling fetches its own text, and editing one leaves the other untouched.
        /// </summary>
        public static string MMDataFit_Diagno_MMFContent0 {
            get {
                return ResourceManager.GetString("MMDataFit_Diagno_MMFContent0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Diagno_MMFContent1 {
            get {
                return ResourceManager.GetString("MMDataFit_Diagno_MMFContent1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only MMDataFit_Diagno header, suffix 0. It sorts after both content spellings because
        /// 'h' follows '_' and 'c' at the first differing character.
        /// </summary>
        public static string MMDataFit_Diagno_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDataFit_Diagno_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Begins eleven MMDataFit_Input_Advanc content keys, suffixes 0 through 10, in the textual
        /// order 0, 1, 10, 2 through 9.
        /// </summary>
        public static string MMDataFit_Input_Advanc_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Advanc_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Advanc_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Advanc_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Advanc Content10 is the only two-digit key in this group and sits between Content1 and
        /// Content2 by the name ordering.
        /// </summary>
        public static string MMDataFit_Input_Advanc_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Advanc_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Advanc_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Advanc_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Advanc_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Advanc_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Advanc_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Advanc_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Advanc_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Advanc_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Advanc_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Advanc_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Advanc_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Advanc_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Advanc_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Advanc_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Advanc_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Advanc_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two Advanc header keys, suffixes 0 and 1, following the eleven content keys.
        /// </summary>
        public static string MMDataFit_Input_Advanc_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Advanc_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Advanc_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Advanc_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Begins eleven MMDataFit_Input_Conver content keys, suffixes 0 through 10. Content10
        /// again follows Content1 in the listing.
        /// </summary>
        public static string MMDataFit_Input_Conver_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Conver_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Conver_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Conver_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Conver_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Conver_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Conver_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Conver_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Conver_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Conver_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Conver_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Conver_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Conver_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Conver_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Conver_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Conver_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Conver_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Conver_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Conver_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Conver_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Conver_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Conver_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four Conver header keys, suffixes 0 through 3, following the Conver content entries.
        /// </summary>
        public static string MMDataFit_Input_Conver_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Conver_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Conver_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Conver_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Conver_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Conver_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Conver_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Conver_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The only key in this region without a numeric suffix besides the CHK pair further down.
        /// Its name has no "MMF" segment, so it follows a different naming pattern from the
        /// numbered families. It sorts before "MMFHeader" because 'e' precedes 'm'.
        /// </summary>
        public static string MMDataFit_Input_MeasuredVariableDrag {
            get {
                return ResourceManager.GetString("MMDataFit_Input_MeasuredVariableDrag", resourceCulture);
            }
        }
        
        /// <summary>
        /// Five MMDataFit_Input header keys, suffixes 0 through 4, placed between
        /// MeasuredVariableDrag and the Specif entries by name.
        /// </summary>
        public static string MMDataFit_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unnumbered key under MMDataFit_Input_Specif. "CHK" sorts before "MMF", so this pair
        /// comes before the Specif header and labels.
        /// </summary>
        public static string MMDataFit_Input_Specif_CHK_Evalonly {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Specif_CHK_Evalonly", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separate key whose name extends the one above with "_Tooltip". The two are looked up
        /// independently, so a missing or changed entry for one does not affect the other.
        /// </summary>
        public static string MMDataFit_Input_Specif_CHK_Evalonly_Tooltip {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Specif_CHK_Evalonly_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// One MMDataFit_Input_Specif header with suffix 0, followed by two labels with suffixes 0
        /// and 1.
        /// </summary>
        public static string MMDataFit_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Specif_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Specif_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Specif_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Specif_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nine MMDataFit_Input_Vary content keys, suffixes 0 through 8, followed by three Vary
        /// headers with suffixes 0 through 2.
        /// </summary>
        public static string MMDataFit_Input_Vary_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Vary_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Vary_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Vary_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Vary_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Vary_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Vary_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Vary_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Vary_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Vary_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Vary_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Vary_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Vary_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Vary_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Vary_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Vary_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Vary_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Vary_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Vary_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Vary_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Vary_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Vary_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMDataFit_Input_Vary_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDataFit_Input_Vary_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Six MMDataFit_Result_db content keys, suffixes 0 through 5, and one header. The
        /// lowercase "db" still sorts before "Fitted" because the comparison ignores case, so 'd'
        /// is placed before 'f'.
        /// </summary>
        public static string MMDataFit_Result_db_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_db_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_db_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_db_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_db_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_db_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_db_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_db_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_db_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_db_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_db_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_db_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_db_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_db_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMDataFit_Result_Fitted has one content entry and one header, both suffix 0, and then
        /// ten labels, suffixes 0 through 9. Content sorts before Header, which sorts before Label.
        /// </summary>
        public static string MMDataFit_Result_Fitted_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Fitted_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Fitted_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Fitted_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of the ten Fitted label keys. Because the suffixes stop at 9, the group has no
        /// two-digit members and the listing order matches numeric order.
        /// </summary>
        public static string MMDataFit_Result_Fitted_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Fitted_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Fitted_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Fitted_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Fitted_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Fitted_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Fitted_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Fitted_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Fitted_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Fitted_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Fitted_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Fitted_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Fitted_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Fitted_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Fitted_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Fitted_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Fitted_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Fitted_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Fitted_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Fitted_MMFLabel9", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMDataFit_Result_Iterat has one content entry, two headers with suffixes 0 and 1, and
        /// seven labels with suffixes 0 through 6.
        /// </summary>
        public static string MMDataFit_Result_Iterat_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Iterat_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Iterat_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Iterat_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Iterat_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Iterat_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of the seven Iterat labels. Getters for all seven differ only in the final digit
        /// of their key literal.
        /// </summary>
        public static string MMDataFit_Result_Iterat_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Iterat_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Iterat_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Iterat_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Iterat_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Iterat_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Iterat_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Iterat_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Iterat_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Iterat_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Iterat_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Iterat_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Iterat_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Iterat_MMFLabel6", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMDataFit_Result_Manipu has one header with suffix 0 and four labels with suffixes 0
        /// through 3. "Manipu" sorts last among the MMDataFit_Result groups.
        /// </summary>
        public static string MMDataFit_Result_Manipu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Manipu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Manipu_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Manipu_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Manipu_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Manipu_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Manipu_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Manipu_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last property in the class by name order. A key sorting after
        /// "MMDataFit_Result_Manipu_MMFLabel3" would be placed below it.
        /// </summary>
        public static string MMDataFit_Result_Manipu_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Manipu_MMFLabel3", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
