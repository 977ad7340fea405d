/*
 * Exposes localized text as read-only static string properties on the partial TormedorResources
 * class. Each getter passes a fixed key to ResourceManager.GetString together with the class's
 * resourceCulture field, and returns whatever that lookup gives. No state is kept here: every read
 * runs a fresh lookup against the current values of ResourceManager and resourceCulture, so no
 * call order is needed. The keys cover the MMPetrofrac report, result, run and hydraulic groups,
 * listed in a case-insensitive alphabetical order that has no effect at run time.
 */
namespace BelneLia.LanroVex.Localization
{
    using System.Resources;

    public partial class TormedorResources {
        
        /// <summary>
        /// Each property below has the same shape: a get-only accessor with no backing field, so
        /// the value is re-read on every access. If resourceCulture changes between two reads, the
        /// second read reflects the new culture. Callers cannot assign these properties; to change
        /// the text, the resource entry with the matching key must change.
        /// </summary>
        public static string MMPetrofrac_Report_Coltar_MMFHeader0 {
            get {
                // The literal key is what the lookup uses, not the property name, so the two must
                // stay identical. Renaming the property alone keeps the lookup working, but
                // editing only the literal makes it search for a different entry. With the
                // System.Resources ResourceManager, a key absent from the chosen culture and all
                // its fallbacks makes GetString return null. That null is passed straight to the
                // caller. If no usable resources are found at all, GetString throws
                // MissingManifestResourceException instead.
                return ResourceManager.GetString("MMPetrofrac_Report_Coltar_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Coltar header keys run from 0 through 3, four in total, with no gaps. Code that
        /// builds these names from an index will find only those four values.
        /// </summary>
        public static string MMPetrofrac_Report_Coltar_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Coltar_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Coltar_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Coltar_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Coltar_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Coltar_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Coltar options headers run from 0 through 2, three keys. They sort after the plain
        /// MMFHeader keys because comparing "MMFH" with "MMFO" puts 'h' before 'o'.
        /// </summary>
        public static string MMPetrofrac_Report_Coltar_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Coltar_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Coltar_MMFOptionsHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Coltar_MMFOptionsHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Coltar_MMFOptionsHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Coltar_MMFOptionsHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Coltar selection headers also run from 0 through 2. The selection group sorts last
        /// among the Coltar keys because 's' comes after both 'h' and 'o'.
        /// </summary>
        public static string MMPetrofrac_Report_Coltar_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Coltar_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Coltar_MMFSelectionHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Coltar_MMFSelectionHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Coltar_MMFSelectionHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Coltar_MMFSelectionHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// These four headers, 0 through 3, sit directly under Report with no sub-group. They come
        /// after the Coltar block because the text after "Report_" compares 'c' against 'm', and
        /// 'c' sorts first.
        /// </summary>
        public static string MMPetrofrac_Report_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Profil content keys run from 0 through 4. They use an underscore before Content, so
        /// "MMF_Content" sorts ahead of "MMFHeader". Compared case-insensitively, '_' (0x5F) is
        /// lower than 'h' (0x68).
        /// </summary>
        public static string MMPetrofrac_Report_Profil_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Profil headers run from 0 through 2, three keys, and sit between the Profil content
        /// and label keys.
        /// </summary>
        public static string MMPetrofrac_Report_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Profil labels run from 0 through 4, five keys, matching the count of Profil content
        /// keys.
        /// </summary>
        public static string MMPetrofrac_Report_Profil_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Profil_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text0 is the only text key in the Profil group, so no other index exists for this
        /// prefix.
        /// </summary>
        public static string MMPetrofrac_Report_Profil_MMFText0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Profil_MMFText0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prope2 sorts ahead of Proper because its sixth character '2' (0x32) is lower than 'r'.
        /// It has exactly one key for each of its three kinds: header, options header and selection
        /// header.
        /// </summary>
        public static string MMPetrofrac_Report_Prope2_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Prope2_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the single Prope2 options header. Its index 0 is the only one present, so a
        /// lookup by any higher index has no matching property.
        /// </summary>
        public static string MMPetrofrac_Report_Prope2_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Prope2_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the single Prope2 selection header, the last key of that group.
        /// </summary>
        public static string MMPetrofrac_Report_Prope2_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Prope2_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Proper content keys run from 0 through 4, five keys, followed by only two Proper
        /// headers.
        /// </summary>
        public static string MMPetrofrac_Report_Proper_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Proper_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Proper_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Proper_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Proper_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Proper_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Proper_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Proper_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Proper_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Proper_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        /// There are two Proper headers, 0 and 1. Header1 closes the Proper group before the Pseudo
        /// keys begin.
        /// </summary>
        public static string MMPetrofrac_Report_Proper_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Proper_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Proper_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Proper_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Pseudo content keys run from 0 through 14, fifteen in all. Because the list is
        /// sorted as text, not by number, the two-digit keys come right after Content1. The order
        /// is Content0, Content1, Content10 through Content14, then Content2 through Content9.
        /// </summary>
        public static string MMPetrofrac_Report_Pseudo_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content10 appears here, before Content2, because comparing "10" with "2" looks at '1'
        /// against '2' first. When searching for a single-digit key above 1, look past the block of
        /// two-digit ones.
        /// </summary>
        public static string MMPetrofrac_Report_Pseudo_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMF_Content14", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content2 resumes the single-digit run after Content14. The numbering has no gaps from 0
        /// to 14, even though the file order is not numeric.
        /// </summary>
        public static string MMPetrofrac_Report_Pseudo_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Pseudo group has two headers, 0 and 1, between its content and label keys.
        /// </summary>
        public static string MMPetrofrac_Report_Pseudo_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Pseudo labels run from 0 through 9, ten keys. All are single-digit, so here the text
        /// order and the numeric order agree.
        /// </summary>
        public static string MMPetrofrac_Report_Pseudo_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMFLabel5", resourceCulture);
            }
        }

        /// <summary>
        /// Label6 continues the unbroken run from Label0. Numbering is contiguous up to Label9.
        /// </summary>
        public static string MMPetrofrac_Report_Pseudo_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Pseudo_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Pseudo_MMFLabel9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Target content keys run from 0 through 3, four keys, and the group has a single
        /// header.
        /// </summary>
        public static string MMPetrofrac_Report_Target_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Target_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Target_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Target_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Target_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Target_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Report_Target_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Target_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Target has only Header0. It is the last Report key before the Result keys begin.
        /// </summary>
        public static string MMPetrofrac_Report_Target_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Report_Target_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Result keys start here. "Result" sorts after "Report" because 'p' is lower than 's' at
        /// the third letter. Furnac has content keys 0 through 6, seven in all, and one header.
        /// </summary>
        public static string MMPetrofrac_Result_Furnac_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Furnac_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Furnac_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Furnac_MMF_Content1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Result_Furnac_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Furnac_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Furnac_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Furnac_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Furnac_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Furnac_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Furnac_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Furnac_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Furnac_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Furnac_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        /// Furnac has only this one header, and it follows all seven of its content keys.
        /// </summary>
        public static string MMPetrofrac_Result_Furnac_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Furnac_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// FurXYK is placed after Furnac, which only holds for a case-insensitive comparison.
        /// Lowercased, 'x' sorts after 'n', while the raw code of 'X' (0x58) is below 'n' (0x6E).
        /// FurXYK has one header and labels 0 through 3.
        /// </summary>
        public static string MMPetrofrac_Result_FurXYK_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_FurXYK_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_FurXYK_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_FurXYK_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_FurXYK_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_FurXYK_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_FurXYK_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_FurXYK_MMFLabel2", resourceCulture);
            }
        }

