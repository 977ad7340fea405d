namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    /// <summary>
    /// Short-backed with vb-prefixed names; stored values must stay 0, 1 and 2.
    /// </summary>
    public enum AlignmentConstants : short
    {
        vbLeftJustify = 0,
        vbRightJustify = 1,
        vbCenter = 2
    }

    public enum CBCaptionStyle : short
    {
        NoCaption = 0,
        CaptionOnTop = 1,
        CaptionOnLeft = 2
    }

    /// <summary>
    /// Only Normal is numbered explicitly; the rest follow from 1 upward, so inserting a member
    /// shifts every later value.
    /// </summary>
    public enum ControlStatus : short
    {
        Normal = 0,
        Default,
        Error,
        Highlight,
        Required,
        Disable,
        Calculated,
        UserEntered,
        Read
    }

    public enum DataType
    {
        IATVArray = 0,
        IATVScalar,
        Real
    }

    public enum DataOrientation
    {
        DataInColumn = 0,
        DataInRow,
        Vertical = DataInColumn
    }

    /// <summary>
    /// Backed by short; 0 means incomplete, so a default value reads as incomplete.
    /// </summary>
    public enum DataCompletenessStatus : short
    {
        InCompleteness = 0,
        Completeness
    }
}
