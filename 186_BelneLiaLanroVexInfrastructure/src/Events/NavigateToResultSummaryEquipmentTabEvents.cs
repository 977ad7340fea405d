/*
 * Routed event whose arguments hold a new-tab flag and a tab name, which stay false and null
 * unless set.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class NavigateToResultSummaryEquipmentTabEventArgs : EventArgs
    {
        public Boolean UseNewTab { get; set; }

        public String TabName { get; set; }
    }

    public class NavigateToResultSummaryEquipmentTabEvent : RoutedCompositePresentationEvent<NavigateToResultSummaryEquipmentTabEventArgs>
    {
    }
}
