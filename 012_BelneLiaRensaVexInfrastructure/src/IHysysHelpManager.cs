namespace BelneLia.RensaVex.Infrastructure
{
    /// <summary>
    /// Whether a value set on a viewable skips the engine's bounds check; passed to the engine by its integer value.
    /// </summary>
    public enum ViewableDisableBoundsCheck
    {
    }

    /// <summary>
    /// Help context of the active view: implicit names and explicit help strings for object, view, tab and ply.
    /// </summary>
    public interface IHysysHelpManager
    {
        void Reset();
        string ViewName { get; set; }
        string ObjectName { get; set; }
        string Default { get; set; }
        string View { get; set; }
        string Tab { get; set; }
        string TabName { get; set; }
        string Ply { get; set; }
        string PlyName { get; set; }
        string Current { get; }
        int ID { get; }
        void EnableHelpLinkEditor();
        bool ShowHelpLinkEditor();
    }
}
