namespace BelneLia.RensaVex.EOGridData
{
    /// <summary>
    /// Kinds of EO sheet, as the int the page wrapper's GetSheetType/SetSheetType pass.
    /// </summary>
    public static class SheetType
    {
        public const int Variable = 0;
        public const int Parameter = 1;
        public const int Equation = 2;
    }

    /// <summary>
    /// Which variables a sheet is meant for, as the int GetSheetView/SetSheetView pass. The view
    /// filter shows Mixed sheets under every filter.
    /// </summary>
    public static class SheetView
    {
        public const int Mixed = 0;
        public const int Modified = 1;
        public const int Unmodified = 2;
    }

    /// <summary>
    /// The same sheet views under the names the embedded variable grid uses.
    /// </summary>
    public enum EOVariableSheetView
    {
        All = SheetView.Mixed,
        Input = SheetView.Modified,
        Result = SheetView.Unmodified
    }
}
