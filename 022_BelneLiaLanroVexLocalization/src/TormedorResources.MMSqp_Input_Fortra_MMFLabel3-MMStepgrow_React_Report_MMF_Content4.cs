/*
 * Exposes a fixed set of text entries as read-only static string properties. Each property
 * forwards to ResourceManager.GetString, passing a key literal identical to the property's own
 * name and resourceCulture as the culture argument. No property keeps a backing field, so every
 * read is a new lookup. The result depends on the resource data and on resourceCulture at the
 * moment of the read. The members fall into groups by name prefix (MMSqp, MMSsplit, MMSteam,
 * MMStepgrow) and by suffixes such as MMFHeader, MMFLabel and MMF_Content, and no getter depends
 * on any other having been read first.
 */
namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {

        /// <summary>
        /// Every getter below follows this shape. The key is a hand-written string literal, not
        /// derived from the property name. Renaming the property alone leaves the key unchanged,
        /// and editing the literal alone points the property at a different entry. Keep the two
        /// identical when adding or renaming members, as all existing members are.
        /// </summary>
        public static string MMSqp_Input_Fortra_MMFLabel3 {
            get {
                // resourceCulture is read on each call, not captured when the class loads. If it
                // changes between two reads of this property, the two reads can return text for
                // two different cultures.
                return ResourceManager.GetString("MMSqp_Input_Fortra_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Second of four consecutive Fortra labels, Label3 to Label6. These neighbours differ only
        /// in the numeric suffix inside the key literal.
        /// </summary>
        public static string MMSqp_Input_Fortra_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Fortra_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMSqp_Input_Fortra_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Fortra_MMFLabel5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last Fortra label here. The next block drops the sub-group segment and reads headers
        /// directly under MMSqp_Input.
        /// </summary>
        public static string MMSqp_Input_Fortra_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Fortra_MMFLabel6", resourceCulture);
            }
        }

        /// <summary>
        /// Five header keys, MMFHeader0 to MMFHeader4, sit directly under MMSqp_Input with no
        /// sub-group segment. They are separate entries from sub-group headers such as
        /// MMSqp_Input_Optimi_MMFHeader0, even though both keys end in MMFHeader0.
        /// </summary>
        public static string MMSqp_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSqp_Input_MMFHeader0", resourceCulture);
            }
        }

        public static string MMSqp_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSqp_Input_MMFHeader1", resourceCulture);
            }
        }

        public static string MMSqp_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSqp_Input_MMFHeader2", resourceCulture);
            }
        }

        public static string MMSqp_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMSqp_Input_MMFHeader3", resourceCulture);
            }
        }

        /// <summary>
        /// Highest of the five bare MMSqp_Input headers. The index runs 0 to 4 with no gap.
        /// </summary>
        public static string MMSqp_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMSqp_Input_MMFHeader4", resourceCulture);
            }
        }

        /// <summary>
        /// The Optimi sub-group has one content key, one header key and four labels (Label0 to
        /// Label3). As in the other sub-groups, the content key is listed first, then the header,
        /// then the labels.
        /// </summary>
        public static string MMSqp_Input_Optimi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Optimi_MMF_Content0", resourceCulture);
            }
        }

        public static string MMSqp_Input_Optimi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Optimi_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        /// The label numbering restarts at zero in each sub-group. So MMSqp_Input_Optimi_MMFLabel0
        /// and MMSqp_Input_TearSt_MMFLabel0 read different entries despite the shared suffix.
        /// </summary>
        public static string MMSqp_Input_Optimi_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Optimi_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSqp_Input_Optimi_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Optimi_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSqp_Input_Optimi_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Optimi_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMSqp_Input_Optimi_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Optimi_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Twelve Parame content keys, Content0 to Content11. The file lists them in string order,
        /// not numeric order: Content0, Content1, Content10, Content11, then Content2 through
        /// Content9. A new Content12 would sit after Content11 to keep that order.
        /// </summary>
        public static string MMSqp_Input_Parame_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Parame_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSqp_Input_Parame_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Parame_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content10 is its own key, not Content1 with something appended. The lookup takes the
        /// whole literal as the key, so this property and MMSqp_Input_Parame_MMF_Content1 read
        /// unrelated entries.
        /// </summary>
        public static string MMSqp_Input_Parame_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Parame_MMF_Content10", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content11 closes the two-digit run. The single-digit suffixes resume with Content2 on
        /// the next property, so file position does not match the numeric index here.
        /// </summary>
        public static string MMSqp_Input_Parame_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Parame_MMF_Content11", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content2 follows Content11 in the file although numerically it comes third. Code needing
        /// these strings by index should go by the suffix in the name, not by where the property
        /// appears.
        /// </summary>
        public static string MMSqp_Input_Parame_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Parame_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSqp_Input_Parame_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Parame_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSqp_Input_Parame_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Parame_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMSqp_Input_Parame_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Parame_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMSqp_Input_Parame_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Parame_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMSqp_Input_Parame_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Parame_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMSqp_Input_Parame_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Parame_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content9 is the numeric end of the Parame range but not the last Parame content property
        /// in file order.
        /// </summary>
        public static string MMSqp_Input_Parame_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Parame_MMF_Content9", resourceCulture);
            }
        }

        /// <summary>
        /// Parame has two headers, Header0 and Header1, listed after all twelve content keys.
        /// </summary>
        public static string MMSqp_Input_Parame_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Parame_MMFHeader0", resourceCulture);
            }
        }

        public static string MMSqp_Input_Parame_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSqp_Input_Parame_MMFHeader1", resourceCulture);
            }
        }

        /// <summary>
        /// The TearSt sub-group has one header and five labels, Label0 to Label4, all single-digit,
        /// so string order and numeric order agree here.
        /// </summary>
        public static string MMSqp_Input_TearSt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSqp_Input_TearSt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSqp_Input_TearSt_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSqp_Input_TearSt_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSqp_Input_TearSt_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSqp_Input_TearSt_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSqp_Input_TearSt_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMSqp_Input_TearSt_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMSqp_Input_TearSt_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMSqp_Input_TearSt_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label4 is the highest TearSt label. It ends the MMSqp_Input keys; the MMSqp_Result keys
        /// follow.
        /// </summary>
        public static string MMSqp_Input_TearSt_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMSqp_Input_TearSt_MMFLabel4", resourceCulture);
            }
        }

        /// <summary>
        /// First of the MMSqp_Result keys. The Result groups (Constr, Iterat, the bare Result
        /// headers, Summar, TearVa) use the same key-equals-name getter as the Input groups above.
        /// </summary>
        public static string MMSqp_Result_Constr_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSqp_Result_Constr_MMFLabel0", resourceCulture);
            }
        }

        /// <summary>
        /// Iterat has one header followed by two labels, Label0 and Label1.
        /// </summary>
        public static string MMSqp_Result_Iterat_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSqp_Result_Iterat_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSqp_Result_Iterat_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSqp_Result_Iterat_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSqp_Result_Iterat_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSqp_Result_Iterat_MMFLabel1", resourceCulture);
            }
        }

        /// <summary>
        /// Six Result headers, Header0 to Header5, with no sub-group segment in the key. They are
        /// distinct from MMSqp_Input_MMFHeader0 to MMFHeader4 because the Input and Result segments
        /// differ.
        /// </summary>
        public static string MMSqp_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSqp_Result_MMFHeader0", resourceCulture);
            }
        }

        public static string MMSqp_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSqp_Result_MMFHeader1", resourceCulture);
            }
        }

        public static string MMSqp_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSqp_Result_MMFHeader2", resourceCulture);
            }
        }

        public static string MMSqp_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMSqp_Result_MMFHeader3", resourceCulture);
            }
        }

        public static string MMSqp_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMSqp_Result_MMFHeader4", resourceCulture);
            }
        }

        /// <summary>
        /// Header5 is the last bare Result header. The Summar sub-group follows.
        /// </summary>
        public static string MMSqp_Result_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMSqp_Result_MMFHeader5", resourceCulture);
            }
        }

        /// <summary>
        /// Four Summar content keys, Content0 to Content3, then one Summar header. The header comes
        /// after the content keys, the same order used in the other sub-groups.
        /// </summary>
        public static string MMSqp_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSqp_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSqp_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSqp_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSqp_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSqp_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSqp_Result_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSqp_Result_Summar_MMF_Content3", resourceCulture);
            }
        }

        public static string MMSqp_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSqp_Result_Summar_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        /// TearVa is the largest sub-group in this part of the class: one content key, one header
        /// key and sixteen labels, Label0 to Label15.
        /// </summary>
        public static string MMSqp_Result_TearVa_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSqp_Result_TearVa_MMF_Content0", resourceCulture);
            }
        }

        public static string MMSqp_Result_TearVa_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSqp_Result_TearVa_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// The sixteen TearVa labels appear as Label0, Label1, then Label10 to Label15, then Label2
        /// to Label9. For example, the third TearVa label property in the file is Label10, not
        /// Label2. A caller that needs labels 0 to 15 in order has to go by the suffix.
        /// </summary>
        public static string MMSqp_Result_TearVa_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSqp_Result_TearVa_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSqp_Result_TearVa_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSqp_Result_TearVa_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label10 is a separate key from Label1. The trailing zero is part of the literal, not
        /// padding.
        /// </summary>
        public static string MMSqp_Result_TearVa_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMSqp_Result_TearVa_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMSqp_Result_TearVa_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMSqp_Result_TearVa_MMFLabel11", resourceCulture);
            }
        }
        
        public static string MMSqp_Result_TearVa_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMSqp_Result_TearVa_MMFLabel12", resourceCulture);
            }
        }
        
        public static string MMSqp_Result_TearVa_MMFLabel13 {
            get {
                return ResourceManager.GetString("MMSqp_Result_TearVa_MMFLabel13", resourceCulture);
            }
        }
        
        public static string MMSqp_Result_TearVa_MMFLabel14 {
            get {
                return ResourceManager.GetString("MMSqp_Result_TearVa_MMFLabel14", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label15 is the highest TearVa index but sits in the middle of the block. Label2 to
        /// Label9 follow it.
        /// </summary>
        public static string MMSqp_Result_TearVa_MMFLabel15 {
            get {
                return ResourceManager.GetString("MMSqp_Result_TearVa_MMFLabel15", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label2 resumes the single-digit run that was interrupted by Label10 to Label15.
        /// </summary>
        public static string MMSqp_Result_TearVa_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMSqp_Result_TearVa_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMSqp_Result_TearVa_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMSqp_Result_TearVa_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMSqp_Result_TearVa_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMSqp_Result_TearVa_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMSqp_Result_TearVa_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMSqp_Result_TearVa_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMSqp_Result_TearVa_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMSqp_Result_TearVa_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMSqp_Result_TearVa_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMSqp_Result_TearVa_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMSqp_Result_TearVa_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMSqp_Result_TearVa_MMFLabel8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label9 is the numeric middle of the TearVa range but the last TearVa label in the file.
        /// It ends the MMSqp keys.
        /// </summary>
        public static string MMSqp_Result_TearVa_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMSqp_Result_TearVa_MMFLabel9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MMSsplit keys begin here with the same getter pattern. FlashO has four content keys,
        /// Content0 to Content3, followed by two headers.
        /// </summary>
        public static string MMSsplit_Input_FlashO_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_FlashO_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_MMF_Content3", resourceCulture);
            }
        }

        /// <summary>
        /// The two FlashO headers, Header0 and Header1, come after the four FlashO content keys.
        /// </summary>
        public static string MMSsplit_Input_FlashO_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_MMFHeader0", resourceCulture);
            }
        }

        public static string MMSsplit_Input_FlashO_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_FlashO_MMFHeader1", resourceCulture);
            }
        }

        /// <summary>
        /// KeyCom has one content key and several kinds of header: a plain MMFHeader pair plus
        /// MMFOptionsHeader0 and MMFSelectionHeader0. Each is a separate key, and the shared 0
        /// suffix does not link them.
        /// </summary>
        public static string MMSsplit_Input_KeyCom_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_KeyCom_MMF_Content0", resourceCulture);
            }
        }

        public static string MMSsplit_Input_KeyCom_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_KeyCom_MMFHeader0", resourceCulture);
            }
        }

        public static string MMSsplit_Input_KeyCom_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_KeyCom_MMFHeader1", resourceCulture);
            }
        }

        /// <summary>
        /// MMFOptionsHeader0 and the following MMFSelectionHeader0 each carry index 0 within their
        /// own header kind. The index counts within a kind, not across the KeyCom sub-group.
        /// </summary>
        public static string MMSsplit_Input_KeyCom_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_KeyCom_MMFOptionsHeader0", resourceCulture);
            }
        }

        public static string MMSsplit_Input_KeyCom_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_KeyCom_MMFSelectionHeader0", resourceCulture);
            }
        }

        /// <summary>
        /// Four header keys directly under MMSsplit_Input, Header0 to Header3. They are distinct
        /// from the five bare MMSqp_Input headers because the leading prefix differs.
        /// </summary>
        public static string MMSsplit_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_MMFHeader0", resourceCulture);
            }
        }

        public static string MMSsplit_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_MMFHeader1", resourceCulture);
            }
        }

        public static string MMSsplit_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_MMFHeader2", resourceCulture);
            }
        }

        public static string MMSsplit_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_MMFHeader3", resourceCulture);
            }
        }

        /// <summary>
        /// The Specif sub-group under MMSsplit_Input has one content key, one header key and six
        /// labels.
        /// </summary>
        public static string MMSsplit_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_Specif_MMF_Content0", resourceCulture);
            }
        }

        public static string MMSsplit_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Six Specif labels, Label0 to Label5. A Specif segment also appears under MMSteam_Input
        /// further down, but the leading prefix differs, so those are separate keys.
        /// </summary>
        public static string MMSsplit_Input_Specif_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_Specif_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_Specif_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_Specif_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_Specif_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_Specif_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_Specif_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_Specif_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_Specif_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_Specif_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMSsplit_Input_Specif_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMSsplit_Input_Specif_MMFLabel5", resourceCulture);
            }
        }

        /// <summary>
        /// Three MMSsplit_Result headers, Header0 to Header2, then a Summar sub-group with one
        /// header and one label.
        /// </summary>
        public static string MMSsplit_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSsplit_Result_MMFHeader0", resourceCulture);
            }
        }

        public static string MMSsplit_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSsplit_Result_MMFHeader1", resourceCulture);
            }
        }

        public static string MMSsplit_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSsplit_Result_MMFHeader2", resourceCulture);
            }
        }

        public static string MMSsplit_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSsplit_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// The only MMSsplit Summar label. It is distinct from the MMSqp Summar keys above because
        /// the leading prefix differs.
        /// </summary>
        public static string MMSsplit_Result_Summar_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSsplit_Result_Summar_MMFLabel0", resourceCulture);
            }
        }

        /// <summary>
        /// The MMSteam keys start here: two input headers, a Specif sub-group with four content
        /// keys and three headers, a State sub-group with four content keys and two headers, and
        /// one result header.
        /// </summary>
        public static string MMSteam_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSteam_Input_MMFHeader0", resourceCulture);
            }
        }

        public static string MMSteam_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSteam_Input_MMFHeader1", resourceCulture);
            }
        }

        /// <summary>
        /// MMSteam Specif content keys, Content0 to Content3. They are not the same entries as
        /// MMSsplit_Input_Specif_MMF_Content0, since the leading prefix is part of the key.
        /// </summary>
        public static string MMSteam_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSteam_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSteam_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSteam_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSteam_Input_Specif_MMF_Content3", resourceCulture);
            }
        }

        /// <summary>
        /// Three Specif headers, Header0 to Header2, listed after the four content keys.
        /// </summary>
        public static string MMSteam_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSteam_Input_Specif_MMFHeader0", resourceCulture);
            }
        }

        public static string MMSteam_Input_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSteam_Input_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSteam_Input_Specif_MMFHeader2", resourceCulture);
            }
        }

        /// <summary>
        /// The State sub-group follows the same content-then-header layout: four content keys, then
        /// Header0 and Header1.
        /// </summary>
        public static string MMSteam_Input_State_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_MMF_Content0", resourceCulture);
            }
        }

        public static string MMSteam_Input_State_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_MMF_Content1", resourceCulture);
            }
        }

        public static string MMSteam_Input_State_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSteam_Input_State_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSteam_Input_State_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The only MMSteam_Result key in this class. It is listed after the Input groups.
        /// </summary>
        public static string MMSteam_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSteam_Result_MMFHeader0", resourceCulture);
            }
        }

        /// <summary>
        /// The MMStepgrow keys start here with two parameter headers. Here Param sits directly
        /// under MMStepgrow, whereas MMStepgrow_React_Param further down is a separate set of keys.
        /// </summary>
        public static string MMStepgrow_Param_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMStepgrow_Param_MMFHeader0", resourceCulture);
            }
        }

        public static string MMStepgrow_Param_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMStepgrow_Param_MMFHeader1", resourceCulture);
            }
        }

        /// <summary>
        /// The React_Add sub-group has two content keys, two headers and six labels, Label0 to
        /// Label5.
        /// </summary>
        public static string MMStepgrow_React_Add_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Add_MMF_Content0", resourceCulture);
            }
        }

        public static string MMStepgrow_React_Add_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Add_MMF_Content1", resourceCulture);
            }
        }

        public static string MMStepgrow_React_Add_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Add_MMFHeader0", resourceCulture);
            }
        }

        public static string MMStepgrow_React_Add_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Add_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The six Add labels carry single-digit suffixes, so file order and numeric order agree.
        /// </summary>
        public static string MMStepgrow_React_Add_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Add_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Add_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Add_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Add_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Add_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Add_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Add_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Add_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Add_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Add_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Add_MMFLabel5", resourceCulture);
            }
        }

        /// <summary>
        /// Six headers directly under MMStepgrow_React, Header0 to Header5. They are listed between
        /// the Add and Oldfrm sub-groups.
        /// </summary>
        public static string MMStepgrow_React_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_MMFHeader0", resourceCulture);
            }
        }

        public static string MMStepgrow_React_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_MMFHeader1", resourceCulture);
            }
        }

        public static string MMStepgrow_React_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_MMFHeader2", resourceCulture);
            }
        }

        public static string MMStepgrow_React_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_MMFHeader3", resourceCulture);
            }
        }

        public static string MMStepgrow_React_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_MMFHeader4", resourceCulture);
            }
        }

        public static string MMStepgrow_React_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_MMFHeader5", resourceCulture);
            }
        }

        /// <summary>
        /// Oldfrm has one content key and two labels.
        /// </summary>
        public static string MMStepgrow_React_Oldfrm_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Oldfrm_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Oldfrm_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Oldfrm_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Oldfrm_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Oldfrm_MMFLabel1", resourceCulture);
            }
        }

        /// <summary>
        /// React_Param has seven content keys, Content0 to Content6, and two labels. With only
        /// single-digit suffixes, string order and numeric order agree here.
        /// </summary>
        public static string MMStepgrow_React_Param_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Param_MMF_Content0", resourceCulture);
            }
        }

        public static string MMStepgrow_React_Param_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Param_MMF_Content1", resourceCulture);
            }
        }

        public static string MMStepgrow_React_Param_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Param_MMF_Content2", resourceCulture);
            }
        }

        public static string MMStepgrow_React_Param_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Param_MMF_Content3", resourceCulture);
            }
        }

        public static string MMStepgrow_React_Param_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Param_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Param_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Param_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Param_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Param_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label0 and Label1 are the only React_Param labels. They follow all seven React_Param
        /// content keys.
        /// </summary>
        public static string MMStepgrow_React_Param_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Param_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Param_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Param_MMFLabel1", resourceCulture);
            }
        }

        /// <summary>
        /// Ratcon has two content keys and eight labels, Label0 to Label7.
        /// </summary>
        public static string MMStepgrow_React_Ratcon_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Ratcon_MMF_Content0", resourceCulture);
            }
        }

        public static string MMStepgrow_React_Ratcon_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Ratcon_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Ratcon_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Ratcon_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Ratcon_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Ratcon_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Ratcon_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Ratcon_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Ratcon_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Ratcon_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Ratcon_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Ratcon_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Ratcon_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Ratcon_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Ratcon_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Ratcon_MMFLabel6", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label7 is the highest Ratcon label. The React_React sub-group follows.
        /// </summary>
        public static string MMStepgrow_React_Ratcon_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Ratcon_MMFLabel7", resourceCulture);
            }
        }

        /// <summary>
        /// React_React repeats the React segment twice in the key. The literal keeps both
        /// occurrences, and each is part of the lookup key. This sub-group has two content keys and
        /// four labels.
        /// </summary>
        public static string MMStepgrow_React_React_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_React_MMF_Content0", resourceCulture);
            }
        }

        public static string MMStepgrow_React_React_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_React_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_React_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_React_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_React_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_React_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_React_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_React_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_React_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_React_MMFLabel3", resourceCulture);
            }
        }

        /// <summary>
        /// Report content keys as listed: Content0, Content1, Content10, Content11, Content12, then
        /// Content2, Content3, Content4. The file follows string order here too, so a new Content5
        /// would belong after Content4 at the end.
        /// </summary>
        public static string MMStepgrow_React_Report_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_MMF_Content0", resourceCulture);
            }
        }

        public static string MMStepgrow_React_Report_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_MMF_Content1", resourceCulture);
            }
        }

        /// <summary>
        /// Content10 to Content12 sit between Content1 and Content2. As with the Parame and TearVa
        /// blocks, position in the file does not give the numeric index.
        /// </summary>
        public static string MMStepgrow_React_Report_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_MMF_Content10", resourceCulture);
            }
        }

        public static string MMStepgrow_React_Report_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_MMF_Content11", resourceCulture);
            }
        }

        public static string MMStepgrow_React_Report_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_MMF_Content12", resourceCulture);
            }
        }

        public static string MMStepgrow_React_Report_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_MMF_Content2", resourceCulture);
            }
        }

        public static string MMStepgrow_React_Report_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_MMF_Content3", resourceCulture);
            }
        }

        /// <summary>
        /// Last property in this part of the class. Like every getter here, it returns what
        /// GetString yields for its key and resourceCulture, with no caching, formatting or
        /// placeholder substitution.
        /// </summary>
        public static string MMStepgrow_React_Report_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_MMF_Content4", resourceCulture);
            }
        }
    }
}
