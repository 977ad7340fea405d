/*
 * Exposes a read-only string for the context flowsheet hierarchy.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMControls
{
    public interface IFlowsheetContextScreen
    {
        string ContextFlowsheetHierarchy { get; }
    }
}