        /// <summary>
        /// Label3 is the highest FurXYK label, so that group has four labels in all.
        /// </summary>
        public static string MMPetrofrac_Result_FurXYK_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_FurXYK_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        /// These eight headers, 0 through 7, sit directly under Result. They sort between FurXYK
        /// and StrUtl because 'm' falls between 'f' and 's'.
        /// </summary>
        public static string MMPetrofrac_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_MMFHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Header6 and Header7 are the top of the eight-key run. No two-digit header exists here,
        /// so the text order matches the numeric order.
        /// </summary>
        public static string MMPetrofrac_Result_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_MMFHeader7", resourceCulture);
            }
        }
        
        /// <summary>
        /// StrUtl has a single content key, a single header and labels 0 through 4. Only index 0 is
        /// defined for its content and header keys.
        /// </summary>
        public static string MMPetrofrac_Result_StrUtl_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_StrUtl_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_StrUtl_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_StrUtl_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_StrUtl_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_StrUtl_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_StrUtl_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_StrUtl_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_StrUtl_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_StrUtl_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_StrUtl_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_StrUtl_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label4 is the last StrUtl label, making five in total.
        /// </summary>
        public static string MMPetrofrac_Result_StrUtl_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_StrUtl_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Summar holds the largest set of kinds in the Result area: one content key, headers 0
        /// through 3, labels 0 through 5 and texts 0 through 14.
        /// </summary>
        public static string MMPetrofrac_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Summar labels run from 0 through 5, six keys, all single-digit and so in numeric
        /// order.
        /// </summary>
        public static string MMPetrofrac_Result_Summar_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFLabel5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Summar texts run from 0 through 14. As with the Pseudo content keys, Text10 through
        /// Text14 sit between Text1 and Text2 in this listing.
        /// </summary>
        public static string MMPetrofrac_Result_Summar_MMFText0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFText0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_MMFText1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFText1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text10 is listed here because the comparison stops at '1' versus '2'. Text2 appears only
        /// after Text14.
        /// </summary>
        public static string MMPetrofrac_Result_Summar_MMFText10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFText10", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_MMFText11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFText11", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_MMFText12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFText12", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_MMFText13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFText13", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_MMFText14 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFText14", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text2 resumes the single-digit sequence. The next several keys complete Text2 through
        /// Text9, so all fifteen Summar texts are present.
        /// </summary>
        public static string MMPetrofrac_Result_Summar_MMFText2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFText2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_MMFText3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFText3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_MMFText4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFText4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_MMFText5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFText5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_MMFText6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFText6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_MMFText7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFText7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_MMFText8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFText8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Result_Summar_MMFText9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Result_Summar_MMFText9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Runbac keys follow Result because 'u' sorts after 'e' at the second letter. The LRunba
        /// sub-group has content keys 0 through 6 and headers 0 through 2.
        /// </summary>
        public static string MMPetrofrac_Runbac_LRunba_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The LRunba labels run from 0 through 6, seven keys, the same count as its content keys.
        /// </summary>
        public static string MMPetrofrac_Runbac_LRunba_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Runbac_LRunba_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_MMFLabel6", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text0 is the only LRunba text key.
        /// </summary>
        public static string MMPetrofrac_Runbac_LRunba_MMFText0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_LRunba_MMFText0", resourceCulture);
            }
        }
        
        /// <summary>
        /// This header sits directly under Runbac. It comes after the LRunba keys because 'l' sorts
        /// before 'm'.
        /// </summary>
        public static string MMPetrofrac_Runbac_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Runbac_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// SDynam sorts after Runbac because 's' follows 'r'. The Hydrau sub-group has content keys
        /// 0 through 3, headers 0 through 2 and a single label.
        /// </summary>
        public static string MMPetrofrac_SDynam_Hydrau_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Hydrau_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Hydrau_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_MMF_Content2", resourceCulture);
            }
        }

        public static string MMPetrofrac_SDynam_Hydrau_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Hydrau headers run from 0 through 2, three keys, between its content keys and its
        /// only label.
        /// </summary>
        public static string MMPetrofrac_SDynam_Hydrau_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Hydrau_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SDynam_Hydrau_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label0 is the only Hydrau label and the last key in this listing. A new key that sorts
        /// after it belongs below this property to keep the case-insensitive order.
        /// </summary>
        public static string MMPetrofrac_SDynam_Hydrau_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SDynam_Hydrau_MMFLabel0", resourceCulture);
            }
        }
    }
}
