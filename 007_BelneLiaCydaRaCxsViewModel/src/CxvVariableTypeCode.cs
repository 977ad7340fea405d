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
        BasisQuantity
    }
}
