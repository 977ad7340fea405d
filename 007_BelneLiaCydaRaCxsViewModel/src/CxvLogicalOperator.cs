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
        // The value's text does not contain the test value's text.
        DoesNotContain,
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
        CONTAINSTEXT = Contains,
        AllOf = And,
        Exclusion = Xor,
        Greater_Than = GreaterThan,
        GtThan = GreaterThan,
        HasMethod = CanInvokeAction,
        Less_Than = LessThan,
        LogicalOR = Or,
        Not_Equal = NotEqual,
        OLE = CanInvokeAction,
        OR = Or,
        // Names the reaction forms' view models use.
        Default = Equal,
        Is = Equal,
        IsNotBlank = IsNotNull,
        IsNotEqual = NotEqual,
        IsNotNULLorEMPTY = IsNotNull,
        LessEqual = LessThan,
        None = And,
        Not = NotEqual,
        NotAvailable = IsNull,
        Null = IsNull,
        // Names the multi-fractionation view models use.
        AreEqual = Equal,
        ValueEquals = Equal,
        HaveValue = IsNotNull,
        NotEmpty = IsNotNull,
        DoNotHaveValue = IsNull,
        Invalid = IsNull,
        // Names the RadFrac view models use.
        BooleanAnd = And,
        Defined = IsNotNull,
        IsNotUndefined = IsNotNull,
        GreaterThanOrEqual = GreaterThan,
        Other = NotEqual,
        // Names the reactor forms' view models use.
        AppliedTo = Equal,
        ValueExists = IsNotNull,
        IsNotNullOrEmpty = IsNotNull,
        Missing = IsNull,
        Matches = Equal,
        EQUALS = Equal,
        XOR = Xor,
        AndAlso = And,
        // Names the flowsheeting options view models use.
        AndLogicalOperator = And,
        Eq = Equal,
        // Names the flash and heat exchanger view models use.
        OrElse = Or,
        // Names the PetroFrac view models use.
        IsNot = NotEqual,
        IsNotEquivalentTo = NotEqual,
        LogicalOr = Or,
        // Names the solids forms' view models use.
        Ne = NotEqual,
        DoesNotMatch = NotEqual,
        AndLogical = And,
        OrLogical = Or,
        Less = LessThan,
        // Names the physical property forms' view models use.
        EqualsTo = Equal,
        IsCurrent = Equal,
        NOT_EQUAL = NotEqual,
        NotSame = NotEqual,
        RequireValue = IsNotNull,
        // Names the physical property analysis, estimation and regression view models use.
        Comparison_IsEqual = Equal,
        Comparison_IsNotEqual = NotEqual,
        Condition_And = And,
        EQUAL = Equal,
        Expression_NotEquals = NotEqual,
        IS_NULL = IsNull,
    }
}
