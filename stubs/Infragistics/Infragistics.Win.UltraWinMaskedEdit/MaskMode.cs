// Stand-in for Infragistics.Win.UltraWinMaskedEdit.MaskMode: which characters a masked value keeps.
namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Raw, IncludeLiterals, IncludePromptChars, IncludeBoth, IncludeLiteralsWithPadding }
}
