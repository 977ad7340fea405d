// Stand-in for Prism 2's Microsoft.Practices.Composite.IActiveAware.
using System;

namespace Microsoft.Practices.Composite
{
    public interface IActiveAware
    {
        bool IsActive { get; set; }

        event EventHandler IsActiveChanged;
    }
}
