namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        /// <summary>
        /// Each property reads one string through ResourceManager.GetString, using resourceCulture
        /// as the culture. When resourceCulture is null, the current UI culture is used and the
        /// lookup falls back toward the neutral resources. If a key is present in no culture, the
        /// getter returns null rather than throwing, so callers binding these texts should tolerate
        /// null.
        /// </summary>
        public static string MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Phase_ {
            get {
                // The two literals join at compile time into one constant, so the lookup key is
                // exactly the property name with its trailing underscore. Any edit to either piece
                // changes the key, and the lookup then returns null instead of throwing.
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Phase_" +
                        "", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Phase__1 {
            get {
                // This key ends in "__1" and the previous one ends in "_". They are separate
                // entries even though the names differ only by the suffix, so do not merge or
                // renumber them without also renaming the entries they look up.
                return ResourceManager.GetString("MMRadfrac_NQResu_Compsi_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Phase__" +
                        "1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_FPStg_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Case_no__ {
            get {
                // The key is split as "Case_no_" + "_". Together these give "Case_no__", which
                // matches the property name, so the key has two underscores.
                return ResourceManager.GetString("MMRadfrac_NQResu_FPStg_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Case_no_" +
                        "_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_PADecStg_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Case_no__ {
            get {
                // Here the split falls after "Case_" and the literal continues with "no__". The
                // joined key is still identical to the property name; where the split falls does
                // not change it.
                return ResourceManager.GetString("MMRadfrac_NQResu_PADecStg_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Case_" +
                        "no__", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_PADecStg_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Case_no___1 {
            get {
                // This getter differs from the one above only by the "_1" suffix. The two read
                // independent entries, so changing the text of one never changes the other.
                return ResourceManager.GetString("MMRadfrac_NQResu_PADecStg_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Case_" +
                        "no___1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every getter runs a fresh lookup on each access and stores nothing locally. Any change
        /// to resourceCulture therefore shows up on the next read.
        /// </summary>
        public static string MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionItem_Display_Mass {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionItem_Display_Mass", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionItem_Display_Mole {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionItem_Display_Mole", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionItem_Display_StdVol {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionItem_Display_StdVol", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionItem_Text_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionItem_Text_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionItem_Text_Mass {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionItem_Text_Mass", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionItem_Text_Mole {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionItem_Text_Mole", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionItem_Text_StdVol {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionItem_Text_StdVol", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_ {
            get {
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Case_no_ {
            get {
                // The trailing "" concatenation adds nothing, so the key still ends in a single
                // underscore after "Case_no". It must stay distinct from the "Case_no__" keys used
                // by the FPStg and PADecStg views.
                return ResourceManager.GetString("MMRadfrac_NQResu_TPQLV_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Case_no_" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// The correlation suffixes, such as BRAVO_BILLET_93 and HANLEY_IM10, are kept exactly as
        /// written in both the property name and the key. Renaming one side alone breaks the
        /// lookup.
        /// </summary>
        public static string MMRadfrac_PakRat_Correl_Display_BRAVO_BILLET_93 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_Display_BRAVO_BILLET_93", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_Display_BRAVO_FAIR82 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_Display_BRAVO_FAIR82", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_Display_BRF_85 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_Display_BRF_85", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_Display_BRF_92 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_Display_BRF_92", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_Display_GENERALIZED {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_Display_GENERALIZED", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_Display_HANLEY_IM10 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_Display_HANLEY_IM10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_Display_HANLEY_PA10 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_Display_HANLEY_PA10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_Display_HANLEY_ST10 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_Display_HANLEY_ST10", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_Display_ONDA_68 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_Display_ONDA_68", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_Display_USER {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_Display_USER", resourceCulture);
            }
        }
        
        /// <summary>
        /// Options with no descriptive suffix and options ending in "_1", "_2" and so on are
        /// separate keys. The suffix order is the only thing that distinguishes them in this file.
        /// </summary>
        public static string MMRadfrac_PakRat_Correl_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_ViewModel__CxvMultiMapOption_Display_Chilton_and_Colburn {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_ViewModel__CxvMultiMapOption_Display_Chilton_and_Colburn", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_ViewModel__CxvMultiMapOption_Display_Generalized {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_ViewModel__CxvMultiMapOption_Display_Generalized", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Correl_ViewModel__CxvMultiMapOption_Display_User {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Correl_ViewModel__CxvMultiMapOption_Display_User", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_ViewModel__CxvMultiMapOption_Display_Bottom {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_ViewModel__CxvMultiMapOption_Display_Bottom", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_ViewModel__CxvMultiMapOption_Display_Noupdate {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_ViewModel__CxvMultiMapOption_Display_Noupdate", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Design_ViewModel__CxvMultiMapOption_Display_Top {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Design_ViewModel__CxvMultiMapOption_Display_Top", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_ViewModel__CxvMultiMapOption_Display_Correlation_ {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_ViewModel__CxvMultiMapOption_Display_Correlation_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_ViewModel__CxvMultiMapOption_Display_Correlation__1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_ViewModel__CxvMultiMapOption_Display_Correlation__1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_ViewModel__CxvMultiMapOption_Display_Holdup_ {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_ViewModel__CxvMultiMapOption_Display_Holdup_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Holdup_ViewModel__CxvMultiMapOption_Display_Holdup__1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Holdup_ViewModel__CxvMultiMapOption_Display_Holdup__1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_Countercurrent {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_Countercurrent", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_LPlug {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_LPlug", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_Mixed {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_Mixed", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        /// <summary>
        /// "No_1" and "Yes_1" are separate keys from "No" and "Yes". A view may show either pair,
        /// so translations must be kept for all four.
        /// </summary>
        public static string MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_No_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_No_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_VPlug {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_VPlug", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_VPlug_Pavg {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_VPlug_Pavg", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_Yes_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_RateBa_ViewModel__CxvMultiMapOption_Display_Yes_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_HETP_ {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_HETP_", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing "" concatenation leaves the key ending in one underscore, the same as the
        /// property name.
        /// </summary>
        public static string MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_Packed_height_per_stage_ {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_Packed_height_per_stage_" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key "Section_packed_height_" is used both here and under the Paksiz Specif prefix.
        /// The different prefixes keep the two entries separate.
        /// </summary>
        public static string MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_Section_packed_height_ {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_Section_packed_height_" +
                        "", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_Section_packed_height__1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_Section_packed_height__" +
                        "1", resourceCulture);
            }
        }
        
        /// <summary>
        /// "cbomaxDclaodingmethod" is spelled as it is in the key. Correcting the spelling in the
        /// property name or the key alone would make GetString miss the entry.
        /// </summary>
        public static string MMRadfrac_PakRat_Specif_ViewModel_cbomaxDclaodingmethod_Method_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel_cbomaxDclaodingmethod_Method_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_ViewModel_cbomaxDclaodingmethod_Method_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel_cbomaxDclaodingmethod_Method_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_ViewModel_cbomaxDclaodingmethod_Method_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel_cbomaxDclaodingmethod_Method_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_4 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_4", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_5 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_5", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_6 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_6", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_7 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreport_Method_7", resourceCulture);
            }
        }
        
        /// <summary>
        /// "cbomaxPdropreportas" is a distinct prefix from "cbomaxPdropreport". Its Method_1 and
        /// Method_2 keys do not overlap with Method_1 through Method_7 of the other prefix.
        /// </summary>
        public static string MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreportas_Method_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreportas_Method_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreportas_Method_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel_cbomaxPdropreportas_Method_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_ViewModel_cboweep_Method_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel_cboweep_Method_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_PakRat_Specif_ViewModel_cboweep_Method_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_PakRat_Specif_ViewModel_cboweep_Method_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Option_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Option_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Option_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Option_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Option_ViewModel__CxvMultiMapOption_Display_Design_capacity_factor_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Option_ViewModel__CxvMultiMapOption_Display_Design_capacity_factor_" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// The long key is split over two literals, "...approach_to_m" + "aximum_capacity". The
        /// joined constant equals the property name, so keep both pieces intact when editing.
        /// </summary>
        public static string MMRadfrac_Paksiz_Option_ViewModel__CxvMultiMapOption_Display_Fractional_approach_to_maximum_capacity {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Option_ViewModel__CxvMultiMapOption_Display_Fractional_approach_to_m" +
                        "aximum_capacity", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Pressu_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Pressu_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Pressu_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Pressu_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Pressu_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Pressu_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Pressu_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Pressu_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Pressu_ViewModel__CxvMultiMapOption_Display_Bottom {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Pressu_ViewModel__CxvMultiMapOption_Display_Bottom", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Pressu_ViewModel__CxvMultiMapOption_Display_For_section_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Pressu_ViewModel__CxvMultiMapOption_Display_For_section_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Pressu_ViewModel__CxvMultiMapOption_Display_Per_unit_height_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Pressu_ViewModel__CxvMultiMapOption_Display_Per_unit_height_", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Pressu_ViewModel__CxvMultiMapOption_Display_Top {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Pressu_ViewModel__CxvMultiMapOption_Display_Top", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Specif_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Specif_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Specif_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Specif_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Specif_ViewModel__CxvMultiMapOption_Display_Height_equivalent_to_a_theoretical_plat {
            // The name ends in "theoretical_plat", split as "...to_a_t" + "heoretical_plat". The
            // key matches that truncated spelling, not the full phrase.
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Specif_ViewModel__CxvMultiMapOption_Display_Height_equivalent_to_a_t" +
                        "heoretical_plat", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Paksiz_Specif_ViewModel__CxvMultiMapOption_Display_Section_packed_height_ {
            get {
                return ResourceManager.GetString("MMRadfrac_Paksiz_Specif_ViewModel__CxvMultiMapOption_Display_Section_packed_height_" +
                        "", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_1st_liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_1st_liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_2nd_liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_2nd_liquid", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Liquid_1" and "Vapor_1" are separate entries from "Liquid" and "Vapor". Both pairs are
        /// read by the profile composition view's collection items.
        /// </summary>
        public static string MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Mass {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Mass", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Mole {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Mole", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor", resourceCulture);
            }
        }
        
        public static string MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor_1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The bare "_Text" key has no suffix, unlike the TPQLV view's Text, Text_1 and Text_2. It
        /// belongs to the Profil Compos prefix only.
        /// </summary>
        public static string MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
    }
}
