using System;
using System.Data.Common;

namespace BelneLia.ASWXL.Data
{
    /// <summary>
    /// Event handler used when a table is selected.
    /// </summary>
    public delegate void ASWXLTableSelectEventHandler(object sender, ASWXLTableSelectEventArgs e);

    /// <summary>
    /// Serializable, so renumbering members would corrupt stored values; append new ones at the
    /// end.
    /// </summary>
    [Serializable]
    public enum TableType
    {
        /// <summary>
        /// Zero means no table type, so an uninitialised field reads as None.
        /// </summary>
        None = 0,

        Variable,

        Scenario,

        Profile,

        Tag,

        Tag2Model
    };

    /// <summary>
    /// Members after User take implicit values 1 to 3, so inserting one shifts every later value.
    /// </summary>
    public enum TemplateSource
    {
        User = 0,

        AspenDefault,

        UserDefault,

        SharedDefault
    };

    public enum ScenarioColumnType
    {
        General = 0,

        Input,

        Output,

        InputBlank,

        OutputBlank
    };

    /// <summary>
    /// Flags, so a batch update can report Success | Failed (3) when some items worked and some did
    /// not.
    /// </summary>
    [FlagsAttribute]
    public enum UpdateErrors
    {
        /// <summary>
        /// Zero is the empty combination: nothing was attempted or changed.
        /// </summary>
        NoChange = 0, 

        Success = 1, 

        Failed = 2 ,

        // The name another version of the add-in uses.
        None = NoChange
    }

    /// <summary>
    /// Regular is 0 and is the default for an unset field.
    /// </summary>
    public enum TemplateType
    {
        Regular,

        Profile,

        Scenario
    };

    public enum OverrideOption
    {
        /// <summary>
        /// The first string is the member name, the second a display label, the third a
        /// tooltip-style description.
        /// </summary>
        [EnumDescription("None", "None", "Range will not override existing data or shift cells to expand or consolidate.")]
        None = 0,

        [EnumDescription("Override", "Override", "Range will override existing data, if present.")]
        Override,

        [EnumDescription("ShiftRight", "Shift Columns", "Columns to the right will be shifted further right, if necessary.")]
        ShiftRight,

        [EnumDescription("ShiftDown",  "Shift Rows",    "Rows below will be shifted further down, if necessary.")]
        ShiftDown
    } ;

    /// <summary>
    /// <para>
    /// Bit-field flags to be used in performing a <see cref="ASWXLTable.HitTest"/> operation.
    /// </para>
    /// </summary>
    [FlagsAttribute]
    public enum TableHitTest {
        /// <summary>
        /// Each region takes its own bit, so tests can combine, e.g. Header | Column = 0x06.
        /// </summary>
        None   = 0x00,
        Title  = 0x01,
        Header = 0x02,
        Column = 0x04,
        Row    = 0x08,
        /// <summary>
        /// -1 sets every bit, so it matches any region, including ones added later.
        /// </summary>
        All    = -1,
        // Names other versions of the add-in use for the same regions.
        Unknown = None,
        Caption = Title,
        ColumnHeader = Header,
        HeaderDescriptor = Header,
        RowDescriptor = Row,
        All_Rows = Row,
        All_Columns = Column
    }

    /// <summary>
    /// Pen types
    /// </summary>
    public enum PenTypes
    {
        /// <summary>
        /// Order sets the numeric values (None = 0), so callers mapping these to border styles
        /// depend on it.
        /// </summary>
        None,
        HairlineContinuous,
        ThinDot,
        ThinDashDotDot,
        ThinDashDot,
        ThinDash,
        ThinContinuous,
        MediumDashDotDot,
        MediumSlantDotDot,
        MediumDashDot,
        MediumDash,
        MediumContinuous,
        ThickContinuous,
        Double
    };
}
