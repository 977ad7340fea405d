namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {

    public static string MMParam_PureUni_Input_MMFHeader0 {
      get {
        return ResourceManager.GetString("MMParam_PureUni_Input_MMFHeader0", resourceCulture);
      }
    }
        
    public static string MMParam_PureUni_Input_MMFHeader1 {
      get {
        return ResourceManager.GetString("MMParam_PureUni_Input_MMFHeader1", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Cuts_MMF_Content0 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Cuts_MMF_Content0", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Cuts_MMF_Content1 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Cuts_MMF_Content1", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Cuts_MMFHeader0 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Cuts_MMFHeader0", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Cuts_MMFHeader1 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Cuts_MMFHeader1", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Cuts_MMFHeader2 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Cuts_MMFHeader2", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Cuts_MMFLabel0 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Cuts_MMFLabel0", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Cuts_MMFLabel1 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Cuts_MMFLabel1", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Cuts_MMFLabel2 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Cuts_MMFLabel2", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Cuts_MMFLabel3 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Cuts_MMFLabel3", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Cuts_MMFLabel4 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Cuts_MMFLabel4", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_MMFHeader0 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_MMFHeader0", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_MMFHeader1 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_MMFHeader1", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_MMFHeader2 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_MMFHeader2", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_MMFHeader3 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_MMFHeader3", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Naming_MMF_Content0 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Naming_MMF_Content0", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Naming_MMF_Content1 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Naming_MMF_Content1", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Naming_MMF_Content10 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Naming_MMF_Content10", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Naming_MMF_Content2 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Naming_MMF_Content2", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Naming_MMF_Content3 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Naming_MMF_Content3", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Naming_MMF_Content4 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Naming_MMF_Content4", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Naming_MMF_Content5 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Naming_MMF_Content5", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Naming_MMF_Content6 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Naming_MMF_Content6", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Naming_MMF_Content7 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Naming_MMF_Content7", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Naming_MMF_Content8 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Naming_MMF_Content8", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Naming_MMF_Content9 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Naming_MMF_Content9", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Naming_MMFHeader0 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Naming_MMFHeader0", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Naming_MMFHeader1 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Naming_MMFHeader1", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Naming_MMFHeader2 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Naming_MMFHeader2", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Naming_MMFLabel0 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Naming_MMFLabel0", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Naming_MMFLabel1 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Naming_MMFLabel1", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Naming_MMFLabel2 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Naming_MMFLabel2", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Spec_MMF_Content0 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Spec_MMF_Content0", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Spec_MMFHeader0 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Spec_MMFHeader0", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Spec_MMFHeader1 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Spec_MMFHeader1", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Spec_MMFLabel0 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Spec_MMFLabel0", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Gen_Spec_MMFLabel1 {
      get {
        return ResourceManager.GetString("MMPCCalc_Gen_Spec_MMFLabel1", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Result_MMFHeader0 {
      get {
        return ResourceManager.GetString("MMPCCalc_Result_MMFHeader0", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Result_MMFHeader1 {
      get {
        return ResourceManager.GetString("MMPCCalc_Result_MMFHeader1", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Result_MMFHeader2 {
      get {
        return ResourceManager.GetString("MMPCCalc_Result_MMFHeader2", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Result_MMFHeader3 {
      get {
        return ResourceManager.GetString("MMPCCalc_Result_MMFHeader3", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Result_Petrop_MMFLabel0 {
      get {
        return ResourceManager.GetString("MMPCCalc_Result_Petrop_MMFLabel0", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Result_Summary_MMFLabel0 {
      get {
        return ResourceManager.GetString("MMPCCalc_Result_Summary_MMFLabel0", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Result_Summary_MMFLabel1 {
      get {
        return ResourceManager.GetString("MMPCCalc_Result_Summary_MMFLabel1", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Result_Summary_MMFLabel2 {
      get {
        return ResourceManager.GetString("MMPCCalc_Result_Summary_MMFLabel2", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Result_Summary_MMFLabel3 {
      get {
        return ResourceManager.GetString("MMPCCalc_Result_Summary_MMFLabel3", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Result_Summary_MMFLabel4 {
      get {
        return ResourceManager.GetString("MMPCCalc_Result_Summary_MMFLabel4", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Result_Summary_MMFLabel5 {
      get {
        return ResourceManager.GetString("MMPCCalc_Result_Summary_MMFLabel5", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Result_Summary_MMFLabel6 {
      get {
        return ResourceManager.GetString("MMPCCalc_Result_Summary_MMFLabel6", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Result_Summary_MMFLabel7 {
      get {
        return ResourceManager.GetString("MMPCCalc_Result_Summary_MMFLabel7", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Result_Viscos_MMF_Content0 {
      get {
        return ResourceManager.GetString("MMPCCalc_Result_Viscos_MMF_Content0", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Result_Viscos_MMF_Content1 {
      get {
        return ResourceManager.GetString("MMPCCalc_Result_Viscos_MMF_Content1", resourceCulture);
      }
    }
        
    public static string MMPCCalc_Result_Viscos_MMF_Content2 {
      get {
        return ResourceManager.GetString("MMPCCalc_Result_Viscos_MMF_Content2", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_EOS_MMF_Content0 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_EOS_MMF_Content0", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_EOS_MMF_Content1 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_EOS_MMF_Content1", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_EOS_MMF_Content2 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_EOS_MMF_Content2", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_EOS_MMF_Content3 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_EOS_MMF_Content3", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_EOS_MMFHeader0 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_EOS_MMFHeader0", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_Heat_MMF_Content0 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_Heat_MMF_Content0", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_Heat_MMF_Content1 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_Heat_MMF_Content1", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_Heat_MMF_Content2 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_Heat_MMF_Content2", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_Heat_MMF_Content3 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_Heat_MMF_Content3", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_Heat_MMF_Content4 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_Heat_MMF_Content4", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_Heat_MMF_Content5 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_Heat_MMF_Content5", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_Heat_MMFHeader0 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_Heat_MMFHeader0", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_MMFHeader0 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_MMFHeader0", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_MMFHeader1 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_MMFHeader1", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_MMFHeader2 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_MMFHeader2", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_MMFHeader3 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_MMFHeader3", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_Spec_MMF_Content0 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_Spec_MMF_Content0", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_Spec_MMF_Content1 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_Spec_MMF_Content1", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_Spec_MMF_Content2 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_Spec_MMF_Content2", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_Spec_MMF_Content3 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_Spec_MMF_Content3", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_Spec_MMF_Content4 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_Spec_MMF_Content4", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_Spec_MMF_Content5 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_Spec_MMF_Content5", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_Spec_MMF_Content6 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_Spec_MMF_Content6", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_Spec_MMF_Content7 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_Spec_MMF_Content7", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_Spec_MMF_Content8 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_Spec_MMF_Content8", resourceCulture);
      }
    }
        
    public static string MMPCProp_Spec_Spec_MMFHeader0 {
      get {
        return ResourceManager.GetString("MMPCProp_Spec_Spec_MMFHeader0", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFHeader0 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFHeader0", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText0 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText0", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText1 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText1", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText10 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText10", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText11 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText11", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText12 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText12", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText13 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText13", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText14 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText14", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText15 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText15", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText16 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText16", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText17 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText17", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText18 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText18", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText19 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText19", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText2 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText2", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText20 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText20", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText21 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText21", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText22 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText22", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText23 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText23", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText24 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText24", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText25 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText25", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText26 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText26", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText27 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText27", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText28 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText28", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText29 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText29", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText3 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText3", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText30 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText30", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText31 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText31", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText32 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText32", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText33 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText33", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText4 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText4", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText5 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText5", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText6 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText6", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText7 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText7", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText8 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText8", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Advanc_MMFText9 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Advanc_MMFText9", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Algori_MMF_Content0 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Algori_MMF_Content0", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Algori_MMF_Content1 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Algori_MMF_Content1", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Algori_MMF_Content2 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Algori_MMF_Content2", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Algori_MMFHeader0 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Algori_MMFHeader0", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Conver_MMF_Content0 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Conver_MMF_Content0", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Conver_MMF_Content1 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Conver_MMF_Content1", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Conver_MMF_Content2 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Conver_MMF_Content2", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Conver_MMF_Content3 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Conver_MMF_Content3", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Conver_MMF_Content4 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Conver_MMF_Content4", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Conver_MMF_Content5 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Conver_MMF_Content5", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Conver_MMF_Content6 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Conver_MMF_Content6", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Conver_MMFHeader0 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Conver_MMFHeader0", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Conver_MMFHeader1 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Conver_MMFHeader1", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Conver_MMFHeader2 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Conver_MMFHeader2", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Diagno_MMF_Content0 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Diagno_MMF_Content0", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Diagno_MMF_Content1 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Diagno_MMF_Content1", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Diagno_MMF_Content10 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Diagno_MMF_Content10", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Diagno_MMF_Content11 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Diagno_MMF_Content11", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Diagno_MMF_Content12 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Diagno_MMF_Content12", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Diagno_MMF_Content13 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Diagno_MMF_Content13", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Diagno_MMF_Content14 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Diagno_MMF_Content14", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Diagno_MMF_Content15 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Diagno_MMF_Content15", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Diagno_MMF_Content2 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Diagno_MMF_Content2", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Diagno_MMF_Content3 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Diagno_MMF_Content3", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Diagno_MMF_Content4 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Diagno_MMF_Content4", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Diagno_MMF_Content5 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Diagno_MMF_Content5", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Diagno_MMF_Content6 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Diagno_MMF_Content6", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Diagno_MMF_Content7 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Diagno_MMF_Content7", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Diagno_MMF_Content8 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Diagno_MMF_Content8", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Diagno_MMF_Content9 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Diagno_MMF_Content9", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_Diagno_MMFHeader0 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_Diagno_MMFHeader0", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_MMFHeader0 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_MMFHeader0", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_MMFHeader1 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_MMFHeader1", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_MMFHeader2 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_MMFHeader2", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Advanc_MMFHeader3 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Advanc_MMFHeader3", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Analys_Analys_MMF_Content0 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Analys_Analys_MMF_Content0", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Analys_Analys_MMF_Content1 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Analys_Analys_MMF_Content1", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Analys_Analys_MMFHeader0 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Analys_Analys_MMFHeader0", resourceCulture);
      }
    }
        
    public static string MMPetrofrac_Analys_MMFHeader0 {
      get {
        return ResourceManager.GetString("MMPetrofrac_Analys_MMFHeader0", resourceCulture);
      }
    }
  }
}
