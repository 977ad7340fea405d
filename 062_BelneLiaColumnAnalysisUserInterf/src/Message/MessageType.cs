namespace BelneLia.ColumnAnalysis.UserInterfaces.Message
{
    /// <summary>Severity of a column analysis message.</summary>
    public enum MessageType
    {
        Message,
        Warning,
        Error
    }

    /// <summary>Where a message comes from; All selects every source.</summary>
    public enum MessageCatalog
    {
        All,
        Input,
        Engine,
        CAComponent
    }
}
