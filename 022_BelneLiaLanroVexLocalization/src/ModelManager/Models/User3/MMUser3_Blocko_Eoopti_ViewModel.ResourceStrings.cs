using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.Localization.ModelManager.Models.User3
{
  /// <summary>
  /// ViewModel for BLOCK.E-Option Simulator.Options.Optimization Form
  /// </summary>
  public partial class MMUser3_Blocko_Eoopti_ViewModel
  {
    /// <summary>
    ///ShortName  
    /// </summary>
    public static string MMUser3_Blocko_Eoopti_ViewModel__Add_Input_ShortName { get { return Resources.MMUser3_Blocko_Eoopti_ViewModel__Add_Input_ShortName; } }

    /// <summary>
    ///Title for Enum Always
    /// </summary>
    public static string MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_Always { get { return Resources.MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_Always; } }

    /// <summary>
    ///Title for Enum INIT
    /// </summary>
    public static string MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_INIT { get { return Resources.MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_INIT; } }

    /// <summary>
    ///Title for Enum Never
    /// </summary>
    public static string MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_Never { get { return Resources.MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_Never; } }

    /// <summary>
    ///Title for Enum No_model_comps
    /// </summary>
    public static string MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_No_model_comps { get { return Resources.MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_No_model_comps; } }

    /// <summary>
    ///Title for Enum POSTSOLVE
    /// </summary>
    public static string MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_POSTSOLVE { get { return Resources.MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_POSTSOLVE; } }

    /// <summary>
    ///Title for Enum PRESOLVE
    /// </summary>
    public static string MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_PRESOLVE { get { return Resources.MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_PRESOLVE; } }

    /// <summary>
    ///Description
    /// </summary>
    public static string MMUser3_Blocko_Eoopti_ViewModel__Global_Script_Message { get { return Resources.MMUser3_Blocko_Eoopti_ViewModel__Global_Script_Message; } }

    /// <summary>
    ///ShortName  
    /// </summary>
    public static string MMUser3_Blocko_Eoopti_ViewModel__Global_Script_ShortName { get { return Resources.MMUser3_Blocko_Eoopti_ViewModel__Global_Script_ShortName; } }

    /// <summary>
    ///Title
    /// </summary>
    public static string MMUser3_Blocko_Eoopti_ViewModel__Global_Script_Title { get { return Resources.MMUser3_Blocko_Eoopti_ViewModel__Global_Script_Title; } }

    /// <summary>
    ///Description
    /// </summary>
    public static string MMUser3_Blocko_Eoopti_ViewModel__Local_Script_Message { get { return Resources.MMUser3_Blocko_Eoopti_ViewModel__Local_Script_Message; } }

    /// <summary>
    ///ShortName  
    /// </summary>
    public static string MMUser3_Blocko_Eoopti_ViewModel__Local_Script_ShortName { get { return Resources.MMUser3_Blocko_Eoopti_ViewModel__Local_Script_ShortName; } }

    /// <summary>
    ///Title
    /// </summary>
    public static string MMUser3_Blocko_Eoopti_ViewModel__Local_Script_Title { get { return Resources.MMUser3_Blocko_Eoopti_ViewModel__Local_Script_Title; } }

    /// <summary>
    ///DisabledPrompt for VariableProperty MMFrame1_state 
    /// </summary>
    public static string MMUser3_Blocko_Eoopti_ViewModel__MMFrame1_state_DisabledPrompt { get { return Resources.MMUser3_Blocko_Eoopti_ViewModel__MMFrame1_state_DisabledPrompt; } }


    /// <summary>
    ///Title for Enum Free
    /// </summary>
    public static string MMUser3_Attrib_IndexV_ViewModel__CxvMultiMapOption_Display_Free { get { return Resources.MMUser3_Attrib_IndexV_ViewModel__CxvMultiMapOption_Display_Free; } }

    /// <summary>
    ///Title for Enum Fixed
    /// </summary>
    public static string MMUser3_Attrib_IndexV_ViewModel__CxvMultiMapOption_Display_Fixed { get { return Resources.MMUser3_Attrib_IndexV_ViewModel__CxvMultiMapOption_Display_Fixed; } }
  }
}
