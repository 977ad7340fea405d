namespace BelneLia.EDR.Infrastructure
{
    /// <summary>
    /// The start-up modes of EDR, compared with the engine's StartUpMode: interactive, or driven by a
    /// process simulator that stays connected, goes away after the run, or runs a script.
    /// </summary>
    public static class EDRConstants
    {
        public enum StartUpMode
        {
            INTERACTIVE = 0,
            CONNECTED_SIMULATOR = 1,
            VANISHING_SIMULATOR = 2,
            SCRIPT_SIMULATOR = 5,
        }
    }

    /// <summary>How EDR runs inside a simulator, compared with the engine's StartUpMode; and how a run ended.</summary>
    public static class OperationServiceManager
    {
        public enum OperationMode
        {
            Standalone = EDRConstants.StartUpMode.INTERACTIVE,
            InContext = EDRConstants.StartUpMode.CONNECTED_SIMULATOR,
            SelfExtended = EDRConstants.StartUpMode.VANISHING_SIMULATOR,
        }

        public enum ResultStatusType
        {
            NotRun = 0,
            RanOK = 1,
            RanCancelled = 2,
        }
    }

    /// <summary>The actions of UpdateOnForeignActionEventArgs.Action.</summary>
    public static class UpdateActionEnum
    {
        public const int StatusChanged = 0;
        public const int ResultsChanged = 1;
    }

    /// <summary>The folders the file dialogs start in (program settings' StartIn).</summary>
    public static class TStartIn
    {
        public const int LastUsed = 0;
        public const int Documents = 1;
    }
}
