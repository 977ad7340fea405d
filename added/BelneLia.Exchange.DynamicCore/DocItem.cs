namespace BelneLia.Exchange.DynamicCore
{
    /// <summary>
    /// One item of the exchange as a document set.
    /// </summary>
    public class DocItem : DocumentSetInfo
    {
    }
}
