namespace BelneLia.RensaVex.EOGridForms
{
    /// <summary>
    /// Kinds of grid data. End comes last and serves as a terminator value after the real kinds.
    /// </summary>
    public enum DataType
    {
        Variable,
        Port,
        Parameter,
        Eqn,
        CapePort,
        CapeParameter,
        VariableListBox,
        ActiveBoundGrid,
        AcmVariable,
        AcmPort,
        AcmParameter,
        AcmEqn,
        CustomStreamSummary,
        End,
        // ACM data kinds, numbered after End so the values above keep their numbers.
        ACMAssay,
        ACMComponent,
        ACMReaction,
        ACMSet,
        HyVariable = Variable,
    };
}
