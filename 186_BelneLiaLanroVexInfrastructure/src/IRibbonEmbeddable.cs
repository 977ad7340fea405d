/*
 * Supplies ribbon groups together with the name of the ribbon tab they target.
 */
using System.Collections.Generic;
using Infragistics.Windows.Ribbon;

namespace BelneLia.LanroVex.Infrastructure
{
    public interface IRibbonEmbeddable
    {
        string TargetRibbonTab { get; }
        IEnumerable<RibbonGroup> RibbonGroups { get; }
    }
}
