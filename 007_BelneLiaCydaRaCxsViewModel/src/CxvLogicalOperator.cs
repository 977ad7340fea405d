namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// Operators for conditions, including null checks, option checks and logical combinators.
    /// </summary>
    public enum CxvLogicalOperator
    {
        Equal,
        NotEqual,
        LessThan,
        GreaterThan,
        IsNull,
        IsNotNull,
        IsValidOption,
        IsNotValidOption,
        And,
        Or,
        CanInvokeAction,
        IdExists,
        Equals = Equal
    }
}
