// Stand-in for Microsoft.Practices.ObjectBuilder2 (Unity 2's builder namespace): the lifetime container contract.
using System.Collections.Generic;

namespace Microsoft.Practices.ObjectBuilder2
{
    public interface ILifetimeContainer : IEnumerable<object>
    {
        int Count { get; }
    }
}
