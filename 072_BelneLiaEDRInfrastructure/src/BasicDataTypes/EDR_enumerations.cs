/*
 * Enumerations for text alignment, caption placement, control status, data kind, data orientation
 * and data completeness, several of them backed by short. Most declare a handful of real values
 * followed by many alias names, so a name taken from a view resolves to one of those values. An
 * alias and its target are the same value and always compare equal.
 */
namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public enum AlignmentConstants : short
    {
        vbLeftJustify = 0,
        vbRightJustify = 1,
        vbCenter = 2
    }

    /// <summary>
    /// Only 0, 1 and 2 are distinct and all other members alias them, so ToString on a value may
    /// return any of its names, and one switch cannot have case labels for both Left and Default.
    /// </summary>
    public enum CBCaptionStyle : short
    {
        NoCaption = 0,
        CaptionOnTop = 1,
        CaptionOnLeft = 2,
        TextBlock = CaptionOnLeft, FULL = CaptionOnLeft, CBAbove = CaptionOnTop, LeftAligned = CaptionOnLeft, HorizontalLeft = CaptionOnLeft, PQ = CaptionOnLeft, Shown = CaptionOnLeft, AlwaysShowCaption = CaptionOnLeft, Eng = CaptionOnLeft,

        // Names the module views use for the same three styles.
        None = NoCaption, NONE = NoCaption, none = NoCaption, Hide = NoCaption, Hidden = NoCaption, hidden = NoCaption, DontShowLabel = NoCaption, OnlyEditControl = NoCaption, CbNoBorderNoCaptions = NoCaption, TextOnly = NoCaption,
        Above = CaptionOnTop, ABOVE = CaptionOnTop, Top = CaptionOnTop, Stacked = CaptionOnTop,
        Left = CaptionOnLeft, LEFT = CaptionOnLeft, eLeft = CaptionOnLeft, CaptionLeft = CaptionOnLeft, CapOnLeft = CaptionOnLeft, BeforeControl = CaptionOnLeft, LabelTextbox = CaptionOnLeft, VisibilityRight = CaptionOnLeft,
        Default = CaptionOnLeft, Normal = CaptionOnLeft, Regular = CaptionOnLeft, Visible = CaptionOnLeft, visible = CaptionOnLeft, Show = CaptionOnLeft, show_static = CaptionOnLeft, CaptionVisible = CaptionOnLeft,
        CaptionVisibilityVisible = CaptionOnLeft, CaptionOn = CaptionOnLeft, Caption = CaptionOnLeft, CBCaption = CaptionOnLeft, WithCaption = CaptionOnLeft, Yes = CaptionOnLeft, Auto = CaptionOnLeft, ViewDefault = CaptionOnLeft,
        DefaultColours = CaptionOnLeft, EDR = CaptionOnLeft, FixedCaption = CaptionOnLeft, Half = CaptionOnLeft, Short = CaptionOnLeft, visAutoWithTextBoxColor = CaptionOnLeft, Embedded = CaptionOnLeft, Text = CaptionOnLeft,
        /// <summary>
        /// UomOnly resolves to 0, no caption, while the rest of this line resolves to 2.
        /// </summary>
        UomOnly = NoCaption, Dynamic = CaptionOnLeft, LongCaption = CaptionOnLeft, Left_CaptionOnly = CaptionOnLeft,
        CaptionOnly = CaptionOnLeft,
        CaptionVisible_AND_UnitVisible = CaptionOnLeft,
        LabelIn = CaptionOnLeft,
        Overlapped = CaptionOnTop,
        /// <summary>
        /// Bottom and TopLeft resolve to 1, the top caption; Collapsed and NoDisplay resolve to 0.
        /// </summary>
        AlwaysVisible = CaptionOnLeft, Bottom = CaptionOnTop, CB_CAPTION_LEFT = CaptionOnLeft, CaptionStyle1 = CaptionOnLeft, CaptionToTheLeft = CaptionOnLeft, Collapsed = NoCaption, ComboboxCaptionDisapearAndVisibleOnMouseOver = CaptionOnLeft, DISPLAY = CaptionOnLeft, NoDisplay = NoCaption, NormalStyle = CaptionOnLeft, RowInCommonColumn = CaptionOnLeft, ShowContGroup = CaptionOnLeft, TextBefore = CaptionOnLeft, TopCaption = CaptionOnTop, TopLeft = CaptionOnTop
    }

    /// <summary>
    /// Implicit numbering from Normal = 0 makes Read equal 8.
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
        Real,
        /// <summary>
        /// Real already took 2, so these five aliases, Boolean and Double included, all equal
        /// IATVScalar, 1.
        /// </summary>
        Scalar = IATVScalar,
        NumericString = IATVScalar,
        Double = IATVScalar,
        Metric = IATVScalar,
        Boolean = IATVScalar
    }

    /// <summary>
    /// Two values, DataInColumn 0 and DataInRow 1; Rowise, RowMajor, RowWise and Horizontal give 1,
    /// and all other aliases give 0.
    /// </summary>
    public enum DataOrientation
    {
        DataInColumn = 0,
        DataInRow,
        Vertical = DataInColumn,
        Horizontal = DataInRow,
        Rowise = DataInRow, RowMajor = DataInRow, RowWise = DataInRow, Columnwise = DataInColumn,
        Column = DataInColumn,
        ResultsDataOrientation = DataInColumn,
        ColumnOriented = DataInColumn, GridStyle = DataInColumn, LabelsInFirstRow = DataInColumn, UnitsAsRow = DataInColumn, VERTICAL = DataInColumn
    }

    /// <summary>
    /// A default-initialised field is 0, which reads as InCompleteness.
    /// </summary>
    public enum DataCompletenessStatus : short
    {
        InCompleteness = 0,
        Completeness
    }
}
