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
        // A block with a subflowsheet hierarchy of its own.
        BlockWithSubflowsheetHierarchy,
        Stream = StreamSelected,
        Block = UnitOperationSelected,
        Hierarchy = HierarchyBlockSelected
    }
}
