namespace BelneLia.MultiCase.Core.Variables
{
    /// <summary>
    /// How a variable takes part in a scenario: as an input the runs vary, or as a result they
    /// report (the IsDependent flag of Variable).
    /// </summary>
    public enum VariableUsageType
    {
        Independent = 0,
        Dependent = 1
    }

    /// <summary>
    /// How a batch of variables is applied to its scenario; BatchCreate adds the ones the
    /// scenario does not hold yet.
    /// </summary>
    public enum CreateMode
    {
        Add = 0
    }
}
