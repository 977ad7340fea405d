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
        // Exactly an odd number of the sub-conditions hold (for two: one but not both).
        Xor,
        // The value's text contains the test value's text.
        Contains,
        Equals = Equal,
        // Names the user-model view models use.
        NotEqualTo = NotEqual,
        GreaterThanComposite = GreaterThan,
        All = And,
        Exists = IsNotNull,
        // Names the pipe and valve view models use.
        IsEqualTo = Equal,
        IsNotEqualTo = NotEqual,
        NotEquals = NotEqual,
        NE = NotEqual,
        EQ = Equal,
        // Names the component forms' view models use.
        NotNull = IsNotNull,
        Unequal = NotEqual,
        IsEqual = Equal,
        EqualTo = Equal,
        // Names the setup forms' view models use.
        DoesNotEqual = NotEqual,
        IsGreaterThan = GreaterThan,
        AllTrue = And,
        IsNullOrEmpty = IsNull,
        IsDefined = CanInvokeAction,
        HasCommand = CanInvokeAction,
        CanPerformNodeAction = CanInvokeAction,
        // Names the batch operation view models use.
        OrEqual = Equal,
        Neq = NotEqual,
        // Names the batch separation view models use.
        EqualNumeric = Equal,
        StringEqual = Equal,
        AndCondition = And,
        AND = And,
        OrCondition = Or,
        Greater = GreaterThan,
        GT = GreaterThan,
        IsNotEmpty = IsNotNull,
        InList = IsValidOption,
        // Names the pump and compressor view models use.
        NotInList = IsNotValidOption,
        IsFilled = IsNotNull,
        DoesNotExist = IsNull,
        LogicalAnd = And,
        GreaterEqual = GreaterThan,
        ChildrenCountGreaterThan = GreaterThan,
        // Name the batch separation object manager uses.
        CONTAINSTEXT = Contains
    }
}
