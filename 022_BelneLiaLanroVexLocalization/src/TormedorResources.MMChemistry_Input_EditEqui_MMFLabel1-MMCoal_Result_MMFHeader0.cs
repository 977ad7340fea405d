/*
 * Exposes localized text for chemistry, charge balance, classifier, CO2 emission and coal screens
 * as static string properties. Each getter passes a fixed key to the class's ResourceManager
 * together with resourceCulture, and returns whatever that lookup yields. The class keeps no state
 * of its own; the only shared state is resourceCulture, which every property reads on each call.
 * No call order is required, and reading one property never affects another.
 */
namespace BelneLia.LanroVex.Localization
{
public partial class TormedorResources {
	
	/// <summary>
	/// Read-only accessor for one localized string. Because the property is static, both
	/// ResourceManager and resourceCulture must also be static members of this partial class. Every
	/// read performs a fresh lookup rather than returning a stored value, so a change to
	/// resourceCulture is seen by the next read. A caller that saves the returned string in its own
	/// field keeps the text from the culture in force when it read it.
	/// </summary>
	public static string MMChemistry_Input_EditEqui_MMFLabel1 {
		get {
			// The string literal is the resource key, and in this file each getter's literal
			// matches its property name exactly. Renaming the property does not rename the key. A
			// misspelled key still compiles and only shows up when the lookup runs, so any edit to
			// the literal must match the entry in the resource data character for character.
			return ResourceManager.GetString("MMChemistry_Input_EditEqui_MMFLabel1", resourceCulture);
		}
	}
	
