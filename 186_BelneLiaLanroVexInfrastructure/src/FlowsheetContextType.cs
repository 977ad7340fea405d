namespace BelneLia.LanroVex.Infrastructure
{
    /// <summary>
    /// What the flowsheet selection is when a command or report is requested.
    /// </summary>
    public enum FlowsheetContextType
    {
        None,
        StreamSelected,
        UnitOperationSelected,
        HierarchyBlockSelected,
        FlowsheetActivatedWithNoSelection,
        Stream = StreamSelected,
        Block = UnitOperationSelected,
        Hierarchy = HierarchyBlockSelected,
        BlockWithSubflowsheetHierarchy = HierarchyBlockSelected
    }
}
