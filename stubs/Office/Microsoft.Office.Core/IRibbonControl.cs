// Stand-in for Microsoft.Office.Core.IRibbonControl, IRibbonUI and IRibbonExtensibility: the Fluent ribbon
// that the host builds from an add-in's ribbon XML and calls back by control id.
namespace Microsoft.Office.Core
{
    public interface IRibbonControl
    {
        string Id { get; }
        object Context { get; }
        string Tag { get; }
    }

    public interface IRibbonUI
    {
        void Invalidate();
        void InvalidateControl(string ControlID);
    }

    public interface IRibbonExtensibility
    {
        string GetCustomUI(string RibbonID);
    }

    /// <summary>A ribbon button or toggle as the host hands it to a callback.</summary>
    public class RibbonControl : IRibbonControl
    {
        public RibbonControl(string id, string tag = null) { Id = id; Tag = tag; }
        public string Id { get; private set; }
        public object Context { get; set; }
        public string Tag { get; private set; }
    }

    /// <summary>The host's ribbon: counts the invalidations asked of it.</summary>
    public class RibbonUI : IRibbonUI
    {
        public int Invalidations { get; private set; }
        public void Invalidate() { Invalidations++; }
        public void InvalidateControl(string ControlID) { Invalidations++; }
    }
}
