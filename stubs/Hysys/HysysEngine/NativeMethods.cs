// Stand-in for the native engine's viewable and number-format entry points (see Module1).
public static unsafe class NativeMethods
{
    /// <summary>The case root has handle 1.</summary>
    public static long GetHysysRootViewable() => 1;

    public static long GetHysysViewable(long baseHandle, sbyte* moniker) => Module1.Attach(baseHandle == 0 ? 1 : baseHandle, moniker);

    /// <summary>Format text is shown as given: this engine has no user number formats.</summary>
    public static sbyte* PFormatDisplay(sbyte* formatText) => formatText;

    public static sbyte* GetUserPFormatReal(sbyte* formatText) => formatText;
}
