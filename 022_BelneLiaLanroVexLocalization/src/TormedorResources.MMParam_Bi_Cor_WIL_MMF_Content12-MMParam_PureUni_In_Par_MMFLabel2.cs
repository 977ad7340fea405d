/*
 * Exposes localized text entries as static string properties, each fetching its value on demand by
 * passing a fixed key and the shared resourceCulture to ResourceManager.GetString. Nothing is
 * cached at this level, so every read performs a fresh lookup and sees the current value of
 * resourceCulture. The properties fall into families that share a key prefix and differ only in a
 * trailing Content, Header, Label or similar suffix with an index. ResourceManager and
 * resourceCulture are reached from static getters without an instance, and both must be ready
 * before the first read.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        /// <summary>
        /// The getter passes its key literal and resourceCulture straight to GetString and returns
        /// the result unchanged. With the standard System.Resources.ResourceManager, a key absent
        /// from the resource data yields null rather than an exception, so callers of this property
        /// receive null if the entry is removed or renamed.
        /// </summary>
        public static string MMParam_Bi_Cor_WIL_MMF_Content12 {
            get {
                // The literal must match the resource entry name exactly, including case. The
                // property name plays no part in the lookup: renaming only the property keeps the
                // same text, while editing only the literal switches this getter to a different
                // entry.
                return ResourceManager.GetString("MMParam_Bi_Cor_WIL_MMF_Content12", resourceCulture);
            }
        }
        /// <summary>
        /// Content12 sits ahead of Content2 because members are ordered by comparing names
        /// character by character, not by numeric value. At the first differing position '1' sorts
        /// before '2', so in this file every two-digit index of a prefix comes before its index 2.
        /// </summary>
        public static string MMParam_Bi_Cor_WIL_MMF_Content2 {
            get {
                // resourceCulture is read at each call rather than captured once. If it is null,
                // the standard GetString resolves against the calling thread's CurrentUICulture,
                // so two threads with different UI cultures can receive different text from this
                // same property at the same moment.
                return ResourceManager.GetString("MMParam_Bi_Cor_WIL_MMF_Content2", resourceCulture);
            }
        }
        /// <summary>
        /// Like its neighbours, this getter holds no state of its own. Its result depends only on
        /// the key literal, the value resourceCulture has at the moment of the call, and the
        /// resource data ResourceManager can reach.
        /// </summary>
        public static string MMParam_Bi_Cor_WIL_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_WIL_MMF_Content3", resourceCulture);
            }
        }
        /// <summary>
        /// When the requested culture has no entry for a key, the standard ResourceManager falls
        /// back through parent cultures to the neutral resources. For example, a request under
        /// fr-CA tries fr-CA, then fr, then the neutral set, and returns the first match it finds.
        /// </summary>
        public static string MMParam_Bi_Cor_WIL_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_WIL_MMF_Content4", resourceCulture);
            }
        }
        public static string MMParam_Bi_Cor_WIL_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_WIL_MMF_Content5", resourceCulture);
            }
        }
        /// <summary>
        /// Because resourceCulture is a static member, changing it affects every later read of this
        /// and every other getter from any thread. Code that needs a consistent set of strings
        /// should read them all without changing the culture in between.
        /// </summary>
        public static string MMParam_Bi_Cor_WIL_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_WIL_MMF_Content6", resourceCulture);
            }
        }
        public static string MMParam_Bi_Cor_WIL_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_WIL_MMF_Content7", resourceCulture);
            }
        }
        public static string MMParam_Bi_Cor_WIL_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_WIL_MMF_Content8", resourceCulture);
            }
        }
        /// <summary>
        /// Content9 closes the single-digit run for this prefix. A new Content index added to this
        /// family belongs in the same character-by-character order, which keeps Content1x entries
        /// ahead of Content2.
        /// </summary>
        public static string MMParam_Bi_Cor_WIL_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_WIL_MMF_Content9", resourceCulture);
            }
        }
        /// <summary>
        /// In this layout, entries with an underscore after MMF precede the MMFHeader entry of the
        /// same prefix, matching culture-aware sorting in which the underscore ranks ahead of
        /// letters. A plain ordinal comparison would reverse that pair, since 'H' has a lower
        /// character code than '_'.
        /// </summary>
        public static string MMParam_Bi_Cor_WIL_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Cor_WIL_MMFHeader0", resourceCulture);
            }
        }
        /// <summary>
        /// A new key prefix begins here. It runs from Content0 to Content17, eighteen getters in
        /// all, each identical in shape and differing only in the index at the end of its key.
        /// </summary>
        public static string MMParam_Bi_Reg_Henry_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_Henry_MMF_Content0", resourceCulture);
            }
        }
        /// <summary>
        /// Content1 is followed by Content10 rather than Content2 for the same
        /// character-by-character reason. When looking for an index, scan the two-digit block
        /// first: indices 10 through 17 all sit between 1 and 2.
        /// </summary>
        public static string MMParam_Bi_Reg_Henry_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_Henry_MMF_Content1", resourceCulture);
            }
        }
        /// <summary>
        /// The index is fixed inside the literal and there is no parameter. To choose an entry by a
        /// computed number, a caller would have to build the key itself, for example the prefix
        /// followed by "Content" and 10, and pass it to ResourceManager.GetString.
        /// </summary>
        public static string MMParam_Bi_Reg_Henry_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_Henry_MMF_Content10", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_Henry_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_Henry_MMF_Content11", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_Henry_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_Henry_MMF_Content12", resourceCulture);
            }
        }
        /// <summary>
        /// Each getter is an independent lookup, so reading Content13 and then Content14 performs
        /// two separate GetString calls. Nothing ties their results to one snapshot of the
        /// resources or the culture.
        /// </summary>
        public static string MMParam_Bi_Reg_Henry_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_Henry_MMF_Content13", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_Henry_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_Henry_MMF_Content14", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_Henry_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_Henry_MMF_Content15", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_Henry_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_Henry_MMF_Content16", resourceCulture);
            }
        }
        /// <summary>
        /// Content17 is the highest index for this prefix. Content2 follows it only because of the
        /// ordering rule, not because it is the last index of the family.
        /// </summary>
        public static string MMParam_Bi_Reg_Henry_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_Henry_MMF_Content17", resourceCulture);
            }
        }
        /// <summary>
        /// From here the single digits 2 through 9 complete the family. Together with 0, 1 and 10
        /// through 17 they give the eighteen entries counted at its start.
        /// </summary>
        public static string MMParam_Bi_Reg_Henry_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_Henry_MMF_Content2", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_Henry_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_Henry_MMF_Content3", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_Henry_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_Henry_MMF_Content4", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_Henry_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_Henry_MMF_Content5", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_Henry_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_Henry_MMF_Content6", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_Henry_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_Henry_MMF_Content7", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_Henry_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_Henry_MMF_Content8", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_Henry_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_Henry_MMF_Content9", resourceCulture);
            }
        }
        /// <summary>
        /// Another eighteen-getter family begins, indices 0 through 17, in the same order. Its keys
        /// differ from the previous family only in the segment after Reg. A slip in that segment
        /// reads another family's text if such a key exists, or null under the standard
        /// ResourceManager if none does.
        /// </summary>
        public static string MMParam_Bi_Reg_LLE_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_LLE_MMF_Content0", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_LLE_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_LLE_MMF_Content1", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_LLE_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_LLE_MMF_Content10", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_LLE_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_LLE_MMF_Content11", resourceCulture);
            }
        }
        /// <summary>
        /// Content12 of this family and Content12 of the first family in the file are unrelated
        /// entries. Only the full literal, prefix included, identifies the resource.
        /// </summary>
        public static string MMParam_Bi_Reg_LLE_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_LLE_MMF_Content12", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_LLE_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_LLE_MMF_Content13", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_LLE_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_LLE_MMF_Content14", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_LLE_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_LLE_MMF_Content15", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_LLE_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_LLE_MMF_Content16", resourceCulture);
            }
        }
        /// <summary>
        /// Content17 again closes the two-digit block, with Content2 directly after it, mirroring
        /// the layout of the previous family entry for entry.
        /// </summary>
        public static string MMParam_Bi_Reg_LLE_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_LLE_MMF_Content17", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_LLE_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_LLE_MMF_Content2", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_LLE_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_LLE_MMF_Content3", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_LLE_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_LLE_MMF_Content4", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_LLE_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_LLE_MMF_Content5", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_LLE_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_LLE_MMF_Content6", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_LLE_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_LLE_MMF_Content7", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_LLE_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_LLE_MMF_Content8", resourceCulture);
            }
        }
        /// <summary>
        /// Content9 ends this family. The next getter starts a new prefix, so any addition to this
        /// family goes above this line.
        /// </summary>
        public static string MMParam_Bi_Reg_LLE_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_LLE_MMF_Content9", resourceCulture);
            }
        }
        /// <summary>
        /// This prefix runs from Content0 to Content16, seventeen getters, one fewer than each of
        /// the two families before it.
        /// </summary>
        public static string MMParam_Bi_Reg_NIST_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_NIST_MMF_Content0", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_NIST_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_NIST_MMF_Content1", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_NIST_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_NIST_MMF_Content10", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_NIST_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_NIST_MMF_Content11", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_NIST_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_NIST_MMF_Content12", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_NIST_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_NIST_MMF_Content13", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_NIST_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_NIST_MMF_Content14", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_NIST_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_NIST_MMF_Content15", resourceCulture);
            }
        }
        /// <summary>
        /// Content16 is the last two-digit index for this prefix, so it is followed directly by
        /// Content2.
        /// </summary>
        public static string MMParam_Bi_Reg_NIST_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_NIST_MMF_Content16", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_NIST_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_NIST_MMF_Content2", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_NIST_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_NIST_MMF_Content3", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_NIST_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_NIST_MMF_Content4", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_NIST_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_NIST_MMF_Content5", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_NIST_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_NIST_MMF_Content6", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_NIST_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_NIST_MMF_Content7", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_NIST_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_NIST_MMF_Content8", resourceCulture);
            }
        }
        /// <summary>
        /// Content9 ends this prefix. As with the other families, the single-digit entries 2
        /// through 9 come after all the two-digit ones.
        /// </summary>
        public static string MMParam_Bi_Reg_NIST_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_NIST_MMF_Content9", resourceCulture);
            }
        }
        /// <summary>
        /// This prefix runs from Content0 to Content18, nineteen getters, the longest indexed
        /// family among these properties.
        /// </summary>
        public static string MMParam_Bi_Reg_VLE_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_VLE_MMF_Content0", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_VLE_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_VLE_MMF_Content1", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_VLE_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_VLE_MMF_Content10", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_VLE_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_VLE_MMF_Content11", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_VLE_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_VLE_MMF_Content12", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_VLE_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_VLE_MMF_Content13", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_VLE_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_VLE_MMF_Content14", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_VLE_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_VLE_MMF_Content15", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_VLE_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_VLE_MMF_Content16", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_VLE_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_VLE_MMF_Content17", resourceCulture);
            }
        }
        /// <summary>
        /// Content18 is the only index above 17 among these getters. The next entry, Content2,
        /// still follows it under the same ordering rule.
        /// </summary>
        public static string MMParam_Bi_Reg_VLE_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_VLE_MMF_Content18", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_VLE_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_VLE_MMF_Content2", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_VLE_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_VLE_MMF_Content3", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_VLE_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_VLE_MMF_Content4", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_VLE_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_VLE_MMF_Content5", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_VLE_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_VLE_MMF_Content6", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_VLE_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_VLE_MMF_Content7", resourceCulture);
            }
        }
        public static string MMParam_Bi_Reg_VLE_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_VLE_MMF_Content8", resourceCulture);
            }
        }
        /// <summary>
        /// Content9 ends the indexed content families. The getters that follow mix several kinds of
        /// suffix under each prefix.
        /// </summary>
        public static string MMParam_Bi_Reg_VLE_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Reg_VLE_MMF_Content9", resourceCulture);
            }
        }
        /// <summary>
        /// Under this prefix the suffixes are Content, Header, OptionsHeader and SelectionHeader.
        /// Each is still a separate lookup, so the four values can come from different cultures if
        /// resourceCulture changes between reads.
        /// </summary>
        public static string MMParam_Bi_Sca_Inp_Data_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Sca_Inp_Data_MMF_Content0", resourceCulture);
            }
        }
        public static string MMParam_Bi_Sca_Inp_Data_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Sca_Inp_Data_MMFHeader0", resourceCulture);
            }
        }
        /// <summary>
        /// OptionsHeader0 follows MMFHeader0 because after the shared MMF text 'H' precedes 'O'.
        /// SelectionHeader0 comes next for the same reason, with 'S' after 'O'.
        /// </summary>
        public static string MMParam_Bi_Sca_Inp_Data_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Sca_Inp_Data_MMFOptionsHeader0", resourceCulture);
            }
        }
        public static string MMParam_Bi_Sca_Inp_Data_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Sca_Inp_Data_MMFSelectionHeader0", resourceCulture);
            }
        }
        /// <summary>
        /// Three plain header entries, indices 0 through 2, follow the Data entries. "Data" sorts
        /// before "MMFHeader" because 'D' precedes 'M' at the first differing character.
        /// </summary>
        public static string MMParam_Bi_Sca_Inp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Sca_Inp_MMFHeader0", resourceCulture);
            }
        }
        public static string MMParam_Bi_Sca_Inp_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Sca_Inp_MMFHeader1", resourceCulture);
            }
        }
        public static string MMParam_Bi_Sca_Inp_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Sca_Inp_MMFHeader2", resourceCulture);
            }
        }
        /// <summary>
        /// The Param segment holds four Content entries, indices 0 through 3, followed by one
        /// header and two labels. All single-digit indices here sort in plain numeric order.
        /// </summary>
        public static string MMParam_Bi_Sca_Inp_Param_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Sca_Inp_Param_MMF_Content0", resourceCulture);
            }
        }
        public static string MMParam_Bi_Sca_Inp_Param_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Sca_Inp_Param_MMF_Content1", resourceCulture);
            }
        }
        public static string MMParam_Bi_Sca_Inp_Param_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Sca_Inp_Param_MMF_Content2", resourceCulture);
            }
        }
        public static string MMParam_Bi_Sca_Inp_Param_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Sca_Inp_Param_MMF_Content3", resourceCulture);
            }
        }
        public static string MMParam_Bi_Sca_Inp_Param_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Sca_Inp_Param_MMFHeader0", resourceCulture);
            }
        }
        /// <summary>
        /// Label0 and Label1 complete the Param segment of this prefix. A label lookup works
        /// exactly like the content lookups above: key literal plus resourceCulture.
        /// </summary>
        public static string MMParam_Bi_Sca_Inp_Param_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Sca_Inp_Param_MMFLabel0", resourceCulture);
            }
        }
        public static string MMParam_Bi_Sca_Inp_Param_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Sca_Inp_Param_MMFLabel1", resourceCulture);
            }
        }
        /// <summary>
        /// The Search segment holds four Content entries, indices 0 through 3, and one header. It
        /// ends the family whose keys begin with this same prefix.
        /// </summary>
        public static string MMParam_Bi_Sca_Search_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Sca_Search_MMF_Content0", resourceCulture);
            }
        }
        public static string MMParam_Bi_Sca_Search_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Sca_Search_MMF_Content1", resourceCulture);
            }
        }
        public static string MMParam_Bi_Sca_Search_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Sca_Search_MMF_Content2", resourceCulture);
            }
        }
        public static string MMParam_Bi_Sca_Search_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Sca_Search_MMF_Content3", resourceCulture);
            }
        }
        public static string MMParam_Bi_Sca_Search_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMParam_Bi_Sca_Search_MMFHeader0", resourceCulture);
            }
        }
        /// <summary>
        /// This prefix mirrors the layout just above: Data entries with Content, Header,
        /// OptionsHeader and SelectionHeader, then three plain headers, then a Param segment. The
        /// Param segment differs in counts, with three Content entries, three labels and two extra
        /// GMPT labels.
        /// </summary>
        public static string MMParam_Pair_Input_Data_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMParam_Pair_Input_Data_MMF_Content0", resourceCulture);
            }
        }
        public static string MMParam_Pair_Input_Data_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMParam_Pair_Input_Data_MMFHeader0", resourceCulture);
            }
        }
        public static string MMParam_Pair_Input_Data_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMParam_Pair_Input_Data_MMFOptionsHeader0", resourceCulture);
            }
        }
        public static string MMParam_Pair_Input_Data_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMParam_Pair_Input_Data_MMFSelectionHeader0", resourceCulture);
            }
        }
        public static string MMParam_Pair_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMParam_Pair_Input_MMFHeader0", resourceCulture);
            }
        }
        public static string MMParam_Pair_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMParam_Pair_Input_MMFHeader1", resourceCulture);
            }
        }
        public static string MMParam_Pair_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMParam_Pair_Input_MMFHeader2", resourceCulture);
            }
        }
        /// <summary>
        /// The GMPTLabel entries come before the Param MMF entries because 'G' precedes 'M'. They
        /// are separate keys from the MMFLabel entries below, even where the index matches.
        /// </summary>
        public static string MMParam_Pair_Input_Param_GMPTLabel0 {
            get {
                return ResourceManager.GetString("MMParam_Pair_Input_Param_GMPTLabel0", resourceCulture);
            }
        }
        public static string MMParam_Pair_Input_Param_GMPTLabel1 {
            get {
                return ResourceManager.GetString("MMParam_Pair_Input_Param_GMPTLabel1", resourceCulture);
            }
        }
        public static string MMParam_Pair_Input_Param_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMParam_Pair_Input_Param_MMF_Content0", resourceCulture);
            }
        }
        public static string MMParam_Pair_Input_Param_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMParam_Pair_Input_Param_MMF_Content1", resourceCulture);
            }
        }
        public static string MMParam_Pair_Input_Param_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMParam_Pair_Input_Param_MMF_Content2", resourceCulture);
            }
        }
        /// <summary>
        /// The Param header sits between the Content and Label entries because after the shared
        /// text "MMF", the underscore of "_Content" ranks ahead of "Header", which in turn precedes
        /// "Label".
        /// </summary>
        public static string MMParam_Pair_Input_Param_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMParam_Pair_Input_Param_MMFHeader0", resourceCulture);
            }
        }
        public static string MMParam_Pair_Input_Param_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMParam_Pair_Input_Param_MMFLabel0", resourceCulture);
            }
        }
        public static string MMParam_Pair_Input_Param_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMParam_Pair_Input_Param_MMFLabel1", resourceCulture);
            }
        }
        /// <summary>
        /// Label2 gives this Param segment three MMF labels, one more than the parallel segment
        /// above. The index ranges of parallel families need not match.
        /// </summary>
        public static string MMParam_Pair_Input_Param_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMParam_Pair_Input_Param_MMFLabel2", resourceCulture);
            }
        }
        /// <summary>
        /// This prefix has two plain headers followed by a Para segment. "In_MMFHeader" sorts
        /// before "In_Para" because 'M' precedes 'P'.
        /// </summary>
        public static string MMParam_PureCor_In_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMParam_PureCor_In_MMFHeader0", resourceCulture);
            }
        }
        public static string MMParam_PureCor_In_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMParam_PureCor_In_MMFHeader1", resourceCulture);
            }
        }
        /// <summary>
        /// HelpContent7 is the only HelpContent key among these getters, and no other HelpContent
        /// index appears beside it. It sorts ahead of the MMF entries because 'H' precedes 'M'.
        /// </summary>
        public static string MMParam_PureCor_In_Para_HelpContent7 {
            get {
                return ResourceManager.GetString("MMParam_PureCor_In_Para_HelpContent7", resourceCulture);
            }
        }
        public static string MMParam_PureCor_In_Para_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMParam_PureCor_In_Para_MMF_Content0", resourceCulture);
            }
        }
        public static string MMParam_PureCor_In_Para_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMParam_PureCor_In_Para_MMF_Content1", resourceCulture);
            }
        }
        public static string MMParam_PureCor_In_Para_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMParam_PureCor_In_Para_MMFHeader0", resourceCulture);
            }
        }
        /// <summary>
        /// The Para labels run from Label0 to Label14, fifteen getters. As with the Content
        /// families, Label10 through Label14 sit between Label1 and Label2.
        /// </summary>
        public static string MMParam_PureCor_In_Para_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMParam_PureCor_In_Para_MMFLabel0", resourceCulture);
            }
        }
        public static string MMParam_PureCor_In_Para_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMParam_PureCor_In_Para_MMFLabel1", resourceCulture);
            }
        }
        /// <summary>
        /// Label10 follows Label1 directly because the first character after "Label" is '1' in both
        /// keys. The shorter key, Label1, comes first.
        /// </summary>
        public static string MMParam_PureCor_In_Para_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMParam_PureCor_In_Para_MMFLabel10", resourceCulture);
            }
        }
        public static string MMParam_PureCor_In_Para_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMParam_PureCor_In_Para_MMFLabel11", resourceCulture);
            }
        }
        public static string MMParam_PureCor_In_Para_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMParam_PureCor_In_Para_MMFLabel12", resourceCulture);
            }
        }
        public static string MMParam_PureCor_In_Para_MMFLabel13 {
            get {
                return ResourceManager.GetString("MMParam_PureCor_In_Para_MMFLabel13", resourceCulture);
            }
        }
        public static string MMParam_PureCor_In_Para_MMFLabel14 {
            get {
                return ResourceManager.GetString("MMParam_PureCor_In_Para_MMFLabel14", resourceCulture);
            }
        }
        public static string MMParam_PureCor_In_Para_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMParam_PureCor_In_Para_MMFLabel2", resourceCulture);
            }
        }
        public static string MMParam_PureCor_In_Para_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMParam_PureCor_In_Para_MMFLabel3", resourceCulture);
            }
        }
        public static string MMParam_PureCor_In_Para_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMParam_PureCor_In_Para_MMFLabel4", resourceCulture);
            }
        }
        public static string MMParam_PureCor_In_Para_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMParam_PureCor_In_Para_MMFLabel5", resourceCulture);
            }
        }
        public static string MMParam_PureCor_In_Para_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMParam_PureCor_In_Para_MMFLabel6", resourceCulture);
            }
        }
        public static string MMParam_PureCor_In_Para_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMParam_PureCor_In_Para_MMFLabel7", resourceCulture);
            }
        }
        public static string MMParam_PureCor_In_Para_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMParam_PureCor_In_Para_MMFLabel8", resourceCulture);
            }
        }
        /// <summary>
        /// Label9 is the last of the fifteen labels for this prefix. Any new label index belongs in
        /// its character-by-character place rather than at the end.
        /// </summary>
        public static string MMParam_PureCor_In_Para_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMParam_PureCor_In_Para_MMFLabel9", resourceCulture);
            }
        }
        /// <summary>
        /// This prefix has two plain headers, one Para header and eight Para labels, indices 0
        /// through 7. Because every index is a single digit, listing order and numeric order
        /// coincide here.
        /// </summary>
        public static string MMParam_PureSca_In_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMParam_PureSca_In_MMFHeader0", resourceCulture);
            }
        }
        public static string MMParam_PureSca_In_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMParam_PureSca_In_MMFHeader1", resourceCulture);
            }
        }
        public static string MMParam_PureSca_In_Para_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMParam_PureSca_In_Para_MMFHeader0", resourceCulture);
            }
        }
        public static string MMParam_PureSca_In_Para_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMParam_PureSca_In_Para_MMFLabel0", resourceCulture);
            }
        }
        public static string MMParam_PureSca_In_Para_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMParam_PureSca_In_Para_MMFLabel1", resourceCulture);
            }
        }
        public static string MMParam_PureSca_In_Para_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMParam_PureSca_In_Para_MMFLabel2", resourceCulture);
            }
        }
        public static string MMParam_PureSca_In_Para_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMParam_PureSca_In_Para_MMFLabel3", resourceCulture);
            }
        }
        public static string MMParam_PureSca_In_Para_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMParam_PureSca_In_Para_MMFLabel4", resourceCulture);
            }
        }
        public static string MMParam_PureSca_In_Para_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMParam_PureSca_In_Para_MMFLabel5", resourceCulture);
            }
        }
        public static string MMParam_PureSca_In_Para_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMParam_PureSca_In_Para_MMFLabel6", resourceCulture);
            }
        }
        /// <summary>
        /// Label7 is the highest index under this prefix. No two-digit entries appear, so nothing
        /// interrupts the numeric run.
        /// </summary>
        public static string MMParam_PureSca_In_Para_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMParam_PureSca_In_Para_MMFLabel7", resourceCulture);
            }
        }
        /// <summary>
        /// The last prefix has one header and three labels, indices 0 through 2. Each getter
        /// follows the same pattern of fixed key plus current resourceCulture.
        /// </summary>
        public static string MMParam_PureUni_In_Par_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMParam_PureUni_In_Par_MMFHeader0", resourceCulture);
            }
        }
        public static string MMParam_PureUni_In_Par_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMParam_PureUni_In_Par_MMFLabel0", resourceCulture);
            }
        }
        public static string MMParam_PureUni_In_Par_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMParam_PureUni_In_Par_MMFLabel1", resourceCulture);
            }
        }
        /// <summary>
        /// This final getter has the same contract as all the others. It returns whatever GetString
        /// produces for this key under the current culture, possibly null with the standard
        /// ResourceManager if the entry is absent, and the caller handles that value.
        /// </summary>
        public static string MMParam_PureUni_In_Par_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMParam_PureUni_In_Par_MMFLabel2", resourceCulture);
            }
        }
    }
}
