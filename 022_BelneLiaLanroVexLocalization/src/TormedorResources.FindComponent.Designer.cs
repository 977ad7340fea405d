namespace BelneLia.LanroVex.Localization
{
    public partial class TormedorResources {
        public static string CompundCLass_Aldehydes {
            get {
                return ResourceManager.GetString("CompundCLass_Aldehydes", resourceCulture);
            }
        }
        
        public static string CompundClass_1Alkenes {
            get {
                return ResourceManager.GetString("CompundClass_1Alkenes", resourceCulture);
            }
        }
        
        public static string CompundClass_234Alkenes {
            get {
                return ResourceManager.GetString("CompundClass_234Alkenes", resourceCulture);
            }
        }
        
        public static string CompundClass_Acetates {
            get {
                return ResourceManager.GetString("CompundClass_Acetates", resourceCulture);
            }
        }
        
        public static string CompundClass_Aliphaticethers {
            get {
                return ResourceManager.GetString("CompundClass_Aliphaticethers", resourceCulture);
            }
        }
        
        public static string CompundClass_Alkylcyclohexanes {
            get {
                return ResourceManager.GetString("CompundClass_Alkylcyclohexanes", resourceCulture);
            }
        }
        
        public static string CompundClass_Alkylcyclopentanes {
            get {
                return ResourceManager.GetString("CompundClass_Alkylcyclopentanes", resourceCulture);
            }
        }
        
        public static string CompundClass_Alkynes {
            get {
                return ResourceManager.GetString("CompundClass_Alkynes", resourceCulture);
            }
        }
        
        public static string CompundClass_All {
            get {
                return ResourceManager.GetString("CompundClass_All", resourceCulture);
            }
        }
        
        public static string CompundClass_Anhydrides {
            get {
                return ResourceManager.GetString("CompundClass_Anhydrides", resourceCulture);
            }
        }
        
        public static string CompundClass_AromaticAlcohols {
            get {
                return ResourceManager.GetString("CompundClass_AromaticAlcohols", resourceCulture);
            }
        }
        
        public static string CompundClass_Aromaticamines {
            get {
                return ResourceManager.GetString("CompundClass_Aromaticamines", resourceCulture);
            }
        }
        
        public static string CompundClass_Aromaticcarboxylicacids {
            get {
                return ResourceManager.GetString("CompundClass_Aromaticcarboxylicacids", resourceCulture);
            }
        }
        
        public static string CompundClass_Aromaticchlorides {
            get {
                return ResourceManager.GetString("CompundClass_Aromaticchlorides", resourceCulture);
            }
        }
        
        public static string CompundClass_Aromaticesters {
            get {
                return ResourceManager.GetString("CompundClass_Aromaticesters", resourceCulture);
            }
        }
        
        public static string CompundClass_C1C2aliphaticchlorides {
            get {
                return ResourceManager.GetString("CompundClass_C1C2aliphaticchlorides", resourceCulture);
            }
        }
        
        public static string CompundClass_C3higheraliphaticchlorides {
            get {
                return ResourceManager.GetString("CompundClass_C3higheraliphaticchlorides", resourceCulture);
            }
        }
        
        public static string CompundClass_CHBrcompounds {
            get {
                return ResourceManager.GetString("CompundClass_CHBrcompounds", resourceCulture);
            }
        }
        
        public static string CompundClass_CHFcompounds {
            get {
                return ResourceManager.GetString("CompundClass_CHFcompounds", resourceCulture);
            }
        }
        
        public static string CompundClass_CHIcompounds {
            get {
                return ResourceManager.GetString("CompundClass_CHIcompounds", resourceCulture);
            }
        }
        
        public static string CompundClass_CHNO2compounds {
            get {
                return ResourceManager.GetString("CompundClass_CHNO2compounds", resourceCulture);
            }
        }
        
        public static string CompundClass_CHmultihalogencompounds {
            get {
                return ResourceManager.GetString("CompundClass_CHmultihalogencompounds", resourceCulture);
            }
        }
        
        public static string CompundClass_CycloaliphaticAlcohols {
            get {
                return ResourceManager.GetString("CompundClass_CycloaliphaticAlcohols", resourceCulture);
            }
        }
        
        public static string CompundClass_Cycloalkanes {
            get {
                return ResourceManager.GetString("CompundClass_Cycloalkanes", resourceCulture);
            }
        }
        
        public static string CompundClass_Cycloalkenes {
            get {
                return ResourceManager.GetString("CompundClass_Cycloalkenes", resourceCulture);
            }
        }
        
        public static string CompundClass_Dialkenes {
            get {
                return ResourceManager.GetString("CompundClass_Dialkenes", resourceCulture);
            }
        }
        
        public static string CompundClass_Dicarboxylicacids {
            get {
                return ResourceManager.GetString("CompundClass_Dicarboxylicacids", resourceCulture);
            }
        }
        
        public static string CompundClass_Dimethylalkanes {
            get {
                return ResourceManager.GetString("CompundClass_Dimethylalkanes", resourceCulture);
            }
        }
        
        public static string CompundClass_DiphenylPolyaromatics {
            get {
                return ResourceManager.GetString("CompundClass_DiphenylPolyaromatics", resourceCulture);
            }
        }
        
        public static string CompundClass_Elements {
            get {
                return ResourceManager.GetString("CompundClass_Elements", resourceCulture);
            }
        }
        
        public static string CompundClass_Epoxides {
            get {
                return ResourceManager.GetString("CompundClass_Epoxides", resourceCulture);
            }
        }
        
        public static string CompundClass_EthylhigherAlkenes {
            get {
                return ResourceManager.GetString("CompundClass_EthylhigherAlkenes", resourceCulture);
            }
        }
        
        public static string CompundClass_Formates {
            get {
                return ResourceManager.GetString("CompundClass_Formates", resourceCulture);
            }
        }
        
        public static string CompundClass_Initiators {
            get {
                return ResourceManager.GetString("CompundClass_Initiators", resourceCulture);
            }
        }
        
        public static string CompundClass_InorganicGases {
            get {
                return ResourceManager.GetString("CompundClass_InorganicGases", resourceCulture);
            }
        }
        
        public static string CompundClass_Inorganicacids {
            get {
                return ResourceManager.GetString("CompundClass_Inorganicacids", resourceCulture);
            }
        }
        
        public static string CompundClass_Inorganicbases {
            get {
                return ResourceManager.GetString("CompundClass_Inorganicbases", resourceCulture);
            }
        }
        
        public static string CompundClass_Inorganichalides {
            get {
                return ResourceManager.GetString("CompundClass_Inorganichalides", resourceCulture);
            }
        }
        
        public static string CompundClass_Isocyanatesdiisocyanates {
            get {
                return ResourceManager.GetString("CompundClass_Isocyanatesdiisocyanates", resourceCulture);
            }
        }
        
        public static string CompundClass_Ketones {
            get {
                return ResourceManager.GetString("CompundClass_Ketones", resourceCulture);
            }
        }
        
        public static string CompundClass_Mercaptans {
            get {
                return ResourceManager.GetString("CompundClass_Mercaptans", resourceCulture);
            }
        }
        
        public static string CompundClass_Methylalkanes {
            get {
                return ResourceManager.GetString("CompundClass_Methylalkanes", resourceCulture);
            }
        }
        
        public static string CompundClass_Methylalkenes {
            get {
                return ResourceManager.GetString("CompundClass_Methylalkenes", resourceCulture);
            }
        }
        
        public static string CompundClass_MultiringCycloalkanes {
            get {
                return ResourceManager.GetString("CompundClass_MultiringCycloalkanes", resourceCulture);
            }
        }
        
        public static string CompundClass_Naphthalenes {
            get {
                return ResourceManager.GetString("CompundClass_Naphthalenes", resourceCulture);
            }
        }
        
        public static string CompundClass_Nitriles {
            get {
                return ResourceManager.GetString("CompundClass_Nitriles", resourceCulture);
            }
        }
        
        public static string CompundClass_Nitroamines {
            get {
                return ResourceManager.GetString("CompundClass_Nitroamines", resourceCulture);
            }
        }
        
        public static string CompundClass_Organicinorganiccompounds {
            get {
                return ResourceManager.GetString("CompundClass_Organicinorganiccompounds", resourceCulture);
            }
        }
        
        public static string CompundClass_Organicsalts {
            get {
                return ResourceManager.GetString("CompundClass_Organicsalts", resourceCulture);
            }
        }
        
        public static string CompundClass_OtherAliphaticAlcohols {
            get {
                return ResourceManager.GetString("CompundClass_OtherAliphaticAlcohols", resourceCulture);
            }
        }
        
        public static string CompundClass_OtherAlkanes {
            get {
                return ResourceManager.GetString("CompundClass_OtherAlkanes", resourceCulture);
            }
        }
        
        public static string CompundClass_OtherAlkylbenzenes {
            get {
                return ResourceManager.GetString("CompundClass_OtherAlkylbenzenes", resourceCulture);
            }
        }
        
        public static string CompundClass_OtherCondensedRings {
            get {
                return ResourceManager.GetString("CompundClass_OtherCondensedRings", resourceCulture);
            }
        }
        
        public static string CompundClass_OtherHydrocarbonRings {
            get {
                return ResourceManager.GetString("CompundClass_OtherHydrocarbonRings", resourceCulture);
            }
        }
        
        public static string CompundClass_OtherMonoaromatics {
            get {
                return ResourceManager.GetString("CompundClass_OtherMonoaromatics", resourceCulture);
            }
        }
        
        public static string CompundClass_Otheraliphaticacids {
            get {
                return ResourceManager.GetString("CompundClass_Otheraliphaticacids", resourceCulture);
            }
        }
        
        public static string CompundClass_Otheraliphaticamines {
            get {
                return ResourceManager.GetString("CompundClass_Otheraliphaticamines", resourceCulture);
            }
        }
        
        public static string CompundClass_Otheraminesimines {
            get {
                return ResourceManager.GetString("CompundClass_Otheraminesimines", resourceCulture);
            }
        }
        
        public static string CompundClass_Otherethersdiethers {
            get {
                return ResourceManager.GetString("CompundClass_Otherethersdiethers", resourceCulture);
            }
        }
        
        public static string CompundClass_Otherinorganics {
            get {
                return ResourceManager.GetString("CompundClass_Otherinorganics", resourceCulture);
            }
        }
        
        public static string CompundClass_Otherinorganicsalts {
            get {
                return ResourceManager.GetString("CompundClass_Otherinorganicsalts", resourceCulture);
            }
        }
        
        public static string CompundClass_OtherpolyfunctionalCHO {
            get {
                return ResourceManager.GetString("CompundClass_OtherpolyfunctionalCHO", resourceCulture);
            }
        }
        
        public static string CompundClass_Otherpolyfunctionalorganics {
            get {
                return ResourceManager.GetString("CompundClass_Otherpolyfunctionalorganics", resourceCulture);
            }
        }
        
        public static string CompundClass_Otherpolymers {
            get {
                return ResourceManager.GetString("CompundClass_Otherpolymers", resourceCulture);
            }
        }
        
        public static string CompundClass_Othersaturatedaliphaticesters {
            get {
                return ResourceManager.GetString("CompundClass_Othersaturatedaliphaticesters", resourceCulture);
            }
        }
        
        public static string CompundClass_Peroxides {
            get {
                return ResourceManager.GetString("CompundClass_Peroxides", resourceCulture);
            }
        }
        
        public static string CompundClass_Polyacrylics {
            get {
                return ResourceManager.GetString("CompundClass_Polyacrylics", resourceCulture);
            }
        }
        
        public static string CompundClass_Polyamides {
            get {
                return ResourceManager.GetString("CompundClass_Polyamides", resourceCulture);
            }
        }
        
        public static string CompundClass_Polydienes {
            get {
                return ResourceManager.GetString("CompundClass_Polydienes", resourceCulture);
            }
        }
        
        public static string CompundClass_Polyesters {
            get {
                return ResourceManager.GetString("CompundClass_Polyesters", resourceCulture);
            }
        }
        
        public static string CompundClass_Polyethers {
            get {
                return ResourceManager.GetString("CompundClass_Polyethers", resourceCulture);
            }
        }
        
        public static string CompundClass_PolyfunctionalCHNhalideO {
            get {
                return ResourceManager.GetString("CompundClass_PolyfunctionalCHNhalideO", resourceCulture);
            }
        }
        
        public static string CompundClass_PolyfunctionalCHON {
            get {
                return ResourceManager.GetString("CompundClass_PolyfunctionalCHON", resourceCulture);
            }
        }
        
        public static string CompundClass_PolyfunctionalCHOS {
            get {
                return ResourceManager.GetString("CompundClass_PolyfunctionalCHOS", resourceCulture);
            }
        }
        
        public static string CompundClass_PolyfunctionalCHOhalide {
            get {
                return ResourceManager.GetString("CompundClass_PolyfunctionalCHOhalide", resourceCulture);
            }
        }
        
        public static string CompundClass_Polyfunctionalacids {
            get {
                return ResourceManager.GetString("CompundClass_Polyfunctionalacids", resourceCulture);
            }
        }
        
        public static string CompundClass_Polyfunctionalamidesamines {
            get {
                return ResourceManager.GetString("CompundClass_Polyfunctionalamidesamines", resourceCulture);
            }
        }
        
        public static string CompundClass_Polyfunctionalesters {
            get {
                return ResourceManager.GetString("CompundClass_Polyfunctionalesters", resourceCulture);
            }
        }
        
        public static string CompundClass_Polyfunctionalnitriles {
            get {
                return ResourceManager.GetString("CompundClass_Polyfunctionalnitriles", resourceCulture);
            }
        }
        
        public static string CompundClass_Polyhalogenhydrocarbons {
            get {
                return ResourceManager.GetString("CompundClass_Polyhalogenhydrocarbons", resourceCulture);
            }
        }
        
        public static string CompundClass_Polyimides {
            get {
                return ResourceManager.GetString("CompundClass_Polyimides", resourceCulture);
            }
        }
        
        public static string CompundClass_Polymersegments {
            get {
                return ResourceManager.GetString("CompundClass_Polymersegments", resourceCulture);
            }
        }
        
        public static string CompundClass_Polyolefins {
            get {
                return ResourceManager.GetString("CompundClass_Polyolefins", resourceCulture);
            }
        }
        
        public static string CompundClass_Polyols {
            get {
                return ResourceManager.GetString("CompundClass_Polyols", resourceCulture);
            }
        }
        
        public static string CompundClass_Polypeptides {
            get {
                return ResourceManager.GetString("CompundClass_Polypeptides", resourceCulture);
            }
        }
        
        public static string CompundClass_Polysaccharides {
            get {
                return ResourceManager.GetString("CompundClass_Polysaccharides", resourceCulture);
            }
        }
        
        public static string CompundClass_Polysulfides {
            get {
                return ResourceManager.GetString("CompundClass_Polysulfides", resourceCulture);
            }
        }
        
        public static string CompundClass_Polyureas {
            get {
                return ResourceManager.GetString("CompundClass_Polyureas", resourceCulture);
            }
        }
        
        public static string CompundClass_Polyurethanes {
            get {
                return ResourceManager.GetString("CompundClass_Polyurethanes", resourceCulture);
            }
        }
        
        public static string CompundClass_Polyvinyls {
            get {
                return ResourceManager.GetString("CompundClass_Polyvinyls", resourceCulture);
            }
        }
        
        public static string CompundClass_Propionatesandbutyrates {
            get {
                return ResourceManager.GetString("CompundClass_Propionatesandbutyrates", resourceCulture);
            }
        }
        
        public static string CompundClass_Silanessiloxanes {
            get {
                return ResourceManager.GetString("CompundClass_Silanessiloxanes", resourceCulture);
            }
        }
        
        public static string CompundClass_Silicones {
            get {
                return ResourceManager.GetString("CompundClass_Silicones", resourceCulture);
            }
        }
        
        public static string CompundClass_Sodiumsalts {
            get {
                return ResourceManager.GetString("CompundClass_Sodiumsalts", resourceCulture);
            }
        }
        
        public static string CompundClass_Sulfidesthiophenes {
            get {
                return ResourceManager.GetString("CompundClass_Sulfidesthiophenes", resourceCulture);
            }
        }
        
        public static string CompundClass_Terpenes {
            get {
                return ResourceManager.GetString("CompundClass_Terpenes", resourceCulture);
            }
        }
        
        public static string CompundClass_Unsaturatedaliphaticesters {
            get {
                return ResourceManager.GetString("CompundClass_Unsaturatedaliphaticesters", resourceCulture);
            }
        }
        
        public static string CompundClass_nAlcohols {
            get {
                return ResourceManager.GetString("CompundClass_nAlcohols", resourceCulture);
            }
        }
        
        public static string CompundClass_nAliphaticacids {
            get {
                return ResourceManager.GetString("CompundClass_nAliphaticacids", resourceCulture);
            }
        }
        
        public static string CompundClass_nAliphaticprimaryamines {
            get {
                return ResourceManager.GetString("CompundClass_nAliphaticprimaryamines", resourceCulture);
            }
        }
        
        public static string CompundClass_nAlkanes {
            get {
                return ResourceManager.GetString("CompundClass_nAlkanes", resourceCulture);
            }
        }
        
        public static string CompundClass_nAlkylbenzenes {
            get {
                return ResourceManager.GetString("CompundClass_nAlkylbenzenes", resourceCulture);
            }
        }
        
        public static string UserDefWizard_Title {
            get {
                return ResourceManager.GetString("UserDefWizard_Title", resourceCulture);
            }
        }
        
        public static string UserDefinedComp1_Error_Title {
            get {
                return ResourceManager.GetString("UserDefinedComp1_Error_Title", resourceCulture);
            }
        }
    }
}
