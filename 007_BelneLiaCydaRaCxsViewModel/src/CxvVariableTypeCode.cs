namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Kinds of variable value.
    /// </summary>
    public enum CxvVariableTypeCode
    {
        Unknown,
        Real,
        String,
        Integer,
        Boolean,
        List,
        Id,
        IdWithOptions,
        IdTwoLevel,
        IdThreeLevel,
        RealId,
        BasisOrBasisCollection,
        Cases,
        UnadjustedBasisOrBasisCollection,
        BasisProduct,
        BasisQuantity,
        // How a variable of a flowsheet model is exposed (its role rather than its data type).
        Owned,
        Result,
        ISL,
        CanBeInput,
        CanBeOutput,
        FlowsheetVariable,
        ConnectedCurveProperty,
        ConnectedPairCurve,
        ConnectedTripleCurve,
        // Exposure kinds of the model analysis forms' view models.
        Bidirectional,
        ValidatedString,
        StringWithValues,
        UtilityString,
        UserProperty,
        UnresolvedReferences,
        Name,
        MultiLine,
        Label,
        HelpWhenParenthesized,
        CellNoCol
    }
}
