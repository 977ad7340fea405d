using BelneLia.LanroVex.MMControls.Dialogs;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions
{
    /// <summary>
    /// ProgIds and help files the flowsheeting options forms open.
    /// </summary>
    public static class globalConstants
    {
        public const string MMCalcul_Declar = "MMCalcul.MMCalcul_Declar";
        public const string Hlpflwop_hlp = "hlpflwop.chm";
    }

    /// <summary>
    /// Help topics of the calculator dialogs. The topic numbers of the help map are in no part; they take the enum's own values.
    /// </summary>
    public enum HelpContextIDs
    {
        SM_ADD_VARIABLE_DESIGN_DLGBOX,
        SM_VIEW_DEFINE_DM
    }

    /// <summary>
    /// Parameters a form is opened with.
    /// </summary>
    public static class MMPageParameter
    {
        public const string Main = "main";
    }

    /// <summary>
    /// Input masks for CxvAdvCollectionProperty.CreateNewInputMask (the OneIdDialog mask numbers).
    /// </summary>
    public static class InputMaskType
    {
        public const int InputMaskType_Variable = (int)OneIdDialog.maskType.IS_FORTRAN_VARIABLE;
    }

    /// <summary>
    /// Model categories MMViewModel.GetModelCategoryByBlockName answers; 14 is the category whose
    /// blocks name their variables in a value field (see SmgeExtensions), the hybrid blocks.
    /// </summary>
    public static class ModelCategory
    {
        public const int HybridBlock = 14;
    }
}
