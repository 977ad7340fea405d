namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Input masks of the create-new prompt under the names the physical property forms use:
    /// a plain text box takes any text.
    /// </summary>
    public static class CxvCreateNewInputMask
    {
        public const int TextBox = CxvCreateNewEditMask.None;
    }

    public static class CxsInputMask
    {
        public const int String = CxvCreateNewEditMask.None;
        // 195: no mask.
        public const int Off = CxvCreateNewEditMask.None;
    }

    public static class AdvListCtrlInputMask
    {
        public const int Alphanumeric = CxvCreateNewEditMask.None;
    }
}
