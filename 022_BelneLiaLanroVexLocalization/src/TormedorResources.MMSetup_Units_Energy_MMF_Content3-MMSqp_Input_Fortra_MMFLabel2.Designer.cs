namespace BelneLia.LanroVex.Localization
{
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.CodeDom.Compiler;

    public partial class TormedorResources
    {
        /// <summary>
        /// Each property in this part wraps exactly one resource key and is read-only. The string
        /// literal must match the entry in the resource files character for character, because
        /// ResourceManager compares names exactly by default. A mismatch gives no text at run time
        /// rather than a build error. Keep the property name and the literal identical so that a
        /// search for either finds both. Nothing here caches the result, so every read performs a
        /// fresh lookup. If no culture in the fallback chain holds the key, GetString returns null,
        /// and a label bound to it shows nothing. If the neutral resources cannot be located at
        /// all, ResourceManager throws MissingManifestResourceException. An entry stored under the
        /// key that is not a string makes GetString throw InvalidOperationException.
        /// </summary>
        public static string MMSetup_Units_Energy_MMF_Content3
        {
            // When resourceCulture is null, ResourceManager uses the current UI culture of the
            // calling thread. It then falls back through the parent cultures to the neutral
            // resources, so a partially translated culture still yields the neutral text for the
            // keys it lacks.
            get => ResourceManager.GetString("MMSetup_Units_Energy_MMF_Content3", resourceCulture);
        }

        public static string MMSetup_Units_Energy_MMF_Content4
        {
            get => ResourceManager.GetString("MMSetup_Units_Energy_MMF_Content4", resourceCulture);
        }

        public static string MMSetup_Units_Energy_MMF_Content5
        {
            get => ResourceManager.GetString("MMSetup_Units_Energy_MMF_Content5", resourceCulture);
        }

        public static string MMSetup_Units_Energy_MMF_Content6
        {
            get => ResourceManager.GetString("MMSetup_Units_Energy_MMF_Content6", resourceCulture);
        }

        public static string MMSetup_Units_Energy_MMF_Content7
        {
            get => ResourceManager.GetString("MMSetup_Units_Energy_MMF_Content7", resourceCulture);
        }

        public static string MMSetup_Units_Energy_MMF_Content8
        {
            get => ResourceManager.GetString("MMSetup_Units_Energy_MMF_Content8", resourceCulture);
        }

        public static string MMSetup_Units_Energy_MMF_Content9
        {
            get => ResourceManager.GetString("MMSetup_Units_Energy_MMF_Content9", resourceCulture);
        }

        /// <summary>
        /// Header keys are separate entries from the Content keys of the same group. The number at
        /// the end is part of the key, not an index. Nothing here iterates over the series, so a
        /// gap in the numbering simply means there is no property for that number.
        /// </summary>
        public static string MMSetup_Units_Energy_MMFHeader0
        {
            get => ResourceManager.GetString("MMSetup_Units_Energy_MMFHeader0", resourceCulture);
        }

        public static string MMSetup_Units_Energy_MMFHeader1
        {
            get => ResourceManager.GetString("MMSetup_Units_Energy_MMFHeader1", resourceCulture);
        }

        public static string MMSetup_Units_Energy_MMFHeader2
        {
            get => ResourceManager.GetString("MMSetup_Units_Energy_MMFHeader2", resourceCulture);
        }

        public static string MMSetup_Units_Energy_MMFHeader3
        {
            get => ResourceManager.GetString("MMSetup_Units_Energy_MMFHeader3", resourceCulture);
        }

        public static string MMSetup_Units_Miscel_MMF_Content0
        {
            get => ResourceManager.GetString("MMSetup_Units_Miscel_MMF_Content0", resourceCulture);
        }

        public static string MMSetup_Units_Miscel_MMF_Content1
        {
            get => ResourceManager.GetString("MMSetup_Units_Miscel_MMF_Content1", resourceCulture);
        }

        /// <summary>
        /// Properties are ordered by ordinal comparison of their names, which is why Content10 to
        /// Content14 sit between Content1 and Content2. A new key belongs at its ordinal place, not
        /// at its numeric one, or the next regeneration of the list will move it.
        /// </summary>
        public static string MMSetup_Units_Miscel_MMF_Content10
        {
            get => ResourceManager.GetString("MMSetup_Units_Miscel_MMF_Content10", resourceCulture);
        }

        public static string MMSetup_Units_Miscel_MMF_Content11
        {
            get => ResourceManager.GetString("MMSetup_Units_Miscel_MMF_Content11", resourceCulture);
        }

        public static string MMSetup_Units_Miscel_MMF_Content12
        {
            get => ResourceManager.GetString("MMSetup_Units_Miscel_MMF_Content12", resourceCulture);
        }

        public static string MMSetup_Units_Miscel_MMF_Content13
        {
            get => ResourceManager.GetString("MMSetup_Units_Miscel_MMF_Content13", resourceCulture);
        }

        public static string MMSetup_Units_Miscel_MMF_Content14
        {
            get => ResourceManager.GetString("MMSetup_Units_Miscel_MMF_Content14", resourceCulture);
        }

        public static string MMSetup_Units_Miscel_MMF_Content2
        {
            get => ResourceManager.GetString("MMSetup_Units_Miscel_MMF_Content2", resourceCulture);
        }

        public static string MMSetup_Units_Miscel_MMF_Content3
        {
            get => ResourceManager.GetString("MMSetup_Units_Miscel_MMF_Content3", resourceCulture);
        }

        public static string MMSetup_Units_Miscel_MMF_Content4
        {
            get => ResourceManager.GetString("MMSetup_Units_Miscel_MMF_Content4", resourceCulture);
        }

        public static string MMSetup_Units_Miscel_MMF_Content5
        {
            get => ResourceManager.GetString("MMSetup_Units_Miscel_MMF_Content5", resourceCulture);
        }

        public static string MMSetup_Units_Miscel_MMF_Content6
        {
            get => ResourceManager.GetString("MMSetup_Units_Miscel_MMF_Content6", resourceCulture);
        }

        public static string MMSetup_Units_Miscel_MMF_Content7
        {
            get => ResourceManager.GetString("MMSetup_Units_Miscel_MMF_Content7", resourceCulture);
        }

        public static string MMSetup_Units_Miscel_MMF_Content8
        {
            get => ResourceManager.GetString("MMSetup_Units_Miscel_MMF_Content8", resourceCulture);
        }

        public static string MMSetup_Units_Miscel_MMF_Content9
        {
            get => ResourceManager.GetString("MMSetup_Units_Miscel_MMF_Content9", resourceCulture);
        }

        /// <summary>
        /// The Miscel group has a single header key, Header0.
        /// </summary>
        public static string MMSetup_Units_Miscel_MMFHeader0
        {
            get => ResourceManager.GetString("MMSetup_Units_Miscel_MMFHeader0", resourceCulture);
        }

        /// <summary>
        /// These header keys carry no group segment after Units. They are distinct from the Energy,
        /// Sizing, Temper and Volume header keys with the same numbers, so a matching suffix does
        /// not mean a shared text.
        /// </summary>
        public static string MMSetup_Units_MMFHeader0
        {
            get => ResourceManager.GetString("MMSetup_Units_MMFHeader0", resourceCulture);
        }

        public static string MMSetup_Units_MMFHeader1
        {
            get => ResourceManager.GetString("MMSetup_Units_MMFHeader1", resourceCulture);
        }

        public static string MMSetup_Units_MMFHeader2
        {
            get => ResourceManager.GetString("MMSetup_Units_MMFHeader2", resourceCulture);
        }

        public static string MMSetup_Units_MMFHeader3
        {
            get => ResourceManager.GetString("MMSetup_Units_MMFHeader3", resourceCulture);
        }

        public static string MMSetup_Units_MMFHeader4
        {
            get => ResourceManager.GetString("MMSetup_Units_MMFHeader4", resourceCulture);
        }

        public static string MMSetup_Units_MMFHeader5
        {
            get => ResourceManager.GetString("MMSetup_Units_MMFHeader5", resourceCulture);
        }

        public static string MMSetup_Units_MMFHeader6
        {
            get => ResourceManager.GetString("MMSetup_Units_MMFHeader6", resourceCulture);
        }

        public static string MMSetup_Units_MMFHeader7
        {
            get => ResourceManager.GetString("MMSetup_Units_MMFHeader7", resourceCulture);
        }

        /// <summary>
        /// The Search group has one content key and two label keys. A Label and a Content key with
        /// the same number are different entries.
        /// </summary>
        public static string MMSetup_Units_Search_MMF_Content0
        {
            get => ResourceManager.GetString("MMSetup_Units_Search_MMF_Content0", resourceCulture);
        }

        public static string MMSetup_Units_Search_MMFLabel0
        {
            get => ResourceManager.GetString("MMSetup_Units_Search_MMFLabel0", resourceCulture);
        }

        public static string MMSetup_Units_Search_MMFLabel1
        {
            get => ResourceManager.GetString("MMSetup_Units_Search_MMFLabel1", resourceCulture);
        }

        public static string MMSetup_Units_Sizing_MMF_Content0
        {
            get => ResourceManager.GetString("MMSetup_Units_Sizing_MMF_Content0", resourceCulture);
        }

        public static string MMSetup_Units_Sizing_MMF_Content1
        {
            get => ResourceManager.GetString("MMSetup_Units_Sizing_MMF_Content1", resourceCulture);
        }

        public static string MMSetup_Units_Sizing_MMF_Content10
        {
            get => ResourceManager.GetString("MMSetup_Units_Sizing_MMF_Content10", resourceCulture);
        }

        public static string MMSetup_Units_Sizing_MMF_Content11
        {
            get => ResourceManager.GetString("MMSetup_Units_Sizing_MMF_Content11", resourceCulture);
        }

        public static string MMSetup_Units_Sizing_MMF_Content12
        {
            get => ResourceManager.GetString("MMSetup_Units_Sizing_MMF_Content12", resourceCulture);
        }

        public static string MMSetup_Units_Sizing_MMF_Content13
        {
            get => ResourceManager.GetString("MMSetup_Units_Sizing_MMF_Content13", resourceCulture);
        }

        public static string MMSetup_Units_Sizing_MMF_Content14
        {
            get => ResourceManager.GetString("MMSetup_Units_Sizing_MMF_Content14", resourceCulture);
        }

        public static string MMSetup_Units_Sizing_MMF_Content15
        {
            get => ResourceManager.GetString("MMSetup_Units_Sizing_MMF_Content15", resourceCulture);
        }

        public static string MMSetup_Units_Sizing_MMF_Content2
        {
            get => ResourceManager.GetString("MMSetup_Units_Sizing_MMF_Content2", resourceCulture);
        }

        public static string MMSetup_Units_Sizing_MMF_Content3
        {
            get => ResourceManager.GetString("MMSetup_Units_Sizing_MMF_Content3", resourceCulture);
        }

        public static string MMSetup_Units_Sizing_MMF_Content4
        {
            get => ResourceManager.GetString("MMSetup_Units_Sizing_MMF_Content4", resourceCulture);
        }

        public static string MMSetup_Units_Sizing_MMF_Content5
        {
            get => ResourceManager.GetString("MMSetup_Units_Sizing_MMF_Content5", resourceCulture);
        }

        public static string MMSetup_Units_Sizing_MMF_Content6
        {
            get => ResourceManager.GetString("MMSetup_Units_Sizing_MMF_Content6", resourceCulture);
        }

        public static string MMSetup_Units_Sizing_MMF_Content7
        {
            get => ResourceManager.GetString("MMSetup_Units_Sizing_MMF_Content7", resourceCulture);
        }

        public static string MMSetup_Units_Sizing_MMF_Content8
        {
            get => ResourceManager.GetString("MMSetup_Units_Sizing_MMF_Content8", resourceCulture);
        }

        public static string MMSetup_Units_Sizing_MMF_Content9
        {
            get => ResourceManager.GetString("MMSetup_Units_Sizing_MMF_Content9", resourceCulture);
        }

        /// <summary>
        /// Superv and Superv_tip are paired only by name. Each is looked up on its own, so a
        /// translation can supply one without the other, and the missing one falls back to the
        /// neutral text or comes back null.
        /// </summary>
        public static string MMSetup_Units_Sizing_MMF_Superv
        {
            get => ResourceManager.GetString("MMSetup_Units_Sizing_MMF_Superv", resourceCulture);
        }

        /// <summary>
        /// The _tip suffix is part of this key. Renaming the base key does not carry over to it,
        /// and both must be changed together in every resource file.
        /// </summary>
        public static string MMSetup_Units_Sizing_MMF_Superv_tip
        {
            get => ResourceManager.GetString("MMSetup_Units_Sizing_MMF_Superv_tip", resourceCulture);
        }

        public static string MMSetup_Units_Sizing_MMFHeader0
        {
            get => ResourceManager.GetString("MMSetup_Units_Sizing_MMFHeader0", resourceCulture);
        }

        public static string MMSetup_Units_Sizing_MMFHeader1
        {
            get => ResourceManager.GetString("MMSetup_Units_Sizing_MMFHeader1", resourceCulture);
        }

        public static string MMSetup_Units_Sizing_MMFHeader2
        {
            get => ResourceManager.GetString("MMSetup_Units_Sizing_MMFHeader2", resourceCulture);
        }

        public static string MMSetup_Units_Temper_MMF_Content0
        {
            get => ResourceManager.GetString("MMSetup_Units_Temper_MMF_Content0", resourceCulture);
        }

        public static string MMSetup_Units_Temper_MMF_Content1
        {
            get => ResourceManager.GetString("MMSetup_Units_Temper_MMF_Content1", resourceCulture);
        }

        public static string MMSetup_Units_Temper_MMF_Content10
        {
            get => ResourceManager.GetString("MMSetup_Units_Temper_MMF_Content10", resourceCulture);
        }

        public static string MMSetup_Units_Temper_MMF_Content11
        {
            get => ResourceManager.GetString("MMSetup_Units_Temper_MMF_Content11", resourceCulture);
        }

        public static string MMSetup_Units_Temper_MMF_Content12
        {
            get => ResourceManager.GetString("MMSetup_Units_Temper_MMF_Content12", resourceCulture);
        }

        public static string MMSetup_Units_Temper_MMF_Content13
        {
            get => ResourceManager.GetString("MMSetup_Units_Temper_MMF_Content13", resourceCulture);
        }

        public static string MMSetup_Units_Temper_MMF_Content14
        {
            get => ResourceManager.GetString("MMSetup_Units_Temper_MMF_Content14", resourceCulture);
        }

        public static string MMSetup_Units_Temper_MMF_Content15
        {
            get => ResourceManager.GetString("MMSetup_Units_Temper_MMF_Content15", resourceCulture);
        }

        public static string MMSetup_Units_Temper_MMF_Content16
        {
            get => ResourceManager.GetString("MMSetup_Units_Temper_MMF_Content16", resourceCulture);
        }

        public static string MMSetup_Units_Temper_MMF_Content2
        {
            get => ResourceManager.GetString("MMSetup_Units_Temper_MMF_Content2", resourceCulture);
        }

        public static string MMSetup_Units_Temper_MMF_Content3
        {
            get => ResourceManager.GetString("MMSetup_Units_Temper_MMF_Content3", resourceCulture);
        }

        public static string MMSetup_Units_Temper_MMF_Content4
        {
            get => ResourceManager.GetString("MMSetup_Units_Temper_MMF_Content4", resourceCulture);
        }

        public static string MMSetup_Units_Temper_MMF_Content5
        {
            get => ResourceManager.GetString("MMSetup_Units_Temper_MMF_Content5", resourceCulture);
        }

        public static string MMSetup_Units_Temper_MMF_Content6
        {
            get => ResourceManager.GetString("MMSetup_Units_Temper_MMF_Content6", resourceCulture);
        }

        public static string MMSetup_Units_Temper_MMF_Content7
        {
            get => ResourceManager.GetString("MMSetup_Units_Temper_MMF_Content7", resourceCulture);
        }

        public static string MMSetup_Units_Temper_MMF_Content8
        {
            get => ResourceManager.GetString("MMSetup_Units_Temper_MMF_Content8", resourceCulture);
        }

        public static string MMSetup_Units_Temper_MMF_Content9
        {
            get => ResourceManager.GetString("MMSetup_Units_Temper_MMF_Content9", resourceCulture);
        }

        public static string MMSetup_Units_Temper_MMFHeader0
        {
            get => ResourceManager.GetString("MMSetup_Units_Temper_MMFHeader0", resourceCulture);
        }

        public static string MMSetup_Units_Temper_MMFHeader1
        {
            get => ResourceManager.GetString("MMSetup_Units_Temper_MMFHeader1", resourceCulture);
        }

        public static string MMSetup_Units_Temper_MMFHeader2
        {
            get => ResourceManager.GetString("MMSetup_Units_Temper_MMFHeader2", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMF_Content0
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMF_Content0", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMF_Content1
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMF_Content1", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMF_Content10
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMF_Content10", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMF_Content11
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMF_Content11", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMF_Content12
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMF_Content12", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMF_Content13
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMF_Content13", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMF_Content14
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMF_Content14", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMF_Content15
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMF_Content15", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMF_Content16
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMF_Content16", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMF_Content17
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMF_Content17", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMF_Content2
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMF_Content2", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMF_Content3
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMF_Content3", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMF_Content4
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMF_Content4", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMF_Content5
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMF_Content5", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMF_Content6
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMF_Content6", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMF_Content7
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMF_Content7", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMF_Content8
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMF_Content8", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMF_Content9
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMF_Content9", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMFHeader0
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMFHeader0", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMFHeader1
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMFHeader1", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMFHeader2
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMFHeader2", resourceCulture);
        }

        public static string MMSetup_Units_Volume_MMFHeader3
        {
            get => ResourceManager.GetString("MMSetup_Units_Volume_MMFHeader3", resourceCulture);
        }

        /// <summary>
        /// The solubility keys are named by meaning rather than by number. Renaming one needs the
        /// same change in the neutral resource file and in every localized one. Otherwise that
        /// culture falls back to the neutral text or returns null.
        /// </summary>
        public static string MMSolubility_PhaseForSolubility
        {
            get => ResourceManager.GetString("MMSolubility_PhaseForSolubility", resourceCulture);
        }

        public static string MMSolubility_PhaseProperty
        {
            get => ResourceManager.GetString("MMSolubility_PhaseProperty", resourceCulture);
        }

        public static string MMSolubility_SoluteSolvent
        {
            get => ResourceManager.GetString("MMSolubility_SoluteSolvent", resourceCulture);
        }

        /// <summary>
        /// This key is used exactly as spelled here and in the resource files. Changing the
        /// spelling in only one of those places makes the lookup return null.
        /// </summary>
        public static string MMSplitRange_Input_ConatrollerAction
        {
            get => ResourceManager.GetString("MMSplitRange_Input_ConatrollerAction", resourceCulture);
        }

        /// <summary>
        /// Direct and Reverse are independent keys. This class ties neither of them to any
        /// controller setting; it only returns the stored text.
        /// </summary>
        public static string MMSplitRange_Input_Direct
        {
            get => ResourceManager.GetString("MMSplitRange_Input_Direct", resourceCulture);
        }

        /// <summary>
        /// OP1 and OP2 are only part of the key text here. The two parameters are looked up
        /// separately and share no entry.
        /// </summary>
        public static string MMSplitRange_Input_Parameters_OP1
        {
            get => ResourceManager.GetString("MMSplitRange_Input_Parameters_OP1", resourceCulture);
        }

        public static string MMSplitRange_Input_Parameters_OP2
        {
            get => ResourceManager.GetString("MMSplitRange_Input_Parameters_OP2", resourceCulture);
        }

        public static string MMSplitRange_Input_Reverse
        {
            get => ResourceManager.GetString("MMSplitRange_Input_Reverse", resourceCulture);
        }

        public static string MMSplitRange_Input_Setup_Connections_GroupBox_Head1
        {
            get => ResourceManager.GetString("MMSplitRange_Input_Setup_Connections_GroupBox_Head1", resourceCulture);
        }

        public static string MMSplitRange_Input_Setup_Connections_GroupBox_Head2
        {
            get => ResourceManager.GetString("MMSplitRange_Input_Setup_Connections_GroupBox_Head2", resourceCulture);
        }

        public static string MMSplitRange_Input_Setup_Connections_GroupBox_Head3
        {
            get => ResourceManager.GetString("MMSplitRange_Input_Setup_Connections_GroupBox_Head3", resourceCulture);
        }

        /// <summary>
        /// The OP2 connection keys share a prefix but are independent lookups. Sentence is returned
        /// exactly as stored, with no formatting or substitution applied in this class.
        /// </summary>
        public static string MMSplitRange_Input_Setup_Connections_OP2_Block
        {
            get => ResourceManager.GetString("MMSplitRange_Input_Setup_Connections_OP2_Block", resourceCulture);
        }

        public static string MMSplitRange_Input_Setup_Connections_OP2_Sentence
        {
            get => ResourceManager.GetString("MMSplitRange_Input_Setup_Connections_OP2_Sentence", resourceCulture);
        }

        public static string MMSplitRange_Input_Setup_Connections_OP2_Stream
        {
            get => ResourceManager.GetString("MMSplitRange_Input_Setup_Connections_OP2_Stream", resourceCulture);
        }

        public static string MMSplitRange_Input_Setup_Connections_OP2_Type
        {
            get => ResourceManager.GetString("MMSplitRange_Input_Setup_Connections_OP2_Type", resourceCulture);
        }

        public static string MMSplitRange_Input_Setup_Connections_OP2_Variable
        {
            get => ResourceManager.GetString("MMSplitRange_Input_Setup_Connections_OP2_Variable", resourceCulture);
        }

        /// <summary>
        /// The SRP labels run from 0 to 7 with no gap. A label number outside that range has no
        /// property, so code that builds these texts by number must stay within it.
        /// </summary>
        public static string MMSplitRange_Input_Setup_Connections_SRP_Label0
        {
            get => ResourceManager.GetString("MMSplitRange_Input_Setup_Connections_SRP_Label0", resourceCulture);
        }

        public static string MMSplitRange_Input_Setup_Connections_SRP_Label1
        {
            get => ResourceManager.GetString("MMSplitRange_Input_Setup_Connections_SRP_Label1", resourceCulture);
        }

        public static string MMSplitRange_Input_Setup_Connections_SRP_Label2
        {
            get => ResourceManager.GetString("MMSplitRange_Input_Setup_Connections_SRP_Label2", resourceCulture);
        }

        public static string MMSplitRange_Input_Setup_Connections_SRP_Label3
        {
            get => ResourceManager.GetString("MMSplitRange_Input_Setup_Connections_SRP_Label3", resourceCulture);
        }

        public static string MMSplitRange_Input_Setup_Connections_SRP_Label4
        {
            get => ResourceManager.GetString("MMSplitRange_Input_Setup_Connections_SRP_Label4", resourceCulture);
        }

        public static string MMSplitRange_Input_Setup_Connections_SRP_Label5
        {
            get => ResourceManager.GetString("MMSplitRange_Input_Setup_Connections_SRP_Label5", resourceCulture);
        }

        public static string MMSplitRange_Input_Setup_Connections_SRP_Label6
        {
            get => ResourceManager.GetString("MMSplitRange_Input_Setup_Connections_SRP_Label6", resourceCulture);
        }

        public static string MMSplitRange_Input_Setup_Connections_SRP_Label7
        {
            get => ResourceManager.GetString("MMSplitRange_Input_Setup_Connections_SRP_Label7", resourceCulture);
        }

        /// <summary>
        /// There are only two input tab headers, 0 and 1.
        /// </summary>
        public static string MMSplitRange_Input_TabHeader0
        {
            get => ResourceManager.GetString("MMSplitRange_Input_TabHeader0", resourceCulture);
        }

        public static string MMSplitRange_Input_TabHeader1
        {
            get => ResourceManager.GetString("MMSplitRange_Input_TabHeader1", resourceCulture);
        }

        /// <summary>
        /// The Result headers and the Summar labels are separate from the Input keys of the same
        /// form family. An input text and a result text never share an entry, even when they read
        /// the same in one language.
        /// </summary>
        public static string MMSplitRange_Result_MMFHeader0
        {
            get => ResourceManager.GetString("MMSplitRange_Result_MMFHeader0", resourceCulture);
        }

        public static string MMSplitRange_Result_MMFHeader1
        {
            get => ResourceManager.GetString("MMSplitRange_Result_MMFHeader1", resourceCulture);
        }

        public static string MMSplitRange_Result_Summar_Label0
        {
            get => ResourceManager.GetString("MMSplitRange_Result_Summar_Label0", resourceCulture);
        }

        public static string MMSplitRange_Result_Summar_Label1
        {
            get => ResourceManager.GetString("MMSplitRange_Result_Summar_Label1", resourceCulture);
        }

        public static string MMSplitRange_Result_Summar_Label2
        {
            get => ResourceManager.GetString("MMSplitRange_Result_Summar_Label2", resourceCulture);
        }

        /// <summary>
        /// The diagnostics form draws on two key families. MMSqp_Diagno_MMF_ContentN, with an
        /// underscore before Content, runs from 0 to 8. MMSqp_Diagno_MMFContentN, without it, runs
        /// from 0 to 2. They are distinct resource entries, and folding one family into the other
        /// changes which text a form receives.
        /// </summary>
        public static string MMSqp_Diagno_MMF_Content0
        {
            get => ResourceManager.GetString("MMSqp_Diagno_MMF_Content0", resourceCulture);
        }

        public static string MMSqp_Diagno_MMF_Content1
        {
            get => ResourceManager.GetString("MMSqp_Diagno_MMF_Content1", resourceCulture);
        }

        public static string MMSqp_Diagno_MMF_Content2
        {
            get => ResourceManager.GetString("MMSqp_Diagno_MMF_Content2", resourceCulture);
        }

        public static string MMSqp_Diagno_MMF_Content3
        {
            get => ResourceManager.GetString("MMSqp_Diagno_MMF_Content3", resourceCulture);
        }

        public static string MMSqp_Diagno_MMF_Content4
        {
            get => ResourceManager.GetString("MMSqp_Diagno_MMF_Content4", resourceCulture);
        }

        public static string MMSqp_Diagno_MMF_Content5
        {
            get => ResourceManager.GetString("MMSqp_Diagno_MMF_Content5", resourceCulture);
        }

        public static string MMSqp_Diagno_MMF_Content6
        {
            get => ResourceManager.GetString("MMSqp_Diagno_MMF_Content6", resourceCulture);
        }

        public static string MMSqp_Diagno_MMF_Content7
        {
            get => ResourceManager.GetString("MMSqp_Diagno_MMF_Content7", resourceCulture);
        }

        public static string MMSqp_Diagno_MMF_Content8
        {
            get => ResourceManager.GetString("MMSqp_Diagno_MMF_Content8", resourceCulture);
        }

        /// <summary>
        /// This family has no underscore before Content. It is therefore looked up independently of
        /// the MMF_Content keys above, even for the same number.
        /// </summary>
        public static string MMSqp_Diagno_MMFContent0
        {
            get => ResourceManager.GetString("MMSqp_Diagno_MMFContent0", resourceCulture);
        }

        public static string MMSqp_Diagno_MMFContent1
        {
            get => ResourceManager.GetString("MMSqp_Diagno_MMFContent1", resourceCulture);
        }

        public static string MMSqp_Diagno_MMFContent2
        {
            get => ResourceManager.GetString("MMSqp_Diagno_MMFContent2", resourceCulture);
        }

        /// <summary>
        /// The diagnostics form has a single header key, Header0.
        /// </summary>
        public static string MMSqp_Diagno_MMFHeader0
        {
            get => ResourceManager.GetString("MMSqp_Diagno_MMFHeader0", resourceCulture);
        }

        /// <summary>
        /// The advanced input content keys run from 0 to 12. They are again sorted by ordinal name,
        /// so Content10 to Content12 follow Content1.
        /// </summary>
        public static string MMSqp_Input_Advanc_MMF_Content0
        {
            get => ResourceManager.GetString("MMSqp_Input_Advanc_MMF_Content0", resourceCulture);
        }

        public static string MMSqp_Input_Advanc_MMF_Content1
        {
            get => ResourceManager.GetString("MMSqp_Input_Advanc_MMF_Content1", resourceCulture);
        }

        public static string MMSqp_Input_Advanc_MMF_Content10
        {
            get => ResourceManager.GetString("MMSqp_Input_Advanc_MMF_Content10", resourceCulture);
        }

        public static string MMSqp_Input_Advanc_MMF_Content11
        {
            get => ResourceManager.GetString("MMSqp_Input_Advanc_MMF_Content11", resourceCulture);
        }

        public static string MMSqp_Input_Advanc_MMF_Content12
        {
            get => ResourceManager.GetString("MMSqp_Input_Advanc_MMF_Content12", resourceCulture);
        }

        public static string MMSqp_Input_Advanc_MMF_Content2
        {
            get => ResourceManager.GetString("MMSqp_Input_Advanc_MMF_Content2", resourceCulture);
        }

        public static string MMSqp_Input_Advanc_MMF_Content3
        {
            get => ResourceManager.GetString("MMSqp_Input_Advanc_MMF_Content3", resourceCulture);
        }

        public static string MMSqp_Input_Advanc_MMF_Content4
        {
            get => ResourceManager.GetString("MMSqp_Input_Advanc_MMF_Content4", resourceCulture);
        }

        public static string MMSqp_Input_Advanc_MMF_Content5
        {
            get => ResourceManager.GetString("MMSqp_Input_Advanc_MMF_Content5", resourceCulture);
        }

        public static string MMSqp_Input_Advanc_MMF_Content6
        {
            get => ResourceManager.GetString("MMSqp_Input_Advanc_MMF_Content6", resourceCulture);
        }

        public static string MMSqp_Input_Advanc_MMF_Content7
        {
            get => ResourceManager.GetString("MMSqp_Input_Advanc_MMF_Content7", resourceCulture);
        }

        public static string MMSqp_Input_Advanc_MMF_Content8
        {
            get => ResourceManager.GetString("MMSqp_Input_Advanc_MMF_Content8", resourceCulture);
        }

        public static string MMSqp_Input_Advanc_MMF_Content9
        {
            get => ResourceManager.GetString("MMSqp_Input_Advanc_MMF_Content9", resourceCulture);
        }

        /// <summary>
        /// The advanced headers 0 to 2 are separate from the advanced content keys that share their
        /// numbers.
        /// </summary>
        public static string MMSqp_Input_Advanc_MMFHeader0
        {
            get => ResourceManager.GetString("MMSqp_Input_Advanc_MMFHeader0", resourceCulture);
        }

        public static string MMSqp_Input_Advanc_MMFHeader1
        {
            get => ResourceManager.GetString("MMSqp_Input_Advanc_MMFHeader1", resourceCulture);
        }

        public static string MMSqp_Input_Advanc_MMFHeader2
        {
            get => ResourceManager.GetString("MMSqp_Input_Advanc_MMFHeader2", resourceCulture);
        }

        /// <summary>
        /// The Fortra group has one header key and labels 0 to 2. Their texts come only from the
        /// resource files and are not built or altered in this class.
        /// </summary>
        public static string MMSqp_Input_Fortra_MMFHeader0
        {
            get => ResourceManager.GetString("MMSqp_Input_Fortra_MMFHeader0", resourceCulture);
        }

        public static string MMSqp_Input_Fortra_MMFLabel0
        {
            get => ResourceManager.GetString("MMSqp_Input_Fortra_MMFLabel0", resourceCulture);
        }

        public static string MMSqp_Input_Fortra_MMFLabel1
        {
            get => ResourceManager.GetString("MMSqp_Input_Fortra_MMFLabel1", resourceCulture);
        }

        public static string MMSqp_Input_Fortra_MMFLabel2
        {
            get => ResourceManager.GetString("MMSqp_Input_Fortra_MMFLabel2", resourceCulture);
        }
    }
}
