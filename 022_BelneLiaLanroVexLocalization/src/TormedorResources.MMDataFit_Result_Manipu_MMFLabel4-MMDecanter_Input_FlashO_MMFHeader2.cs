#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {
        
        /// <summary>
        /// First of four label entries under the MMDataFit_Result_Manipu prefix, numbered 4 through
        /// 7. Like every property in this class it has a getter and no setter, so callers can read
        /// it but never assign it, and its value is whatever the lookup below returns.
        /// </summary>
        public static string MMDataFit_Result_Manipu_MMFLabel4 {
            // The getter keeps no backing field, so every access repeats the lookup instead of
            // handing back a string kept from an earlier read.
            get {
                // The key literal is exactly the property name, a pairing that every property here
                // keeps. Passing resourceCulture rather than a fixed culture makes the returned
                // text depend on that static value at the moment of the read, so the same property
                // can yield different text before and after resourceCulture changes.
                return ResourceManager.GetString("MMDataFit_Result_Manipu_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same shape as the label 4 property, with only the key changed. The key, not the property
        /// name, selects the entry, so renaming the property leaves the lookup untouched, while
        /// editing the literal changes which entry is read.
        /// </summary>
        public static string MMDataFit_Result_Manipu_MMFLabel5 {
            get {
                // Because the key is a plain string, the compiler cannot check it against the
                // resource data. A mistyped literal still builds and only shows up at run time as
                // a different lookup result.
                return ResourceManager.GetString("MMDataFit_Result_Manipu_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Manipu_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Manipu_MMFLabel6", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last of the four Manipu labels. The next group switches to headers under the shorter
        /// MMDataFit_Result prefix, which is a separate key family and not a continuation of this
        /// numbering.
        /// </summary>
        public static string MMDataFit_Result_Manipu_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Manipu_MMFLabel7", resourceCulture);
            }
        }
        
        /// <summary>
        /// Five header keys follow, numbered 0 through 4. For example, reading
        /// MMDataFit_Result_MMFHeader0 calls GetString("MMDataFit_Result_MMFHeader0",
        /// resourceCulture) and returns that call's result unchanged, with no trimming, formatting
        /// or substitution applied in this getter.
        /// </summary>
        public static string MMDataFit_Result_MMFHeader0 {
            get {
                // Each header getter is independent of its neighbours. Reading header 3 never
                // touches headers 0 to 2, and their order in the class has no effect on what any
                // of them returns.
                return ResourceManager.GetString("MMDataFit_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Header 4 closes the five MMDataFit_Result headers. Adding a header 5 would need both a
        /// new property here and a matching entry under that key in the resource data.
        /// </summary>
        public static string MMDataFit_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nine content entries, numbered 0 through 8, share the
        /// MMDataFit_Result_Summar_MMF_Content prefix. The digit is part of the key string, so
        /// Content1 and Content10 would be unrelated entries and not a range.
        /// </summary>
        public static string MMDataFit_Result_Summar_MMF_Content0 {
            get {
                // The same lookup as the headers. Nothing in the getter ties content entries to
                // header entries, so any pairing between them is made by the code that reads these
                // properties.
                return ResourceManager.GetString("MMDataFit_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Summar_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Summar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Summar_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Summar_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Summar_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Summar_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Summar_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Summar_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Summar_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content 8 is the highest-numbered summary content entry. The numbers run without gaps
        /// from 0, which helps code that builds key names by index, although no property here
        /// builds one.
        /// </summary>
        public static string MMDataFit_Result_Summar_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Summar_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three summary headers, numbered 0 through 2, use the MMDataFit_Result_Summar_MMFHeader
        /// prefix. That prefix differs from the Summar_MMF_Content keys above by the
        /// underscore-separated segment, so the two sets never collide.
        /// </summary>
        public static string MMDataFit_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Summar_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Summar_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMDataFit_Result_Summar_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDataFit_Result_Summar_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nine properties sit under MMDataMixt_Inp_Cnstrnts: ChemID, two headers, two labels, two
        /// texts, ReactionConstr and Rxnno. Their suffixes do not follow one numbered scheme, so
        /// each key has to be kept exactly as written rather than derived from a pattern.
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ChemID {
            get {
                // The key keeps the mixed casing of the property name. Lookups match on this
                // literal, so a change of case in the literal alone could point at a different
                // entry, depending on how the resource lookup compares keys.
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ChemID", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Cnstrnts_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Cnstrnts_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Cnstrnts_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Cnstrnts_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text entries use an MMFText suffix, which is distinct from the MMFLabel and MMFHeader
        /// suffixes above, so a text and a label with the same index are still separate keys.
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_MMFText0 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_MMFText0", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Cnstrnts_MMFText1 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_MMFText1", resourceCulture);
            }
        }
        
        /// <summary>
        /// ReactionConstr and Rxnno break the numbered pattern of this group. They are looked up
        /// exactly like the rest, with the full literal and resourceCulture.
        /// </summary>
        public static string MMDataMixt_Inp_Cnstrnts_ReactionConstr {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_ReactionConstr", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Cnstrnts_Rxnno {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Cnstrnts_Rxnno", resourceCulture);
            }
        }
        
        /// <summary>
        /// Under MMDataMixt_Inp_Data there are four content entries, numbered 0 through 3, then one
        /// header and one label, both at index 0.
        /// </summary>
        public static string MMDataMixt_Inp_Data_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Data_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Data_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Data_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Data_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Data_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Data_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Data_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Data_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Data_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// This label at index 0 is the only label in the Inp_Data group. Its key differs from
        /// MMDataMixt_Inp_Cnstrnts_MMFLabel0 only by the middle segment, and that segment is enough
        /// to make them separate entries.
        /// </summary>
        public static string MMDataMixt_Inp_Data_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Data_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Seven content entries, numbered 0 through 6, fall under MMDataMixt_Inp_DGen. This group
        /// has no header or label keys of its own.
        /// </summary>
        public static string MMDataMixt_Inp_DGen_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_DGen_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_DGen_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_DGen_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_DGen_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_DGen_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_DGen_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_DGen_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_DGen_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_DGen_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_DGen_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_DGen_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content 6 ends the DGen run. Like every getter here it returns the lookup result
        /// directly, so any null check or default text has to be handled by the caller.
        /// </summary>
        public static string MMDataMixt_Inp_DGen_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_DGen_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMDataMixt_Inp_Equip holds four content entries, numbered 0 through 3, and two headers,
        /// numbered 0 and 1.
        /// </summary>
        public static string MMDataMixt_Inp_Equip_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Equip_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Equip_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Equip_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Equip_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Equip_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Equip_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Equip_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Equip_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Equip_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Equip_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Equip_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Five headers, numbered 0 through 4, sit directly under MMDataMixt_Inp with no sub-group
        /// segment. Their keys are therefore shorter than, and distinct from, the sub-group headers
        /// such as MMDataMixt_Inp_Equip_MMFHeader0.
        /// </summary>
        public static string MMDataMixt_Inp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMDataMixt_Inp_Setup has six content entries, numbered 0 through 5, three headers,
        /// numbered 0 through 2, and then one options header and one selection header.
        /// </summary>
        public static string MMDataMixt_Inp_Setup_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Setup_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Setup_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Setup_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Setup_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Setup_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMDataMixt_Inp_Setup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MMFOptionsHeader and MMFSelectionHeader suffixes each form their own key. Although
        /// both end in index 0, neither overlaps MMDataMixt_Inp_Setup_MMFHeader0.
        /// </summary>
        public static string MMDataMixt_Inp_Setup_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// The selection header closes the MMDataMixt properties. The next group begins the
        /// MMDataSet family, and its keys share no prefix with the ones before.
        /// </summary>
        public static string MMDataMixt_Inp_Setup_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMDataMixt_Inp_Setup_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMDataSet_PointData has one header and one label under its Data segment, then three
        /// headers of its own, numbered 0 through 2.
        /// </summary>
        public static string MMDataSet_PointData_Data_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDataSet_PointData_Data_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDataSet_PointData_Data_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMDataSet_PointData_Data_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        /// These three headers carry no Data segment, so MMDataSet_PointData_MMFHeader0 and
        /// MMDataSet_PointData_Data_MMFHeader0 are two entries that can hold different text.
        /// </summary>
        public static string MMDataSet_PointData_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDataSet_PointData_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDataSet_PointData_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDataSet_PointData_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMDataSet_PointData_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDataSet_PointData_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The prefix here is MMDataSet_ProfileDa, which is a different string from
        /// MMDataSet_ProfileData used further down. Each property reads only the entry its own
        /// literal names, and the two prefixes must not be merged when editing keys.
        /// </summary>
        public static string MMDataSet_ProfileDa_Data_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Data_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDataSet_ProfileDa_Data_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Data_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMDataSet_ProfileDa_Data_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Data_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Define segment holds two content entries, numbered 0 and 1, two headers, numbered 0
        /// and 1, and four labels, numbered 0 through 3.
        /// </summary>
        public static string MMDataSet_ProfileDa_Define_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Define_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMDataSet_ProfileDa_Define_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Define_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMDataSet_ProfileDa_Define_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Define_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDataSet_ProfileDa_Define_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Define_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMDataSet_ProfileDa_Define_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Define_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMDataSet_ProfileDa_Define_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Define_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMDataSet_ProfileDa_Define_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Define_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label 3 is the last Define entry. The getter has the same single-line body as every
        /// other property, so adding a label means copying this shape with a new name and a
        /// matching literal.
        /// </summary>
        public static string MMDataSet_ProfileDa_Define_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Define_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Initia segment holds four content entries, numbered 0 through 3, two headers and two
        /// labels.
        /// </summary>
        public static string MMDataSet_ProfileDa_Initia_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Initia_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMDataSet_ProfileDa_Initia_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Initia_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMDataSet_ProfileDa_Initia_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Initia_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMDataSet_ProfileDa_Initia_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Initia_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMDataSet_ProfileDa_Initia_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Initia_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDataSet_ProfileDa_Initia_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Initia_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMDataSet_ProfileDa_Initia_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Initia_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMDataSet_ProfileDa_Initia_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileDa_Initia_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four headers, numbered 0 through 3, use the full MMDataSet_ProfileData prefix. These are
        /// the only keys in the class spelled with that full prefix.
        /// </summary>
        public static string MMDataSet_ProfileData_MMFHeader0 {
            get {
                // Like all the others, this getter passes resourceCulture at the moment of the
                // call, so text read during startup and text read after a culture change can
                // differ for the same property.
                return ResourceManager.GetString("MMDataSet_ProfileData_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDataSet_ProfileData_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileData_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMDataSet_ProfileData_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileData_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMDataSet_ProfileData_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMDataSet_ProfileData_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMDeadTime_Input_Connections is the only key in its group without a Setup segment. Every
        /// other connection key adds Setup_Connections before its own suffix.
        /// </summary>
        public static string MMDeadTime_Input_Connections {
            get {
                return ResourceManager.GetString("MMDeadTime_Input_Connections", resourceCulture);
            }
        }
        
        /// <summary>
        /// DT_DeadTime is a single entry. The three GroupBox_Head keys that follow are numbered 1
        /// through 3, not from 0, and that numbering is part of each literal.
        /// </summary>
        public static string MMDeadTime_Input_Setup_Connections_DT_DeadTime {
            get {
                return ResourceManager.GetString("MMDeadTime_Input_Setup_Connections_DT_DeadTime", resourceCulture);
            }
        }
        
        public static string MMDeadTime_Input_Setup_Connections_GroupBox_Head1 {
            get {
                return ResourceManager.GetString("MMDeadTime_Input_Setup_Connections_GroupBox_Head1", resourceCulture);
            }
        }
        
        public static string MMDeadTime_Input_Setup_Connections_GroupBox_Head2 {
            get {
                return ResourceManager.GetString("MMDeadTime_Input_Setup_Connections_GroupBox_Head2", resourceCulture);
            }
        }
        
        public static string MMDeadTime_Input_Setup_Connections_GroupBox_Head3 {
            get {
                return ResourceManager.GetString("MMDeadTime_Input_Setup_Connections_GroupBox_Head3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Five OP_ keys follow: Block, Sentence, Stream, Type and Variable. The PV_ keys further
        /// on use the same five suffixes, and the leading segment is the only difference between
        /// each pair.
        /// </summary>
        public static string MMDeadTime_Input_Setup_Connections_OP_Block {
            get {
                return ResourceManager.GetString("MMDeadTime_Input_Setup_Connections_OP_Block", resourceCulture);
            }
        }
        
        public static string MMDeadTime_Input_Setup_Connections_OP_Sentence {
            get {
                return ResourceManager.GetString("MMDeadTime_Input_Setup_Connections_OP_Sentence", resourceCulture);
            }
        }
        
        public static string MMDeadTime_Input_Setup_Connections_OP_Stream {
            get {
                return ResourceManager.GetString("MMDeadTime_Input_Setup_Connections_OP_Stream", resourceCulture);
            }
        }
        
        public static string MMDeadTime_Input_Setup_Connections_OP_Type {
            get {
                return ResourceManager.GetString("MMDeadTime_Input_Setup_Connections_OP_Type", resourceCulture);
            }
        }
        
        public static string MMDeadTime_Input_Setup_Connections_OP_Variable {
            get {
                return ResourceManager.GetString("MMDeadTime_Input_Setup_Connections_OP_Variable", resourceCulture);
            }
        }
        
        /// <summary>
        /// PV_Block begins the second set of five suffixes. The keys in a pair are separate
        /// entries, so editing the text behind one never changes the other.
        /// </summary>
        public static string MMDeadTime_Input_Setup_Connections_PV_Block {
            get {
                return ResourceManager.GetString("MMDeadTime_Input_Setup_Connections_PV_Block", resourceCulture);
            }
        }
        
        public static string MMDeadTime_Input_Setup_Connections_PV_Sentence {
            get {
                return ResourceManager.GetString("MMDeadTime_Input_Setup_Connections_PV_Sentence", resourceCulture);
            }
        }
        
        public static string MMDeadTime_Input_Setup_Connections_PV_Stream {
            get {
                return ResourceManager.GetString("MMDeadTime_Input_Setup_Connections_PV_Stream", resourceCulture);
            }
        }
        
        public static string MMDeadTime_Input_Setup_Connections_PV_Type {
            get {
                return ResourceManager.GetString("MMDeadTime_Input_Setup_Connections_PV_Type", resourceCulture);
            }
        }
        
        /// <summary>
        /// PV_Variable ends the DeadTime connection keys. As with the rest, its getter carries no
        /// check or fallback, and it returns exactly what GetString returns.
        /// </summary>
        public static string MMDeadTime_Input_Setup_Connections_PV_Variable {
            get {
                return ResourceManager.GetString("MMDeadTime_Input_Setup_Connections_PV_Variable", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DeadTime result group has two headers, numbered 0 and 1, and then two summary
        /// labels.
        /// </summary>
        public static string MMDeadTime_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDeadTime_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDeadTime_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDeadTime_Result_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// These keys end in Summar_Label with no MMF segment, unlike the Summar keys in the
        /// MMDataFit group, so the naming scheme cannot be assumed to carry across groups.
        /// </summary>
        public static string MMDeadTime_Result_Summar_Label0 {
            get {
                return ResourceManager.GetString("MMDeadTime_Result_Summar_Label0", resourceCulture);
            }
        }
        
        public static string MMDeadTime_Result_Summar_Label1 {
            get {
                return ResourceManager.GetString("MMDeadTime_Result_Summar_Label1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MMDecanter family starts here. Under Dynam_Cont there are two content entries,
        /// numbered 0 and 1, and one header.
        /// </summary>
        public static string MMDecanter_Dynam_Cont_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Cont_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Cont_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Cont_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Cont_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Cont_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Dynam_Eqht has five content entries, numbered 0 through 4, and three headers, numbered 0
        /// through 2, which makes it the largest Dynam segment.
        /// </summary>
        public static string MMDecanter_Dynam_Eqht_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Eqht_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Eqht_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Eqht_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Eqht_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Eqht_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Eqht_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Eqht_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Eqht_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Eqht_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Eqht_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Eqht_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Eqht_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Eqht_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Eqht_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Eqht_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Dynam_Init has two content entries and one header. These keys are separate from
        /// MMDecanter_Dynam_MMFHeader0, which has no Init segment.
        /// </summary>
        public static string MMDecanter_Dynam_Init_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Init_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Init_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Init_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Init_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Init_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four headers, numbered 0 through 3, sit directly under MMDecanter_Dynam. Their keys are
        /// the shortest in the Dynam family.
        /// </summary>
        public static string MMDecanter_Dynam_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Dynam_Vessel has four content entries, numbered 0 through 3, and one header. It closes
        /// the Dynam keys.
        /// </summary>
        public static string MMDecanter_Dynam_Vessel_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Vessel_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Vessel_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Vessel_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Vessel_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Vessel_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Vessel_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Vessel_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMDecanter_Dynam_Vessel_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_Dynam_Vessel_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Hcurve_Additi has one content entry, one header, and the same pair of options and
        /// selection headers seen under MMDataMixt_Inp_Setup. The prefixes differ, so none of these
        /// keys are shared with that group.
        /// </summary>
        public static string MMDecanter_Hcurve_Additi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDecanter_Hcurve_Additi_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMDecanter_Hcurve_Additi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_Hcurve_Additi_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDecanter_Hcurve_Additi_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_Hcurve_Additi_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMDecanter_Hcurve_Additi_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_Hcurve_Additi_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three headers, numbered 0 through 2, sit directly under MMDecanter_Hcurve, apart from
        /// the Additi segment above.
        /// </summary>
        public static string MMDecanter_Hcurve_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_Hcurve_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDecanter_Hcurve_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDecanter_Hcurve_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMDecanter_Hcurve_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDecanter_Hcurve_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Input_Effici and Input_Entrai each have one header and two labels, numbered 0 and 1.
        /// Their keys differ only in that segment.
        /// </summary>
        public static string MMDecanter_Input_Effici_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_Effici_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_Effici_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_Effici_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_Effici_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_Effici_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_Entrai_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_Entrai_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_Entrai_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_Entrai_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_Entrai_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_Entrai_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Input_FlashO has five content entries, numbered 0 through 4, and three headers, numbered
        /// 0 through 2.
        /// </summary>
        public static string MMDecanter_Input_FlashO_MMF_Content0 {
            get {
                // The lookup is the same as everywhere else. Calling this getter repeatedly in a
                // loop repeats the GetString call each time, because the property keeps nothing.
                return ResourceManager.GetString("MMDecanter_Input_FlashO_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMDecanter_Input_FlashO_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Header 2 of Input_FlashO is the last property in the class body. Any entry added after
        /// it follows the same pattern: a static getter, a key literal equal to the name, and
        /// resourceCulture as the second argument.
        /// </summary>
        public static string MMDecanter_Input_FlashO_MMFHeader2 {
            get {
                // Like every other getter here, this one hands back the looked-up string
                // unchanged, so all formatting or placeholder substitution has to happen where the
                // value is used.
                return ResourceManager.GetString("MMDecanter_Input_FlashO_MMFHeader2", resourceCulture);
            }
        }
    }
}
