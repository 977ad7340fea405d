/*
 * Classifies grid array data as result, input, temporary or recap, with a long list of names from
 * views mapped onto these four values.
 */
namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    /// <summary>
    /// Values are Result 0, Input 1, Temp 2 and Recap 3; only the first four members have values of
    /// their own.
    /// </summary>
    public enum ArrayDataType
    {
        Result,
        Input,
        Temp,
        Recap,
        FreeTextArray = Input, PQView = Input, StreamsArray = Input, FromIndex = Input, ListData = Input, TotalRecords = Input, DimStream = Input, EDRComboData = Input, NonArray = Input, Caption = Input, DimCBank = Input,
        ARRAY_LONG = Input,
        ARRAYSTRING = Input, Inlet = Input, PropertyArray = Input, PhysicalProperty = Input, MultiComponent_Mole = Input, Variant = Input, STR = Input, Real = Input,
        /// <summary>
        /// Output is the one alias on these lines that maps to Result; all the others here map to
        /// Input.
        /// </summary>
        INPUT = Input, InputOnly = Input, InputEditableByRow = Input, AllRows = Input, Numeric = Input, Double = Input, FLOAT64 = Input, ShortArray = Input, General = Input, Output = Result,
        ATVVariant = Input, ArrDataReal = Input, ArrayRow = Input, ComponentGridData = Input, DblArray = Input, EDRString = Input, JaggedArray = Input, OnlyOneVector = Input, Row = Input,
        Single = Input, String = Input, StringArray = Input, StringType = Input, UserTextLocked = Input, Vector = Input, VectorZeroBased = Input,
        Calculated = Result,
        DataArray = Input,
        Int = Input,
        Integer = Input,
        NoArray = Input,
        STRING = Input,
        Scalar = Input,
        /// <summary>
        /// SingleTemporary is the only alias of Temp, and no member aliases Recap.
        /// </summary>
        SingleTemporary = Temp,
        Static = Input,
        StringArrayType = Input,
        TotalNumberOfStreams = Input,
        arSI = Input,
        BelneLiaRoundRect = Input, DoubleArrayType = Input, Float = Input, Int32 = Input, ReadWrite = Input
    }
}
