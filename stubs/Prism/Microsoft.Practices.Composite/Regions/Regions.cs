// Stand-in for Prism 2's Microsoft.Practices.Composite.Regions contracts as far as callers use them.
namespace Microsoft.Practices.Composite.Regions
{
    /// <summary>The region manager a shell window is attached to (see RegionManager.SetRegionManager).</summary>
    public interface IRegionManager
    {
    }

    /// <summary>Turns a control of one kind into a region.</summary>
    public interface IRegionAdapter
    {
    }
}
