namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {

        public static string MMCryst_PSD_PSD_PSD_Content9 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_PSD_Content9", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Distfun {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Distfun", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Tabular {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Tabular", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCryst_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCryst_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCryst_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMCryst_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMCryst_Result_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCryst_Result_Profil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_Profil_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMCryst_Result_Profil_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_Profil_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMCryst_Result_Profil_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_Profil_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMCryst_Result_Profil_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_Profil_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMCryst_Result_Profil_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_Profil_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMCryst_Result_Profil_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_PSD_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCryst_Result_PSD_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_PSD_MMFText0 {
            get {
                return ResourceManager.GetString("MMCryst_Result_PSD_MMFText0", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_PSD_MMFText1 {
            get {
                return ResourceManager.GetString("MMCryst_Result_PSD_MMFText1", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_PSD_MMFText10 {
            get {
                return ResourceManager.GetString("MMCryst_Result_PSD_MMFText10", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_PSD_MMFText2 {
            get {
                return ResourceManager.GetString("MMCryst_Result_PSD_MMFText2", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_PSD_MMFText3 {
            get {
                return ResourceManager.GetString("MMCryst_Result_PSD_MMFText3", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_PSD_MMFText4 {
            get {
                return ResourceManager.GetString("MMCryst_Result_PSD_MMFText4", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_PSD_MMFText5 {
            get {
                return ResourceManager.GetString("MMCryst_Result_PSD_MMFText5", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_PSD_MMFText6 {
            get {
                return ResourceManager.GetString("MMCryst_Result_PSD_MMFText6", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_PSD_MMFText7 {
            get {
                return ResourceManager.GetString("MMCryst_Result_PSD_MMFText7", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_PSD_MMFText8 {
            get {
                return ResourceManager.GetString("MMCryst_Result_PSD_MMFText8", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_PSD_MMFText9 {
            get {
                return ResourceManager.GetString("MMCryst_Result_PSD_MMFText9", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCryst_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCryst_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCryst_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCryst_Result_Summar_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_Summar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCryst_Result_Summar_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_Summar_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMCryst_Result_Summar_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_Summar_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMCryst_Result_Summar_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_Summar_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMCryst_Result_Summar_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_Summar_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMCryst_Result_Summar_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_Summar_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMCryst_Result_Summar_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMCryst_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCryst_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Flash_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Flash_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Flash_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Flash_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Flash_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Flash_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Flash_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Flash_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Flash_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Flash_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Flash_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Flash_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_React_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_React_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_React_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_React_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_React_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_React_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_React_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_React_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_React_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_React_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_React_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_React_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Recirc_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Recirc_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Recirc_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Recirc_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Recirc_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Recirc_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Recirc_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Recirc_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Solubi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Solubi_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Solubi_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Solubi_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Solubi_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Solubi_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Solubi_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Solubi_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Solubi_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Solubi_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Solubi_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Solubi_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Solubi_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Solubi_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Solubi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Solubi_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Solubi_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Solubi_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Solubi_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Solubi_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Solubi_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Solubi_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Solubi_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Solubi_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Solubi_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Solubi_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Solubi_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Solubi_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Crystallization_CopyButton {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Crystallization_CopyButton", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Crystallization_EditButton {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Crystallization_EditButton", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Crystallization_NewButton {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Crystallization_NewButton", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Crystallization_PasteButton {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Crystallization_PasteButton", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Crystallization_ReactionPhase {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Crystallization_ReactionPhase", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Crystallization_RxnDelete {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Crystallization_RxnDelete", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Crystallization_RxnNo {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Crystallization_RxnNo", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Crystallization_RxnStoi {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Crystallization_RxnStoi", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Crystallization_RxnType {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Crystallization_RxnType", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Crystallization_Salt {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Crystallization_Salt", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Crystallization_Solute {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Crystallization_Solute", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Edit_Coefficient {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Edit_Coefficient", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Edit_Component {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Edit_Component", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Edit_Products {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Edit_Products", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Edit_Reactants {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Edit_Reactants", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Edit_RxnNo {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Edit_RxnNo", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Edit_RxnPhase {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Edit_RxnPhase", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Edit_RxnType {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Edit_RxnType", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Edit_Salt {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Edit_Salt", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Edit_Solute {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Edit_Solute", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Kinetics_AgglomRate {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Kinetics_AgglomRate", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Kinetics_AgloRateBasis {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Kinetics_AgloRateBasis", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Kinetics_ConsiderAgglom {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Kinetics_ConsiderAgglom", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Kinetics_CrystalCharacteristics {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Kinetics_CrystalCharacteristics", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Kinetics_Diffusion {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Kinetics_Diffusion", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Kinetics_Dissolution {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Kinetics_Dissolution", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Kinetics_Dissolution_rate_basis {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Kinetics_Dissolution_rate_basis", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Kinetics_DissolutionRate {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Kinetics_DissolutionRate", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Kinetics_Equation {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Kinetics_Equation", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Kinetics_EquationNo {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Kinetics_EquationNo", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Kinetics_EquationT {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Kinetics_EquationT", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Kinetics_EquationTr {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Kinetics_EquationTr", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Kinetics_Growth_rate_basis {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Kinetics_Growth_rate_basis", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Kinetics_Kernel {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Kinetics_Kernel", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Kinetics_ModelParams {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Kinetics_ModelParams", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Kinetics_Nucleation {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Kinetics_Nucleation", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Kinetics_Nucleation_rate_basis {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Kinetics_Nucleation_rate_basis", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Kinetics_NucleationNumber {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Kinetics_NucleationNumber", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Kinetics_NucleationRate {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Kinetics_NucleationRate", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Kinetics_Reference_temperature {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Kinetics_Reference_temperature", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Kinetics_VolumeShapeFactor {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Kinetics_VolumeShapeFactor", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_A {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_A", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_B {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_B", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_C {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_C", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_Chemistry {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_Chemistry", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_Concentration {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_Concentration", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_ConcentrationUnit {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_ConcentrationUnit", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_D {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_D", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_FormulaC {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_FormulaC", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_FormulaR {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_FormulaR", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_RatioLimitPrompt {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_RatioLimitPrompt", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_RatioPrompt {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_RatioPrompt", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_SolubilityBasis {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_SolubilityBasis", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_SolubilityCalcMethod {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_SolubilityCalcMethod", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_SolubilityData {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_SolubilityData", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_SolubilityDataType {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_SolubilityDataType", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_SolubilityFunction {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_SolubilityFunction", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_SolubilityFuncType {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_SolubilityFuncType", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_Solute {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_Solute", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_Solution {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_Solution", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_Solvent {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_Solvent", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_Temperature {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_Temperature", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_TemperatureUnit {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_TemperatureUnit", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_TabHeader_Crystallization {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_TabHeader_Crystallization", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_TabHeader_Kinetics {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_TabHeader_Kinetics", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_TabHeader_Solubility {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_TabHeader_Solubility", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Dimens_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Dimens_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Dimens_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Dimens_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Dimens_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Dimens_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Dimens_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Dimens_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Dimens_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Effici_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Effici_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Effici_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Effici_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Effici_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Effici_MMFLabel1", resourceCulture);
            }
        }
    }
}
