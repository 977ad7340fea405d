namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Input tokens of the ID box, each given as the longest text it takes (0: no limit); a conflict ID is an
    /// 8-character ID like the driver's test ID box.
    /// </summary>
    public enum IDToken
    {
        ASP_PARA_VAL = 0,
        ASP_PARA_VAL2 = 0,
        ASP_CONFLICT_ID_EQ = 8
    }

    /// <summary>
    /// Help topics of the dialogs.
    /// </summary>
    public enum HelpIndex
    {
        HELP_RESOLVE_CONFLICTS,
        HELP_PLOTWIZ_RESOLVE_CONFLICTS_ID
    }
}
