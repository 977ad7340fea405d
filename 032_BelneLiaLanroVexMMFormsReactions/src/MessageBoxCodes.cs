namespace BelneLia.LanroVex.MMForms.Reactions.Reactions
{
    // Codes of ShowMMMessageBoxEventArgs, which carries the message box's buttons, image and answer as
    // integers: the WPF MessageBoxButton/MessageBoxImage/MessageBoxResult values, plus the codes MMViewModel
    // uses for the yes/no/cancel/yes-to-all/no-to-all box (13) and its yes-to-all (14) and no-to-all (15)
    // answers, shown when several reactions are deleted at once.
    public static class CxvMsgBoxButton
    {
        public const int OKCancel = 1;
        public const int YesNo = 4;
        public const int YesNoCancelYesToAllNoToAll = 13;
    }

    public static class CxvMsgBoxIcon
    {
        public const int Question = 32;
    }

    public static class CxvMsgBoxResult
    {
        public const int OK = 1;
        public const int Cancel = 2;
        public const int Yes = 6;
        public const int No = 7;
        public const int YesToAll = 14;
        public const int NoToAll = 15;
    }

    // The names the crystallization and step-growth forms use for the same codes.
    public static class LepMessageBoxButton
    {
        public const int OKCancel = CxvMsgBoxButton.OKCancel;
    }

    public static class LepMessageBoxImage
    {
        public const int Question = CxvMsgBoxIcon.Question;
    }

    public static class LepMessageBoxResult
    {
        public const int OK = CxvMsgBoxResult.OK;
    }

    public static class MB
    {
        public const int mbYesNo = CxvMsgBoxButton.YesNo;
        public const int mbYesNoAllCancel = CxvMsgBoxButton.YesNoCancelYesToAllNoToAll;
    }

    public static class MBImage
    {
        public const int mbimgQuestion = CxvMsgBoxIcon.Question;
    }

    public static class MsgBoxResult
    {
        public const int mbrOK = CxvMsgBoxResult.OK;
        public const int mbrCancel = CxvMsgBoxResult.Cancel;
        public const int mbrYes = CxvMsgBoxResult.Yes;
        public const int mbrAll = CxvMsgBoxResult.YesToAll;
        public const int mbrNoAll = CxvMsgBoxResult.NoToAll;
    }
}
