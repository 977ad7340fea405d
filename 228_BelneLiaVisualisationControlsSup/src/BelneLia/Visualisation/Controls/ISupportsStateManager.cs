/*
 * Declares access to an IStateManager plus lookups of a locally held value or values by property
 * name.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
namespace BelneLia.Visualisation.Controls
{
    public interface ISupportsStateManager
    {
        IStateManager StateManager { get; }
        object LocalValue(string propertyName);
        IEnumerable LocalValues(string propertyName);
    }
}
