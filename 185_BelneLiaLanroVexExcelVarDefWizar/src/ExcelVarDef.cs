/*
 * Plain property holders describing prompts and variable types, with no logic of their own.
 */
namespace BelneLia.LanroVex.ExcelVarDefWizard
{
    public class PromptType
    {
        public string Text { get; set; }
        public string Label { get; set; }
        public string Variable { get; set; }
        public bool HideWhenLocked { get; set; }
        public bool ConvertToMixedCase { get; set; }
    }

    public class VarType
    {
        public string UCase { get; set; }
        public string MCase { get; set; }
        public int[] PromptIndex { get; set; }
    }
}
