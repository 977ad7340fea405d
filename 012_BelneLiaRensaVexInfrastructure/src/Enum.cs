namespace BelneLia.RensaVex.Infrastructure
{
    /// <summary>
    /// This may potentially be distinct for UI's including openness
    /// </summary>
    public enum ViewableReqType
    {
        /// <summary>
        /// Zero is the default for any unset field of this type, so an unassigned value reads as
        /// Unknown.
        /// </summary>
        Unknown = 0,
        Real = 1,
        Text = 2,
        Attach = 3,
        Enum = 4,
        Label = 5,
        Color = 6,
        Double = 7,
        Plot = 8,
        RTMatInfo = 9,
        AttachList = 10,
        ObjectType = 11,
        Unit = 12,
        WSAttach = 13,
        UnitOnly = 14,
        Font = 15,
        EnumWithoutOptList = 16,
        MonGetPlotData = Plot,
        MonGetRerunComponentMatInfos = RTMatInfo,
        MonDataValue = Real,
        MonTextData = Text,
    }
    /// <summary>
    /// Values run 0 to 4 by position, so inserting or reordering members changes their integer
    /// values.
    /// </summary>
    public enum ViewsFilterOption
    {
        AllViews,
        InputViews,
        OutputViews,
        Object,
        Status,
        // Names the EO grid forms use for the same three filters.
        ShowAll = AllViews,
        ShowInput = InputViews,
        ShowResult = OutputViews,
        ShowModifiedOnly = InputViews,
        ShowUnmodifiedOnly = OutputViews
    }
}