	/// <summary>
	/// Labels in this group are numbered by their trailing digit. Each one goes through the same
	/// lookup with resourceCulture, so all labels on one screen switch language together when that
	/// field changes.
	/// </summary>
	public static string MMChemistry_Input_EditEqui_MMFLabel2 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_EditEqui_MMFLabel2", resourceCulture);
		}
	}
	
	/// <summary>
	/// Last of the EditEqui labels. The next entries move on to the EditSalt keys, following the
	/// alphabetical order of keys in this file.
	/// </summary>
	public static string MMChemistry_Input_EditEqui_MMFLabel3 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_EditEqui_MMFLabel3", resourceCulture);
		}
	}
	
	/// <summary>
	/// Start of the EditSalt keys. Content, header and label entries share the EditSalt prefix, and
	/// each has its own number range starting at 0.
	/// </summary>
	public static string MMChemistry_Input_EditSalt_MMF_Content0 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_EditSalt_MMF_Content0", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_EditSalt_MMF_Content1 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_EditSalt_MMF_Content1", resourceCulture);
		}
	}
	
	/// <summary>
	/// Within one prefix, "MMF_Content" keys sort before "MMFHeader" keys. The comparison puts the
	/// underscore after "MMF" ahead of the letter "H", which decides where these entries sit.
	/// </summary>
	public static string MMChemistry_Input_EditSalt_MMFHeader0 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_EditSalt_MMFHeader0", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_EditSalt_MMFHeader1 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_EditSalt_MMFHeader1", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_EditSalt_MMFLabel0 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_EditSalt_MMFLabel0", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_EditSalt_MMFLabel1 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_EditSalt_MMFLabel1", resourceCulture);
		}
	}
	
	/// <summary>
	/// Start of the Equilib content keys. They appear in text order rather than numeric order:
	/// Content0, Content1, then Content10 through Content19, and only then Content2. A new key
	/// belongs wherever its full text sorts, not after the highest number.
	/// </summary>
	public static string MMChemistry_Input_Equilib_MMF_Content0 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content0", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content1 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content1", resourceCulture);
		}
	}
	
	/// <summary>
	/// An example of text ordering: "Content10" comes right after "Content1" because the first
	/// seven characters match and the extra "0" makes it longer. "Content2" comes later because "2"
	/// sorts after "1" at the eighth character.
	/// </summary>
	public static string MMChemistry_Input_Equilib_MMF_Content10 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content10", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content11 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content11", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content12 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content12", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content13 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content13", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content14 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content14", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content15 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content15", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content16 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content16", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content17 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content17", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content18 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content18", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content19 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content19", resourceCulture);
		}
	}
	
	/// <summary>
	/// Content2 follows Content19. At the eighth character, "2" is greater than "1", so every
	/// Content1x key comes first whatever its length.
	/// </summary>
	public static string MMChemistry_Input_Equilib_MMF_Content2 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content2", resourceCulture);
		}
	}
	
	/// <summary>
	/// Content20 through Content29 follow Content2 for the same reason Content10 follows Content1.
	/// After them come Content3 through Content9 as single digits.
	/// </summary>
	public static string MMChemistry_Input_Equilib_MMF_Content20 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content20", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content21 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content21", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content22 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content22", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content23 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content23", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content24 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content24", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content25 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content25", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content26 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content26", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content27 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content27", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content28 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content28", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content29 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content29", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content3 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content3", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content4 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content4", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content5 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content5", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content6 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content6", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content7 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content7", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMF_Content8 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content8", resourceCulture);
		}
	}
	
	/// <summary>
	/// Content9 closes the Equilib content run. Nine, as a single digit, sorts after every key
	/// whose eighth character is a lower digit, such as Content29.
	/// </summary>
	public static string MMChemistry_Input_Equilib_MMF_Content9 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMF_Content9", resourceCulture);
		}
	}
	
	/// <summary>
	/// Equilib header keys, numbered from 0. They come after all content keys because at that point
	/// "H" in "MMFHeader" is compared with "_" in "MMF_Content".
	/// </summary>
	public static string MMChemistry_Input_Equilib_MMFHeader0 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMFHeader0", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMFHeader1 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMFHeader1", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMFHeader2 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMFHeader2", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMFHeader3 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMFHeader3", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Equilib_MMFHeader4 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMFHeader4", resourceCulture);
		}
	}
	
	/// <summary>
	/// Only text key of the Equilib group. It follows the headers because "Text" sorts after
	/// "Header" at the first letter.
	/// </summary>
	public static string MMChemistry_Input_Equilib_MMFText0 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Equilib_MMFText0", resourceCulture);
		}
	}
	
	/// <summary>
	/// Headers for the Input group with no sub-screen segment. They follow the Equilib keys
	/// because, after "MMChemistry_Input_", the letter "M" sorts after "E".
	/// </summary>
	public static string MMChemistry_Input_MMFHeader0 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_MMFHeader0", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_MMFHeader1 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_MMFHeader1", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_MMFHeader2 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_MMFHeader2", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_MMFHeader3 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_MMFHeader3", resourceCulture);
		}
	}
	
	/// <summary>
	/// Start of the keys for the New sub-screen. As elsewhere, each property makes its own lookup
	/// with no caching between calls.
	/// </summary>
	public static string MMChemistry_Input_New_MMF_Content0 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_New_MMF_Content0", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_New_MMF_Content1 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_New_MMF_Content1", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_New_MMF_Content2 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_New_MMF_Content2", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_New_MMF_Content3 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_New_MMF_Content3", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_New_MMF_Content4 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_New_MMF_Content4", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_New_MMF_Content5 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_New_MMF_Content5", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_New_MMF_Content6 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_New_MMF_Content6", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_New_MMF_Content7 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_New_MMF_Content7", resourceCulture);
		}
	}
	
	/// <summary>
	/// Single header for the New group. Its key sorts after all New content keys, following the
	/// same underscore-before-letter rule seen with the Equilib keys.
	/// </summary>
	public static string MMChemistry_Input_New_MMFHeader0 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_New_MMFHeader0", resourceCulture);
		}
	}
	
	/// <summary>
	/// Spec group keys: four content entries and one header. Each returns the value for
	/// resourceCulture in effect at the moment of the call.
	/// </summary>
	public static string MMChemistry_Input_Spec_MMF_Content0 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Spec_MMF_Content0", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Spec_MMF_Content1 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Spec_MMF_Content1", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Spec_MMF_Content2 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Spec_MMF_Content2", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Spec_MMF_Content3 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Spec_MMF_Content3", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Spec_MMFHeader0 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Spec_MMFHeader0", resourceCulture);
		}
	}
	
	/// <summary>
	/// Start of the Stoichio keys, which have content, header, label, options header and selection
	/// header entries. Each kind has its own counter starting at 0.
	/// </summary>
	public static string MMChemistry_Input_Stoichio_MMF_Content0 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Stoichio_MMF_Content0", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Stoichio_MMF_Content1 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Stoichio_MMF_Content1", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Stoichio_MMF_Content2 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Stoichio_MMF_Content2", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Stoichio_MMF_Content3 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Stoichio_MMF_Content3", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Stoichio_MMF_Content4 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Stoichio_MMF_Content4", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Stoichio_MMF_Content5 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Stoichio_MMF_Content5", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Stoichio_MMF_Content6 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Stoichio_MMF_Content6", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Stoichio_MMFHeader0 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Stoichio_MMFHeader0", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Stoichio_MMFHeader1 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Stoichio_MMFHeader1", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Stoichio_MMFHeader2 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Stoichio_MMFHeader2", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Stoichio_MMFHeader3 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Stoichio_MMFHeader3", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Stoichio_MMFLabel0 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Stoichio_MMFLabel0", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Stoichio_MMFLabel1 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Stoichio_MMFLabel1", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Stoichio_MMFLabel2 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Stoichio_MMFLabel2", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Stoichio_MMFLabel3 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Stoichio_MMFLabel3", resourceCulture);
		}
	}
	
	public static string MMChemistry_Input_Stoichio_MMFLabel4 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Stoichio_MMFLabel4", resourceCulture);
		}
	}
	
	/// <summary>
	/// OptionsHeader sorts after Label4 because "O" follows "L", and before SelectionHeader because
	/// "O" precedes "S".
	/// </summary>
	public static string MMChemistry_Input_Stoichio_MMFOptionsHeader0 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Stoichio_MMFOptionsHeader0", resourceCulture);
		}
	}
	
	/// <summary>
	/// Last of the "MMChemistry_Input_" keys. The next entries begin with "MMChemistry_InputC_".
	/// </summary>
	public static string MMChemistry_Input_Stoichio_MMFSelectionHeader0 {
		get {
			return ResourceManager.GetString("MMChemistry_Input_Stoichio_MMFSelectionHeader0", resourceCulture);
		}
	}
	
	/// <summary>
	/// The InputC keys come after every "MMChemistry_Input_" key. The first difference is the sixth
	/// character of "Input_" versus "InputC", and this ordering puts the underscore before the
	/// letter. A plain character-code sort would reverse that, since "C" has the lower code. Keep
	/// that in mind when placing new keys by hand.
	/// </summary>
	public static string MMChemistry_InputC_Equilib_MMF_Content0 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content0", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Equilib_MMF_Content1 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content1", resourceCulture);
		}
	}
	
	/// <summary>
	/// Same text ordering as the Equilib group: Content10 through Content19 fall between Content1
	/// and Content2.
	/// </summary>
	public static string MMChemistry_InputC_Equilib_MMF_Content10 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content10", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Equilib_MMF_Content11 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content11", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Equilib_MMF_Content12 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content12", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Equilib_MMF_Content13 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content13", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Equilib_MMF_Content14 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content14", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Equilib_MMF_Content15 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content15", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Equilib_MMF_Content16 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content16", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Equilib_MMF_Content17 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content17", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Equilib_MMF_Content18 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content18", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Equilib_MMF_Content19 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content19", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Equilib_MMF_Content2 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content2", resourceCulture);
		}
	}
	
	/// <summary>
	/// Content20 and Content21 come after Content2 and before Content3. This run stops at 21, where
	/// the Equilib run in the Input group goes on to 29.
	/// </summary>
	public static string MMChemistry_InputC_Equilib_MMF_Content20 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content20", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Equilib_MMF_Content21 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content21", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Equilib_MMF_Content3 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content3", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Equilib_MMF_Content4 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content4", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Equilib_MMF_Content5 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content5", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Equilib_MMF_Content6 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content6", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Equilib_MMF_Content7 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content7", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Equilib_MMF_Content8 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content8", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Equilib_MMF_Content9 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMF_Content9", resourceCulture);
		}
	}
	
	/// <summary>
	/// InputC Equilib headers, numbered 0 to 2. They sit after every InputC Equilib content key.
	/// </summary>
	public static string MMChemistry_InputC_Equilib_MMFHeader0 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMFHeader0", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Equilib_MMFHeader1 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMFHeader1", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Equilib_MMFHeader2 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Equilib_MMFHeader2", resourceCulture);
		}
	}
	
	/// <summary>
	/// Headers for the InputC group itself. They follow its Equilib keys because "M" in "MMFHeader"
	/// sorts after "E".
	/// </summary>
	public static string MMChemistry_InputC_MMFHeader0 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_MMFHeader0", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_MMFHeader1 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_MMFHeader1", resourceCulture);
		}
	}
	
	/// <summary>
	/// InputC Stoichio keys: content, one header and labels. Each lookup depends only on its own
	/// key and the shared resourceCulture.
	/// </summary>
	public static string MMChemistry_InputC_Stoichio_MMF_Content0 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Stoichio_MMF_Content0", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Stoichio_MMF_Content1 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Stoichio_MMF_Content1", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Stoichio_MMF_Content2 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Stoichio_MMF_Content2", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Stoichio_MMF_Content3 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Stoichio_MMF_Content3", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Stoichio_MMFHeader0 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Stoichio_MMFHeader0", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Stoichio_MMFLabel0 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Stoichio_MMFLabel0", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Stoichio_MMFLabel1 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Stoichio_MMFLabel1", resourceCulture);
		}
	}
	
	public static string MMChemistry_InputC_Stoichio_MMFLabel2 {
		get {
			return ResourceManager.GetString("MMChemistry_InputC_Stoichio_MMFLabel2", resourceCulture);
		}
	}
	
	/// <summary>
	/// First key with the "MMChgbal" prefix. It follows every MMChemistry key because at the fifth
	/// character "g" sorts after "e".
	/// </summary>
	public static string MMChgbal_Input_Specif_Cutoff {
		get {
			return ResourceManager.GetString("MMChgbal_Input_Specif_Cutoff", resourceCulture);
		}
	}
	
	public static string MMChgbal_Input_Specif_Message {
		get {
			return ResourceManager.GetString("MMChgbal_Input_Specif_Message", resourceCulture);
		}
	}
	
	public static string MMChgbal_Input_Specif_Tol {
		get {
			return ResourceManager.GetString("MMChgbal_Input_Specif_Tol", resourceCulture);
		}
	}
	
	/// <summary>
	/// The result keys pair a flow entry with a flow-factor entry for each sign. "Negative" keys
	/// come before "Positive" ones, and within each pair "Flow" precedes "FlowFactor" because it is
	/// a prefix of it.
	/// </summary>
	public static string MMChgbal_Result_Negative_Flow {
		get {
			return ResourceManager.GetString("MMChgbal_Result_Negative_Flow", resourceCulture);
		}
	}
	
	public static string MMChgbal_Result_Negative_FlowFactor {
		get {
			return ResourceManager.GetString("MMChgbal_Result_Negative_FlowFactor", resourceCulture);
		}
	}
	
	public static string MMChgbal_Result_Positive_Flow {
		get {
			return ResourceManager.GetString("MMChgbal_Result_Positive_Flow", resourceCulture);
		}
	}
	
	public static string MMChgbal_Result_Positive_FlowFactor {
		get {
			return ResourceManager.GetString("MMChgbal_Result_Positive_FlowFactor", resourceCulture);
		}
	}
	
	/// <summary>
	/// The key uses the spelling "MMFarmula1" exactly as written. The lookup matches on this text,
	/// so it must not be changed unless the resource entry is changed to match.
	/// </summary>
	public static string MMClassifier_Input_Specif_MMFarmula1 {
		get {
			return ResourceManager.GetString("MMClassifier_Input_Specif_MMFarmula1", resourceCulture);
		}
	}
	
	/// <summary>
	/// Classifier summary content keys. This run begins at Content1, then goes Content10 to
	/// Content14 before Content2, following the same text ordering.
	/// </summary>
	public static string MMClassifier_Result_Summary_MMF_Content1 {
		get {
			return ResourceManager.GetString("MMClassifier_Result_Summary_MMF_Content1", resourceCulture);
		}
	}
	
	public static string MMClassifier_Result_Summary_MMF_Content10 {
		get {
			return ResourceManager.GetString("MMClassifier_Result_Summary_MMF_Content10", resourceCulture);
		}
	}
	
	public static string MMClassifier_Result_Summary_MMF_Content11 {
		get {
			return ResourceManager.GetString("MMClassifier_Result_Summary_MMF_Content11", resourceCulture);
		}
	}
	
	public static string MMClassifier_Result_Summary_MMF_Content12 {
		get {
			return ResourceManager.GetString("MMClassifier_Result_Summary_MMF_Content12", resourceCulture);
		}
	}
	
	public static string MMClassifier_Result_Summary_MMF_Content13 {
		get {
			return ResourceManager.GetString("MMClassifier_Result_Summary_MMF_Content13", resourceCulture);
		}
	}
	
	public static string MMClassifier_Result_Summary_MMF_Content14 {
		get {
			return ResourceManager.GetString("MMClassifier_Result_Summary_MMF_Content14", resourceCulture);
		}
	}
	
	public static string MMClassifier_Result_Summary_MMF_Content2 {
		get {
			return ResourceManager.GetString("MMClassifier_Result_Summary_MMF_Content2", resourceCulture);
		}
	}
	
	public static string MMClassifier_Result_Summary_MMF_Content3 {
		get {
			return ResourceManager.GetString("MMClassifier_Result_Summary_MMF_Content3", resourceCulture);
		}
	}
	
	public static string MMClassifier_Result_Summary_MMF_Content4 {
		get {
			return ResourceManager.GetString("MMClassifier_Result_Summary_MMF_Content4", resourceCulture);
		}
	}
	
	public static string MMClassifier_Result_Summary_MMF_Content5 {
		get {
			return ResourceManager.GetString("MMClassifier_Result_Summary_MMF_Content5", resourceCulture);
		}
	}
	
	public static string MMClassifier_Result_Summary_MMF_Content6 {
		get {
			return ResourceManager.GetString("MMClassifier_Result_Summary_MMF_Content6", resourceCulture);
		}
	}
	
	public static string MMClassifier_Result_Summary_MMF_Content7 {
		get {
			return ResourceManager.GetString("MMClassifier_Result_Summary_MMF_Content7", resourceCulture);
		}
	}
	
	public static string MMClassifier_Result_Summary_MMF_Content8 {
		get {
			return ResourceManager.GetString("MMClassifier_Result_Summary_MMF_Content8", resourceCulture);
		}
	}
	
	public static string MMClassifier_Result_Summary_MMF_Content9 {
		get {
			return ResourceManager.GetString("MMClassifier_Result_Summary_MMF_Content9", resourceCulture);
		}
	}
	
	/// <summary>
	/// "MMClchng" sorts after "MMClassifier" because at the fifth character "c" follows "a".
	/// </summary>
	public static string MMClchng_Input_MMFHeader0 {
		get {
			return ResourceManager.GetString("MMClchng_Input_MMFHeader0", resourceCulture);
		}
	}
	
	public static string MMClchng_Input_MMFHeader1 {
		get {
			return ResourceManager.GetString("MMClchng_Input_MMFHeader1", resourceCulture);
		}
	}
	
	/// <summary>
	/// "MMCO2Emis" sits between "MMClchng" and "MMCoal", which shows the ordering ignores case.
	/// Compared as "clchng", "co2emis" and "coal": "l" comes before "o", and "2" comes before "a".
	/// </summary>
	public static string MMCO2Emis_Summary_MMFHeader0 {
		get {
			return ResourceManager.GetString("MMCO2Emis_Summary_MMFHeader0", resourceCulture);
		}
	}
	
	/// <summary>
	/// The key contains "Summary_Summary" as written. The lookup needs that exact text, so the
	/// repeated segment is part of the key.
	/// </summary>
	public static string MMCO2Emis_Summary_Summary_MMF_Content0 {
		get {
			return ResourceManager.GetString("MMCO2Emis_Summary_Summary_MMF_Content0", resourceCulture);
		}
	}
	
	public static string MMCO2Emis_Summary_Summary_MMF_Content1 {
		get {
			return ResourceManager.GetString("MMCO2Emis_Summary_Summary_MMF_Content1", resourceCulture);
		}
	}
	
	public static string MMCO2Emis_Summary_Summary_MMF_Content2 {
		get {
			return ResourceManager.GetString("MMCO2Emis_Summary_Summary_MMF_Content2", resourceCulture);
		}
	}
	
	public static string MMCO2Emis_Summary_Summary_MMF_Content3 {
		get {
			return ResourceManager.GetString("MMCO2Emis_Summary_Summary_MMF_Content3", resourceCulture);
		}
	}
	
	public static string MMCO2Emis_Summary_Summary_MMF_Content4 {
		get {
			return ResourceManager.GetString("MMCO2Emis_Summary_Summary_MMF_Content4", resourceCulture);
		}
	}
	
	public static string MMCO2Emis_Summary_Summary_MMFHeader0 {
		get {
			return ResourceManager.GetString("MMCO2Emis_Summary_Summary_MMFHeader0", resourceCulture);
		}
	}
	
	/// <summary>
	/// Labels 0 to 5 for the CO2 emission summary. They follow the header of the same prefix
	/// because "L" sorts after "H".
	/// </summary>
	public static string MMCO2Emis_Summary_Summary_MMFLabel0 {
		get {
			return ResourceManager.GetString("MMCO2Emis_Summary_Summary_MMFLabel0", resourceCulture);
		}
	}
	
	public static string MMCO2Emis_Summary_Summary_MMFLabel1 {
		get {
			return ResourceManager.GetString("MMCO2Emis_Summary_Summary_MMFLabel1", resourceCulture);
		}
	}
	
	public static string MMCO2Emis_Summary_Summary_MMFLabel2 {
		get {
			return ResourceManager.GetString("MMCO2Emis_Summary_Summary_MMFLabel2", resourceCulture);
		}
	}
	
	public static string MMCO2Emis_Summary_Summary_MMFLabel3 {
		get {
			return ResourceManager.GetString("MMCO2Emis_Summary_Summary_MMFLabel3", resourceCulture);
		}
	}
	
	public static string MMCO2Emis_Summary_Summary_MMFLabel4 {
		get {
			return ResourceManager.GetString("MMCO2Emis_Summary_Summary_MMFLabel4", resourceCulture);
		}
	}
	
	public static string MMCO2Emis_Summary_Summary_MMFLabel5 {
		get {
			return ResourceManager.GetString("MMCO2Emis_Summary_Summary_MMFLabel5", resourceCulture);
		}
	}
	
	/// <summary>
	/// First "MMCoal" key. Input keys come before the result key because "I" precedes "R".
	/// </summary>
	public static string MMCoal_Input_MMFHeader0 {
		get {
			return ResourceManager.GetString("MMCoal_Input_MMFHeader0", resourceCulture);
		}
	}
	
	public static string MMCoal_Input_Specif_MMF_Content0 {
		get {
			return ResourceManager.GetString("MMCoal_Input_Specif_MMF_Content0", resourceCulture);
		}
	}
	
	public static string MMCoal_Input_Specif_MMF_Content1 {
		get {
			return ResourceManager.GetString("MMCoal_Input_Specif_MMF_Content1", resourceCulture);
		}
	}
	
	public static string MMCoal_Input_Specif_MMFHeader0 {
		get {
			return ResourceManager.GetString("MMCoal_Input_Specif_MMFHeader0", resourceCulture);
		}
	}
	
	public static string MMCoal_Input_Specif_MMFHeader1 {
		get {
			return ResourceManager.GetString("MMCoal_Input_Specif_MMFHeader1", resourceCulture);
		}
	}
	
	/// <summary>
	/// Last accessor in the class. Like every other property here, it returns the current lookup
	/// result for its key and resourceCulture, with nothing stored between calls.
	/// </summary>
	public static string MMCoal_Result_MMFHeader0 {
		get {
			return ResourceManager.GetString("MMCoal_Result_MMFHeader0", resourceCulture);
		}
	}
}
}
